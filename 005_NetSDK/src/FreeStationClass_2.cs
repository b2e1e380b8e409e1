/*
 * Declares a COM class wrapper through which .NET code creates and drives a native free-station
 * computation object. Every member is extern, so each call passes through COM interop to the
 * native object and no logic runs in managed code. The class exposes survey-object persistence and
 * relationship queries, computation control, and the management of setups and measurements that
 * feed the computation. ISurveyObject members are declared twice, once as public virtual members
 * and once as explicit interface implementations. Before-compute and after-compute events arrive
 * through the ITPSComputationEvents source interface.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// Because of ComImport with this Guid, constructing the class asks COM to create the object
	/// registered under that class ID. ClassInterfaceType.None means no class interface is
	/// generated, so clients reach the object only through the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("C4E0B994-0753-4D96-AC77-012EEF02178A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(ITPSComputationEvents))]
	public class FreeStationClass_2: FreeStation, IComputation, ITPSComputationEvents_Event, ITPSComputation, ITPSComputationSettings, ITPSComputationLimits, ITPSOrientation, ISurveyObject, ITPSObjectName, ITPSObjectInfo
	{
		public virtual extern esriSurveyObjectType SurveyObjectType
		{
			get;
		}

		/// <summary>
		/// The Interface return marshalling means the native getter hands back an interface
		/// pointer, which interop wraps in a runtime-callable wrapper.
		/// </summary>
		public virtual extern IGeometryDef GeometryDef
		{
			[return: MarshalAs( UnmanagedType.Interface )] get;
		}

		public virtual extern ISurveyClass SurveyClass
		{
			[return: MarshalAs( UnmanagedType.Interface )] get;
		}

		public virtual extern ISurvey Survey
		{
			[return: MarshalAs( UnmanagedType.Interface )] get;
		}

    public virtual extern IEnumSurvey SurveyReferences
		{
			[return: MarshalAs( UnmanagedType.Interface )] get;
		}

		/// <summary>
		/// The value is marshalled as UnmanagedType.Struct, a VARIANT, so any automation-compatible
		/// type can travel through the object parameter and result.
		/// </summary>
		[return: MarshalAs( UnmanagedType.Struct )]
    public virtual extern object get_Value( [In] int Index );

    public virtual extern void set_Value( [In] int Index, [In, MarshalAs( UnmanagedType.Struct )] object Value );

		public virtual extern int ID
		{
			get;
		}

		public virtual extern int SurveyClassID
		{
			get;
		}

		public virtual extern int SurveyID
		{
			get;
		}

		public virtual extern int LatestModified
		{
			get;
		}

		/// <summary>
		/// These methods return no HRESULT of their own, so a failing native result reaches the
		/// caller as an exception raised by COM interop.
		/// </summary>
		public virtual extern void Store();

		public virtual extern void Delete();

    public virtual extern bool IsNew();

    public virtual extern bool IsDeleted();

    public virtual extern bool IsDirty();

    public virtual extern bool IsReferenced( [In, MarshalAs( UnmanagedType.Interface )] ISurvey Survey );

    public virtual extern bool IsLocked();

		/// <summary>
		/// The relationship queries filter by object type and an integer Role and return COM
		/// enumerators. get_RelObject instead looks up a single object and needs both its object ID
		/// and its class ID.
		/// </summary>
		[return: MarshalAs( UnmanagedType.Interface )]
    public virtual extern IEnumRel get_Rels( [In] esriSurveyObjectType Type, [In] int Role );

		[return: MarshalAs( UnmanagedType.Interface )]
    public virtual extern IEnumRelData get_RelsData( [In] esriSurveyObjectType Type, [In] int Role );

		[return: MarshalAs( UnmanagedType.Interface )]
		public virtual extern IEnumSurveyObject get_RelObjects( [In] esriSurveyObjectType Type, [In] int Role );

		[return: MarshalAs( UnmanagedType.Interface )]
		public virtual extern ISurveyObject get_RelObject( [In] int ObjID, [In] int ClassID );

		public virtual extern int LatestComputed
		{
			get;
		}

		public virtual extern IEnumSurveyObject ParentComputations
		{
			[return: MarshalAs( UnmanagedType.Interface )] get;
		}

		public virtual extern IEnumSurveyObject ChildComputations
		{
			[return: MarshalAs( UnmanagedType.Interface )] get;
		}

		public virtual extern int CheckState( [In] int StateMask );

    /// <summary>
    /// Compute receives the set of modified objects and reports its outcome as an
    /// esriSurveyComputationStateFlag value.
    /// </summary>
    public virtual extern esriSurveyComputationStateFlag Compute( [In, MarshalAs( UnmanagedType.Interface )] ISurveyObjectSet ModObjs );

		public virtual extern void SetComputed();

		public virtual extern bool IsOutOfDate();

    /// <summary>
    /// A setup is an ICompositeMeasurement and an observation is an ISimpleMeasurement.
    /// AddMeasurement therefore needs the setup that owns the measurement, while RemoveMeasurement
    /// needs only the measurement.
    /// </summary>
    public virtual extern void AddSetup( [In, MarshalAs( UnmanagedType.Interface )] ICompositeMeasurement Setup );

    public virtual extern void RemoveSetup( [In, MarshalAs( UnmanagedType.Interface )] ICompositeMeasurement Setup );

		public virtual extern void ExchangeSetup( [In, MarshalAs( UnmanagedType.Interface )] ICompositeMeasurement OldSetup, [In, MarshalAs( UnmanagedType.Interface )] ICompositeMeasurement NewSetup );

    public virtual extern void AddMeasurement( [In, MarshalAs( UnmanagedType.Interface )] ISimpleMeasurement Meas, [In, MarshalAs( UnmanagedType.Interface )] ICompositeMeasurement Setup );

    public virtual extern void RemoveMeasurement( [In, MarshalAs( UnmanagedType.Interface )] ISimpleMeasurement Meas );

		[return: MarshalAs( UnmanagedType.Interface )]
    public virtual extern IEnumMeasurementData GetMeasurementsDataBySetup( [In, MarshalAs( UnmanagedType.Interface )] ICompositeMeasurement Setup );

    public virtual extern void AddAllMeasurementsFromSetup( [In, MarshalAs( UnmanagedType.Interface )] ICompositeMeasurement Setup );

    /// <summary>
    /// Point and measurement activity are get_/set_ pairs keyed by the interface passed in.
    /// PointUsability has only a getter.
    /// </summary>
    public virtual extern bool get_PointUsability( [In, MarshalAs( UnmanagedType.Interface )] ISurveyPoint Point );

    public virtual extern bool get_PointActive( [In, MarshalAs( UnmanagedType.Interface )] ISurveyPoint Point );

    public virtual extern void set_PointActive( [In, MarshalAs( UnmanagedType.Interface )] ISurveyPoint Point, [In] bool Active );

    public virtual extern bool get_MeasurementActive( [In, MarshalAs( UnmanagedType.Interface )] ISimpleMeasurement Meas );

    public virtual extern void set_MeasurementActive( [In, MarshalAs( UnmanagedType.Interface )] ISimpleMeasurement Meas, [In] bool Active );

    /// <summary>
    /// The new target point comes first and the measurement second.
    /// </summary>
    public virtual extern void SetMeasurementTargetPoint( [In, MarshalAs( UnmanagedType.Interface )] ISurveyPoint NewPoint, [In, MarshalAs( UnmanagedType.Interface )] ISimpleMeasurement Meas );

    public virtual extern void RefreshData();

		/// <summary>
		/// Calls made through an ISurveyObject reference resolve to these explicit declarations
		/// rather than the public ones, though both reach the same native object.
		/// </summary>
		extern esriSurveyObjectType ISurveyObject.SurveyObjectType
		{
			get;
		}

		extern IGeometryDef ISurveyObject.GeometryDef
		{
			[return: MarshalAs( UnmanagedType.Interface )] get;
		}

		extern ISurveyClass ISurveyObject.SurveyClass
		{
			[return: MarshalAs( UnmanagedType.Interface )] get;
		}

		extern ISurvey ISurveyObject.Survey
		{
			[return: MarshalAs( UnmanagedType.Interface )] get;
		}

		extern IEnumSurvey ISurveyObject.SurveyReferences
		{
			[return: MarshalAs( UnmanagedType.Interface )] get;
		}

		/// <summary>
		/// Index access is exposed here as an indexer instead of the get_Value and set_Value pair.
		/// </summary>
		extern object ISurveyObject.this[int Index] { get; set; }

		extern int ISurveyObject.ID
		{
			get;
		}

		extern int ISurveyObject.SurveyClassID
		{
			get;
		}

		extern int ISurveyObject.SurveyID
		{
			get;
		}

		extern int ISurveyObject.LatestModified
		{
			get;
		}

		extern void ISurveyObject.Store();

		extern void ISurveyObject.Delete();

		extern bool ISurveyObject.IsNew();

		extern bool ISurveyObject.IsDeleted();

		extern bool ISurveyObject.IsDirty();

		extern bool ISurveyObject.IsReferenced( [In, MarshalAs( UnmanagedType.Interface )] ISurvey Survey );

		extern bool ISurveyObject.IsLocked();

		[return: MarshalAs( UnmanagedType.Interface )]
		extern IEnumRel ISurveyObject.get_Rels( [In] esriSurveyObjectType Type, [In] int Role );

		[return: MarshalAs( UnmanagedType.Interface )]
		extern IEnumRelData ISurveyObject.get_RelsData( [In] esriSurveyObjectType Type, [In] int Role );

		[return: MarshalAs( UnmanagedType.Interface )]
		extern IEnumSurveyObject ISurveyObject.get_RelObjects( [In] esriSurveyObjectType Type, [In] int Role );

		[return: MarshalAs( UnmanagedType.Interface )]
		extern ISurveyObject ISurveyObject.get_RelObject( [In] int ObjID, [In] int ClassID );
		/// <summary>
		/// These events come from the ComSourceInterfaces attribute. Adding a handler subscribes
		/// through a COM connection point, so the handler runs when the native object fires the
		/// event.
		/// </summary>
		public virtual extern event ITPSComputationEvents_OnBeforeComputeEventHandler OnBeforeCompute;
		public virtual extern event ITPSComputationEvents_OnAfterComputeEventHandler OnAfterCompute;
	}
}
