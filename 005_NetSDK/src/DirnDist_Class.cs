/*
 * Wraps a native COM survey computation object for managed code, with no managed logic of its own:
 * every member is an extern InternalCall that the runtime dispatches to the COM object behind the
 * GUID below. Its members cover identity and ownership (IDs, survey, class, geometry definition),
 * a persistence lifecycle (store, delete, state queries), relationship lookups keyed by object
 * type and role, and computation state (compute, mark computed, out-of-date checks). Each
 * ISurveyObject member appears twice, once as a public virtual member and once as an explicit
 * interface implementation, and both forms reach the same native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// The _2 class implements five interfaces at once, so one instance can be cast to any of them;
	/// new activates the native object through this GUID.
	/// </summary>
	[ComImport]
	[GuidAttribute("109FA771-1964-11D5-9B63-00104B47DEC1")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class COGODirDistInterClass_2 : COGODirDistInter, ICOGODirDistInter, IComputation, ISurveyObject, ICOGOObject
	{
		public virtual extern esriSurveyObjectType SurveyObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern IGeometryDef GeometryDef
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ISurveyClass SurveyClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ISurvey Survey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IEnumSurvey SurveyReferences
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Value travels as a VARIANT (UnmanagedType.Struct), so any boxed COM-compatible value can
		/// be passed or returned; the Index meaning and its valid range are decided natively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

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
		/// Store, Delete and the Is* queries keep no managed state; each result is whatever the COM
		/// object reports at the moment of the call.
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
		public virtual extern bool IsReferenced([In] [MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLocked();

		/// <summary>
		/// The relationship lookups take an esriSurveyObjectType and an integer Role and return
		/// enumerators of relations, relation data or related objects; get_RelObject instead picks
		/// one object by its ObjID and ClassID pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRel get_Rels([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRelData get_RelsData([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurveyObject get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);

		public virtual extern int LatestComputed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern IEnumSurveyObject ParentComputations
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IEnumSurveyObject ChildComputations
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// StateMask and the int result are plain integers here, so the caller must interpret which
		/// bits are tested and returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CheckState([In] int StateMask);

		/// <summary>
		/// ModObjs is handed to the native computation as an interface pointer, and the outcome
		/// comes back as an esriSurveyComputationStateFlag value rather than as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriSurveyComputationStateFlag Compute([In] [MarshalAs(UnmanagedType.Interface)] ISurveyObjectSet ModObjs);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetComputed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsOutOfDate();

		/// <summary>
		/// Explicit ISurveyObject implementations: a call through an ISurveyObject reference binds
		/// here, while a call on the class reference binds to the public virtual members above.
		/// Both are InternalCall, so either path reaches the native object.
		/// </summary>
		extern esriSurveyObjectType ISurveyObject.SurveyObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IGeometryDef ISurveyObject.GeometryDef
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ISurveyClass ISurveyObject.SurveyClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ISurvey ISurveyObject.Survey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IEnumSurvey ISurveyObject.SurveyReferences
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Through ISurveyObject the value accessors surface as an int indexer, where the public
		/// side offers separate get_Value and set_Value methods.
		/// </summary>
		extern object ISurveyObject.this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		extern int ISurveyObject.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ISurveyObject.SurveyClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ISurveyObject.SurveyID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ISurveyObject.LatestModified
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyObject.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyObject.Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsNew();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsDeleted();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsReferenced([In] [MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsLocked();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumRel ISurveyObject.get_Rels([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumRelData ISurveyObject.get_RelsData([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumSurveyObject ISurveyObject.get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISurveyObject ISurveyObject.get_RelObject([In] int ObjID, [In] int ClassID);
	}
}
