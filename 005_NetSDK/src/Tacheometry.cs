/*
 * Declares a managed wrapper for an unmanaged COM class, identified by its GUID, so .NET code can
 * create it with new and call its survey-object, computation, settings, limits and orientation
 * interfaces. Every member is extern and marked InternalCall, so no body runs in managed code. The
 * runtime's COM interop layer forwards each call to the coclass and converts arguments as the
 * MarshalAs attributes direct. ISurveyObject members appear twice: once as public virtual members
 * and once as explicit interface implementations, and both reach the same COM object. The
 * ComSourceInterfaces attribute ties the COM event source interface to the two .NET events
 * declared at the end.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the class TacheometryClass_2.
    /// This class supplies standard implementations for a tacheometry two dimensional angles without a target point.
    /// </summary>
    /// <remarks>
    /// <para>Tacheometry is a setup that observes two dimensional angles  from an instrumentation point without occupying a target point by a prism pole.</para>
    /// </remarks>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("64F40BF7-2FA3-11D4-93FC-009027BE2299")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ESRI.ArcGIS.SurveyPkgs.ITPSComputationEvents")]
    public class TacheometryClass_2 : Tacheometry, ESRI.ArcGIS.SurveyExt.IComputation, ITPSComputationEvents_Event, ITPSComputation, ITPSComputationSettings, ITPSComputationLimits, ITPSOrientation, ESRI.ArcGIS.SurveyExt.ISurveyObject, ITPSObjectName, ITPSObjectInfo
    {
        #region ISurveyObject 

        /// <summary>
        /// Only a getter is declared, so this property cannot be assigned from managed code, and
        /// there is no backing field. Each read goes out to the COM object rather than returning a
        /// cached managed value.
        /// </summary>
        extern public virtual ESRI.ArcGIS.SurveyExt.esriSurveyObjectType SurveyObjectType
        {
            // InternalCall on an accessor marks it as implemented outside managed code; on a
            // ComImport class the call is routed through COM interop to the unmanaged object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// MarshalAs Interface hands back a COM interface pointer wrapped for managed use; a null
        /// pointer from the COM side arrives as a null reference.
        /// </summary>
        extern public virtual ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern public virtual ESRI.ArcGIS.SurveyExt.ISurveyClass SurveyClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern public virtual ESRI.ArcGIS.SurveyExt.ISurvey Survey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern public virtual ESRI.ArcGIS.SurveyExt.IEnumSurvey SurveyReferences
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The result travels as a VARIANT, because UnmanagedType.Struct on an object means
        /// VARIANT. The interop layer turns it into a boxed managed value, or null for an empty
        /// VARIANT. Index selects which value is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern public virtual object get_Value ([In] int Index) ;

        /// <summary>
        /// The managed object is packed into a VARIANT before the call, so it must be of a type a
        /// VARIANT can hold. This pairs with get_Value above and with the explicit indexer further
        /// down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void set_Value ([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value) ;

        /// <summary>
        /// ID, SurveyClassID, SurveyID and LatestModified are plain ints with no MarshalAs
        /// attribute, since a 32-bit int maps directly to its COM counterpart.
        /// </summary>
        extern public virtual int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern public virtual int SurveyClassID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern public virtual int SurveyID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern public virtual int LatestModified
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A failing HRESULT from the COM side surfaces in .NET as an exception rather than a
        /// return code, and the same holds for every void method declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Store ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Delete ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool IsNew ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool IsDeleted ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool IsDirty ();

        /// <summary>
        /// [In] marks the survey as input only; the callee receives an interface pointer to the
        /// survey passed, and nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool IsReferenced ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool IsLocked ();

        /// <summary>
        /// Type and Role together select which related records are enumerated. Role is a raw int
        /// rather than an enum, so nothing on the managed side limits the values passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual ESRI.ArcGIS.SurveyExt.IEnumRel get_Rels ([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual ESRI.ArcGIS.SurveyExt.IEnumRelData get_RelsData ([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_RelObjects ([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role) ;

        /// <summary>
        /// Takes an object id together with a class id, both forwarded as given. The other relation
        /// lookups instead take an object type and a role.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual ESRI.ArcGIS.SurveyExt.ISurveyObject get_RelObject ([In] int ObjID, [In] int ClassID) ;
        #endregion

        #region IComputation 

        extern public virtual int LatestComputed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Parent and child computations come back as enumerator interfaces rather than arrays,
        /// each wrapped as a COM interface pointer.
        /// </summary>
        extern public virtual ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ParentComputations
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern public virtual ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ChildComputations
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Works with raw int masks both in and out, unlike Compute, which returns the
        /// esriSurveyComputationStateFlag enum. A caller mixing the two results has to cast between
        /// int and the enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual int CheckState ([In] int StateMask) ;

        /// <summary>
        /// Receives the set of modified objects as an interface pointer and returns a state flag.
        /// The OnBeforeCompute and OnAfterCompute events at the end of the class are the managed
        /// side of the COM event interface attached to this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual ESRI.ArcGIS.SurveyExt.esriSurveyComputationStateFlag Compute ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectSet ModObjs) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void SetComputed ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool IsOutOfDate ();
        #endregion

        #region ITPSComputationSettings 

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool get_PointUsability ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point) ;

        /// <summary>
        /// The get_ and set_ prefixes mark COM parameterized properties, which C# cannot declare as
        /// indexed properties. They therefore appear here as method pairs keyed by the point or
        /// measurement passed first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool get_PointActive ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void set_PointActive ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point, [In] bool Active) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool get_MeasurementActive ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void set_MeasurementActive ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas, [In] bool Active) ;

        /// <summary>
        /// The new point comes first and the measurement second, the reverse of the
        /// measurement-then-flag layout of set_MeasurementActive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void SetMeasurementTargetPoint ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint NewPoint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas) ;
        #endregion

        #region ITPSComputationLimits 

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void AddSetup ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void RemoveSetup ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup) ;

        /// <summary>
        /// Takes the setup being replaced first and its replacement second, both as composite
        /// measurement interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void ExchangeSetup ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement OldSetup, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement NewSetup) ;

        /// <summary>
        /// Takes both the simple measurement and a composite setup, whereas RemoveMeasurement below
        /// takes only the measurement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void AddMeasurement ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void RemoveMeasurement ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas) ;

        /// <summary>
        /// The returned enumerator type comes from this namespace, not from SurveyExt, and is
        /// wrapped as a COM interface pointer like the other results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IEnumMeasurementData GetMeasurementsDataBySetup ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void AddAllMeasurementsFromSetup ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup) ;
        #endregion

        #region ITPSOrientation 

        /// <summary>
        /// Takes no arguments and returns nothing, so any effect can only be seen through later
        /// reads of this object's members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void RefreshData () ;
        #endregion

        #region Explicit ISurveyObject 

        /// <summary>
        /// These explicit implementations are reached only when the object is used through an
        /// ISurveyObject reference. They mirror the public members above and call into the same COM
        /// object.
        /// </summary>
        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyObject.GeometryDef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.SurveyExt.ISurveyClass ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.SurveyExt.ISurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.Survey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.SurveyExt.IEnumSurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyReferences
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Through an ISurveyObject reference the indexed value is read and written as
        /// ((ISurveyObject)obj)[i]. Through the class itself the same data goes through get_Value
        /// and set_Value, and both are marshalled as VARIANTs.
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Store ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Delete ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsNew ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDeleted ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDirty ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsReferenced ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsLocked ();

        /// <summary>
        /// Relation lookups through the interface take the same Type and Role pair as the public
        /// get_Rels, with Role again a raw int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumRel ESRI.ArcGIS.SurveyExt.ISurveyObject.get_Rels ([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumRelData ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelsData ([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObjects ([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObject ([In] int ObjID, [In] int ClassID) ;
        #endregion
        /// <summary>
        /// The extern add and remove accessors let the interop layer attach managed handlers to the
        /// COM object's connection point for the source interface named on the class. Handlers are
        /// invoked when the COM object raises the event.
        /// </summary>
        public virtual extern event ITPSComputationEvents_OnBeforeComputeEventHandler OnBeforeCompute;
        public virtual extern event ITPSComputationEvents_OnAfterComputeEventHandler OnAfterCompute;
    }
}
