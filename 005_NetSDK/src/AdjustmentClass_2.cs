/*
 * Wraps a COM coclass as a managed type. No member here has a managed body: each property, method
 * and event is an extern call that the runtime forwards to the native object behind the class
 * GUID. Creating an instance with new asks COM to create that coclass. Each later call or cast
 * goes through the interfaces listed on the class, and failing HRESULTs come back as exceptions.
 * The ISurveyObject members are declared twice, once as public virtual members and once as
 * explicit implementations, and both forms end at the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// ComImport tells the runtime that the type is defined in COM, so the runtime supplies the
	/// member bodies. That is why every member below is extern and the class keeps no managed
	/// fields or state of its own.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.SurveyPkgs.ITPSComputationEvents\0\0")]
	[Guid("8B10C0A6-55FC-4217-BB66-04DDCF2DE3EF")]
	public class AdjustmentClass_2 : Adjustment, IComputation, ITPSComputationEvents_Event, ITPSComputation, IMultiSetupTPSComputation, IAdjustmentSettings, IAdjustmentStatisticsResults, ISurveyObject, ITPSObjectName, ITPSObjectInfo
	{
		public virtual extern esriSurveyObjectType SurveyObjectType
		{
			// InternalCall marks the getter as having no IL body, so the runtime dispatches the
			// call to the COM object instead.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern IGeometryDef GeometryDef
		{
			// The returned interface pointer is wrapped in a runtime callable wrapper, and a null
			// native pointer comes back as null.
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
		/// This and get_Value form the accessor pair behind an indexed value. The value crosses as
		/// a VARIANT (UnmanagedType.Struct), so it must be a type the marshaller can convert to a
		/// VARIANT, or the call throws before reaching native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);

		/// <summary>
		/// The returned VARIANT is unpacked into a boxed managed value, and an empty VARIANT comes
		/// back as null.
		/// </summary>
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
		/// This method and Delete return nothing, so success is implied by the absence of an
		/// exception. A failing native HRESULT is raised as a COMException or a mapped .NET
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// This and the other bool results cross as VARIANT_BOOL, the COM interop default, where 0
		/// reads as false and a nonzero value as true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsNew();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDeleted();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsReferenced([MarshalAs(UnmanagedType.Interface), In] ISurvey Survey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLocked();

		/// <summary>
		/// Type and Role are passed by value. The enumerator that comes back is a runtime callable
		/// wrapper, and a null native result comes back as null.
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
		/// The mask goes in and the result comes back as plain ints. Nothing on the managed side
		/// checks either value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CheckState([In] int StateMask);

		/// <summary>
		/// The native integer result is cast to the enum without validation, so it may hold values
		/// that match no single named member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriSurveyComputationStateFlag Compute([MarshalAs(UnmanagedType.Interface), In] ISurveyObjectSet ModObjs);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetComputed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsOutOfDate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSetup([MarshalAs(UnmanagedType.Interface), In] ICompositeMeasurement Setup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveSetup([MarshalAs(UnmanagedType.Interface), In] ICompositeMeasurement Setup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExchangeSetup([MarshalAs(UnmanagedType.Interface), In] ICompositeMeasurement OldSetup, [MarshalAs(UnmanagedType.Interface), In] ICompositeMeasurement NewSetup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddMeasurement([MarshalAs(UnmanagedType.Interface), In] ISimpleMeasurement Meas, [MarshalAs(UnmanagedType.Interface), In] ICompositeMeasurement Setup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveMeasurement([MarshalAs(UnmanagedType.Interface), In] ISimpleMeasurement Meas);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumMeasurementData GetMeasurementsDataBySetup([MarshalAs(UnmanagedType.Interface), In] ICompositeMeasurement Setup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddAllMeasurementsFromSetup([MarshalAs(UnmanagedType.Interface), In] ICompositeMeasurement Setup);

		/// <summary>
		/// The point is passed as an interface pointer taken from its wrapper. A managed object
		/// that does not implement ISurveyPoint cannot be passed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_PointUsability([MarshalAs(UnmanagedType.Interface), In] ISurveyPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_PointActive([MarshalAs(UnmanagedType.Interface), In] ISurveyPoint Point);

		/// <summary>
		/// This and set_MeasurementActive are setter halves of indexed pairs whose getters appear
		/// just above them. Each takes its key object first and the new flag second.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_PointActive([MarshalAs(UnmanagedType.Interface), In] ISurveyPoint Point, [In] bool Active);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_MeasurementActive([MarshalAs(UnmanagedType.Interface), In] ISimpleMeasurement Meas);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_MeasurementActive([MarshalAs(UnmanagedType.Interface), In] ISimpleMeasurement Meas, [In] bool Active);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMeasurementTargetPoint([MarshalAs(UnmanagedType.Interface), In] ISurveyPoint NewPoint, [MarshalAs(UnmanagedType.Interface), In] ISimpleMeasurement Meas);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshData();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRejectedCoordinate get_RejectedCoordinate([In] int Index);

		/// <summary>
		/// UnmanagedType.IUnknown returns an untyped wrapper. The caller must cast it to the
		/// interface it expects, and that cast performs a QueryInterface that can fail.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_RejectedMeasurement([In] int Index);

		/// <summary>
		/// The explicit ISurveyObject implementations are reached only through an ISurveyObject
		/// reference. Because they are also extern, a call through the interface and a call to the
		/// public member above both go to the native object.
		/// </summary>
		extern esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyObjectType
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
        }

		extern IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyObject.GeometryDef
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
        }

		extern ISurveyClass ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClass
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
        }

		extern ISurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.Survey
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
        }

		extern IEnumSurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyReferences
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
        }

		/// <summary>
		/// The interface indexer corresponds to get_Value and set_Value above. Each accessor
		/// carries its own InternalCall attribute because the attribute applies per accessor, not
		/// per property.
		/// </summary>
		extern object ESRI.ArcGIS.SurveyExt.ISurveyObject.this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.ID
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
        }

		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClassID
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
        }

		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyID
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
        }

		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.LatestModified
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
        }

        /// <summary>
        /// This runs the same native Store that the public method reaches, but only through an
        /// ISurveyObject reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsNew();

        [MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDeleted();

        [MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsReferenced([MarshalAs(UnmanagedType.Interface), In] ISurvey Survey);

        [MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsLocked();

        /// <summary>
        /// The explicit relation lookups take the same Type and Role arguments as the public
        /// versions and return wrapped enumerators in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumRel ESRI.ArcGIS.SurveyExt.ISurveyObject.get_Rels([In] esriSurveyObjectType Type, [In] int Role);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumRelData ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelsData([In] esriSurveyObjectType Type, [In] int Role);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObject([In] int ObjID, [In] int ClassID);
		/// <summary>
		/// The add and remove accessors are extern, so subscribing is handled by the runtime
		/// through the COM event source named in the class attributes. No managed delegate list is
		/// kept on this class.
		/// </summary>
		public virtual extern event ITPSComputationEvents_OnBeforeComputeEventHandler OnBeforeCompute;
		/// <summary>
		/// This event is wired through the same event source as OnBeforeCompute and is subscribed
		/// and unsubscribed independently of it.
		/// </summary>
		public virtual extern event ITPSComputationEvents_OnAfterComputeEventHandler OnAfterCompute;
	}
}
