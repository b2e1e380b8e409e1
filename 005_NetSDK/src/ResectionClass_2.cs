/*
 * Wraps a COM coclass with a fixed CLSID so that .NET code can create the object with `new` and
 * call it through several survey and computation interfaces. No member has a managed body: every
 * member is extern, and the runtime forwards each call to the COM object, marshaling arguments and
 * results as each signature declares (interface pointers, VARIANTs, plain ints and enums). The
 * members fall into two groups. Survey-object members cover identity, relations and persistence
 * state. Computation members cover setups, measurements, point and measurement activity, and
 * Compute. ISurveyObject is implemented twice, once publicly and once explicitly, and compute
 * notifications arrive through a COM source interface exposed as two .NET events.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{

	#region CoClass ResectionClass
	/// <summary>
	/// implementing COM class ResectionClass
	/// GUID: 01712359-3ac1-42cd-aa94-87a06836f1cb 
	/// </summary>
    [System.Runtime.InteropServices.ComImport,
    System.Runtime.InteropServices.Guid("01712359-3AC1-42CD-AA94-87A06836F1CB"),
    System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.SurveyPkgs.ITPSComputationEvents\0\0")]
	public class ResectionClass_2 : ESRI.ArcGIS.SurveyPkgs.Resection,
			ESRI.ArcGIS.SurveyExt.IComputation,
			ITPSComputationEvents_Event,
			ESRI.ArcGIS.SurveyPkgs.ITPSComputation,
            ESRI.ArcGIS.SurveyPkgs.ITPSComputationSettings,
			ESRI.ArcGIS.SurveyPkgs.ITPSComputationLimits,
			ESRI.ArcGIS.SurveyPkgs.ITPSOrientation,
			ESRI.ArcGIS.SurveyExt.ISurveyObject,
            ESRI.ArcGIS.SurveyPkgs.ITPSObjectName,
            ESRI.ArcGIS.SurveyPkgs.ITPSObjectInfo
	{

		#region SurveyObject implementation
        /// <summary>
        /// These public virtual members serve callers holding a ResectionClass_2 reference. A call
        /// made through an ISurveyObject reference binds to the explicit members further down
        /// instead, because C# always prefers an explicit interface implementation over a public
        /// member with the same signature.
        /// </summary>
        public virtual extern esriSurveyObjectType SurveyObjectType{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]  get ; }
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime in a managed wrapper typed as
        /// IGeometryDef. The wrapper keeps no copy of the geometry definition, so each read is a
        /// fresh call into the COM object.
        /// </summary>
        public virtual extern IGeometryDef GeometryDef{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get ; }
        public virtual extern ISurveyClass SurveyClass{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get ; }
        public virtual extern ISurvey Survey{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get ; }
        public virtual extern IEnumSurvey SurveyReferences{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get ; }
        /// <summary>
        /// The Value parameter is marshaled as a VARIANT, so the boxed type chosen by the caller
        /// decides the VARIANT type. For example, a boxed int arrives as VT_I4 and a string as
        /// VT_BSTR. Any range rule for Index is enforced by the COM object, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([System.Runtime.InteropServices.In]int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Returns the VARIANT for Index converted back to a managed object, which the caller must
        /// cast or unbox. For example, a VT_I4 field comes back as a boxed int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([System.Runtime.InteropServices.In]int Index);
        /// <summary>
        /// ID and SurveyClassID are plain ints read on every access. Together they form the same
        /// pair of values that get_RelObject takes as ObjID and ClassID.
        /// </summary>
        public virtual extern int ID{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]  get ; }
        public virtual extern int SurveyClassID{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]  get ; }
        public virtual extern int SurveyID{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]  get ; }
        /// <summary>
        /// LatestModified is an int owned by the COM object. Because nothing is cached in this
        /// wrapper, two reads can differ if the object changes between them.
        /// </summary>
        public virtual extern int LatestModified{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]  get ; }
        /// <summary>
        /// Store and Delete change the object's persisted state, while IsNew, IsDeleted, IsDirty
        /// and IsLocked only report it. As with every call forwarded here, a failing HRESULT from
        /// the COM object is raised as a managed exception rather than returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Store();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsNew();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsDeleted();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsDirty();
        /// <summary>
        /// Survey crosses the boundary as a COM interface pointer because of the Interface
        /// marshaling, and the In attribute marks it as passed one way only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsReferenced([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISurvey Survey);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsLocked();
        /// <summary>
        /// Type and Role are passed by value as an enum and an int to filter the relations
        /// returned. The result arrives as an enumerator interface that the caller walks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRel get_Rels([System.Runtime.InteropServices.In]esriSurveyObjectType Type, [System.Runtime.InteropServices.In]int Role);
        /// <summary>
        /// Same filter pair as get_Rels, but the enumerator yields relation data rather than
        /// relations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRelData get_RelsData([System.Runtime.InteropServices.In]esriSurveyObjectType Type, [System.Runtime.InteropServices.In]int Role);
        /// <summary>
        /// Same filter pair again, this time yielding the related survey objects themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSurveyObject get_RelObjects([System.Runtime.InteropServices.In]esriSurveyObjectType Type, [System.Runtime.InteropServices.In]int Role);
        /// <summary>
        /// Looks up a single related object by the object ID and class ID pair, the same two values
        /// ID and SurveyClassID report for an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurveyObject get_RelObject([System.Runtime.InteropServices.In]int ObjID, [System.Runtime.InteropServices.In]int ClassID);
		#endregion

        #region SurveyExt.IComputation Member

        #region IComputation Member

        /// <summary>
        /// Read on each access from the COM object, the same way LatestModified is. This wrapper
        /// holds neither value.
        /// </summary>
        public virtual extern int LatestComputed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}

        /// <summary>
        /// ParentComputations and ChildComputations each return an enumerator of survey objects, so
        /// a caller can walk the computations linked to this one in either direction.
        /// </summary>
        public virtual extern IEnumSurveyObject ParentComputations { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;}

        public virtual extern IEnumSurveyObject ChildComputations { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;}


        /// <summary>
        /// StateMask is passed as a plain int and the COM object returns a plain int, so any bit
        /// meaning is decided on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CheckState([System.Runtime.InteropServices.In] int StateMask);

        /// <summary>
        /// ModObjs is passed as an ISurveyObjectSet interface pointer. The result comes back as the
        /// esriSurveyComputationStateFlag enum rather than the raw int that CheckState uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyComputationStateFlag Compute([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISurveyObjectSet ModObjs);

        /// <summary>
        /// Takes no arguments and returns nothing, so any change of state it makes is visible only
        /// through later calls such as IsOutOfDate or CheckState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetComputed();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsOutOfDate();

        /// <summary>
        /// AddSetup, RemoveSetup and ExchangeSetup all take setups as ICompositeMeasurement
        /// interface pointers. ExchangeSetup takes the old setup first and the new one second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddSetup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveSetup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExchangeSetup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement OldSetup, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement NewSetup);

        /// <summary>
        /// A measurement is added together with the setup it belongs to, so that setup is a second
        /// interface argument here. RemoveMeasurement needs only the measurement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddMeasurement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveMeasurement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas);

        /// <summary>
        /// Returns an enumerator over measurement data for the given setup, which fits the
        /// setup-based grouping that AddMeasurement sets up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumMeasurementData GetMeasurementsDataBySetup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);

        /// <summary>
        /// Uses the short In and MarshalAs names made available by the using directive at the top.
        /// These are the same attributes the other members spell out in full, so the marshaling is
        /// identical.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddAllMeasurementsFromSetup(
            [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);


        /// <summary>
        /// The get_ and set_ pairs below are ordinary methods rather than indexed properties, so C#
        /// callers invoke them directly with the point or measurement as the first argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_PointUsability([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_PointActive([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point);

        /// <summary>
        /// Active is marshaled as a bool with no MarshalAs override, so the runtime applies its
        /// default boolean conversion for COM calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PointActive([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point, [System.Runtime.InteropServices.In] bool Active);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_MeasurementActive([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_MeasurementActive([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas, [System.Runtime.InteropServices.In] bool Active);

        /// <summary>
        /// The argument order is point first, then measurement, which is the reverse of the other
        /// measurement methods. Callers must keep NewPoint before Meas.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasurementTargetPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint NewPoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas);

        /// <summary>
        /// Takes no arguments and returns nothing. Like every extern here, its effect lies entirely
        /// inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RefreshData();


        #endregion

        #endregion

        #region SurveyExt.ISurveyObject explicit implementation

        /// <summary>
        /// The explicit ISurveyObject implementations mirror the public members above one for one.
        /// Callers holding an ISurveyObject reference reach these instead of the public ones. A
        /// change to a signature above must be matched here, or the two paths will no longer agree.
        /// </summary>
        extern esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyObjectType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyObject.GeometryDef { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISurveyClass ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.Survey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IEnumSurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyReferences { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ISurveyObject exposes its indexed Value as a C# indexer. The public get_Value and
        /// set_Value methods cannot satisfy an indexer, so this explicit member is the one
        /// interface callers reach.
        /// </summary>
        extern object ESRI.ArcGIS.SurveyExt.ISurveyObject.this[int Index] { get; set; }
        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Mirrors the public LatestModified. Both read the same int from the COM object, so the
        /// two paths can only differ if the object changes between reads.
        /// </summary>
        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.LatestModified { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Store();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Delete();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsNew();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDeleted();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDirty();
        /// <summary>
        /// Same one-way Interface marshaling of the Survey argument as the public IsReferenced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsReferenced([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISurvey Survey);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsLocked();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumRel ESRI.ArcGIS.SurveyExt.ISurveyObject.get_Rels([System.Runtime.InteropServices.In]esriSurveyObjectType Type, [System.Runtime.InteropServices.In]int Role);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumRelData ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelsData([System.Runtime.InteropServices.In]esriSurveyObjectType Type, [System.Runtime.InteropServices.In]int Role);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObjects([System.Runtime.InteropServices.In]esriSurveyObjectType Type, [System.Runtime.InteropServices.In]int Role);
        /// <summary>
        /// Mirrors the public get_RelObject, including the ObjID then ClassID argument order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObject([System.Runtime.InteropServices.In]int ObjID, [System.Runtime.InteropServices.In]int ClassID);

        #endregion

        /// <summary>
        /// Handlers attached here are connected to the COM object through the ITPSComputationEvents
        /// source interface named in ComSourceInterfaces. That attribute's string lists interface
        /// names separated by a null character and ends with two nulls, so with one interface the
        /// string is the name followed by two null characters.
        /// </summary>
        public virtual extern event ITPSComputationEvents_OnBeforeComputeEventHandler OnBeforeCompute;
        /// <summary>
        /// Subscribed the same way as OnBeforeCompute, through the same source interface. Removing
        /// a handler disconnects it in the same way.
        /// </summary>
        public virtual extern event ITPSComputationEvents_OnAfterComputeEventHandler OnAfterCompute;
	}
	#endregion
}
