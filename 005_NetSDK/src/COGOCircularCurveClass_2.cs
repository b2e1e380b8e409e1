/*
 * Declares a managed wrapper for a COM circular-curve object in a survey package. Every member is
 * extern with no managed body, so each call passes through COM interop to the object created from
 * the class GUID, and no state is kept on the managed side. Curve inputs go in through the Set
 * methods: reference direction, chord, arc, radius, center angle and center point.
 * GetReferenceDirection and GetParameter read them back. The remaining members give the object's
 * identity, persistence and status flags, and link the curve to parent and child computations
 * through Compute, SetComputed and IsOutOfDate.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	#region ComClass COGOCircularCurveClass_2 Attribute

	/// <summary>
	/// ClassInterfaceType.None means no class interface is exposed, so callers reach members only
	/// through the listed interfaces. FCanCreate marks the coclass as creatable, so new builds the
	/// COM object from this GUID.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4E82C6FF-33C2-11D5-A014-00104B4C8512") ]
	public class COGOCircularCurveClass_2 : COGOCircularCurve, ICOGOCircularCurve, ESRI.ArcGIS.SurveyExt.IComputation, ESRI.ArcGIS.SurveyExt.ISurveyObject, ICOGOObject
	#endregion
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetReferenceDirection([In] esriSurveyCOGOCircularCurveRefDirType eRefDirType, [In, MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas SegRefDir);
		/// <summary>
		/// The ref argument is marshaled both ways. The caller's type value goes in and may come
		/// back changed alongside the returned measurement.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICOGOSimpleMeas GetReferenceDirection([In, Out] ref esriSurveyCOGOCircularCurveRefDirType eRefDirType);
		/// <summary>
		/// SetChord, SetArc and SetRadius each pair a params-type value with a simple measurement.
		/// GetParameter takes the same enum, so a value can be read back with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetChord([In] esriSurveyCOGOCircularCurveParamsType eParamType, [In, MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas SegChord);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetArc([In] esriSurveyCOGOCircularCurveParamsType eParamType, [In, MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas SegArc);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetRadius([In] esriSurveyCOGOCircularCurveParamsType eParamType, [In, MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas SegRadius);
		/// <summary>
		/// Unlike the other setters, this one takes a composite measurement plus a boolean flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCenterAngle([In] esriSurveyCOGOCircularCurveParamsType eParamType, [In, MarshalAs(UnmanagedType.Interface)] ICOGOCompositeMeas CompAngle, bool vbDelta);
		/// <summary>
		/// The result is typed as the general ISurveyObject, so callers cast it to the measurement
		/// interface they expect. The role argument is passed in and out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject GetParameter([In] esriSurveyCOGOCircularCurveParamsType eParamType, [In, Out] ref esriSurveyCOGOCircularCurveRoleType eRoleType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCenterPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point);
		/// <summary>
		/// These read-only properties and the members that follow come from ISurveyObject and
		/// ICOGOObject, not from the curve interface.
		/// </summary>
		public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType SurveyObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass SurveyClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurvey Survey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurvey SurveyReferences
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// set_Value and get_Value are the accessor methods of an indexed Value property.
		/// UnmanagedType.Struct marshals the object as a COM VARIANT in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int Index);
		public virtual extern int ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern int SurveyClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern int SurveyID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern int LatestModified
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Store and Delete act on the persisted object. IsNew, IsDeleted, IsDirty and IsLocked
		/// report its status afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsNew();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDeleted();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLocked();
		/// <summary>
		/// The three relation getters filter by object type and an integer role and return
		/// enumerators rather than arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRel get_Rels([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRelData get_RelsData([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_RelObjects([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);
		public virtual extern int LatestComputed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ParentComputations
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ChildComputations
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The caller passes a bit mask and gets an integer back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CheckState([In] int StateMask);
		/// <summary>
		/// Compute receives the set of modified objects and reports its outcome as a computation
		/// state flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyComputationStateFlag Compute([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectSet ModObjs);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetComputed();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsOutOfDate();
	}
}
