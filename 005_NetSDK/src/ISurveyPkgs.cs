/*
 * Declares COM interop contracts for a TPS computation and its tools: a computation that gathers
 * setups and measurements and switches points and measurements on or off, an events interface
 * raised around a compute, a results view keyed by setup and role, correction and offset objects
 * that copy from others of their kind, and a point merge tool that fires start and finish events.
 * Each interface binds to native code by vtable position, so member order is part of the contract.
 * The delegates repeat the event methods' signatures for .NET subscribers and are hidden from COM.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
    /// <summary>
    /// Interface ISurveyPointMergeToolEvents 
    /// GUID: DE0A9128-8585-4A5F-BA2E-213EC1DB9706
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("DE0A9128-8585-4A5F-BA2E-213EC1DB9706")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyPointMergeToolEvents
    {
        /// <summary>
        /// PointValueArray is marshaled as a SAFEARRAY of VARIANTs passed by reference, so the
        /// handler may replace or resize it and the caller sees the result; AttributeCount is
        /// in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMergeFinished(
                        [In, Out] ref object[] PointValueArray, 
                        [In]int AttributeCount);
        
        /// <summary>
        /// OnMergeStarted takes the slot after OnMergeFinished, so an implementer must follow this
        /// declaration order, not the order the events occur in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMergeStarted();
        

    };

    /// <summary>
    /// Has the same parameter list as OnMergeFinished so a .NET handler fits that event;
    /// ComVisible(false) keeps the delegate out of anything exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISurveyPointMergeToolEvents_OnMergeFinishedEventHandler(
                        [In, Out] ref object[] PointValueArray, 
                        [In]int AttributeCount);

    [ComVisible(false)]
    public delegate void ISurveyPointMergeToolEvents_OnMergeStartedEventHandler();



    /// <summary>
    /// Interface ISurveyPointInToleranceCommandExtension 
    /// GUID: 1165B217-81C5-4BF6-BA79-23D439B3E96A
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("1165B217-81C5-4BF6-BA79-23D439B3E96A")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyPointInToleranceCommandExtension
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResolveConflict(
                        [In]int Index);
        
        /// <summary>
        /// The bool return is marshaled as a VARIANT_BOOL, the COM interop default, and is read
        /// from the native method's retval slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckConflict(
                        [In]int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetConflicts();
        

    };


    /// <summary>
    /// Interface ITPSComputation 
    /// GUID: 5405C680-A1C7-11D5-B989-00508B03EE51
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("5405C680-A1C7-11D5-B989-00508B03EE51")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITPSComputation
    {
        /// <summary>
        /// Because PreserveSig is not set, a failing HRESULT from any of these setup calls is
        /// raised as a COMException instead of coming back as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSetup(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ICompositeMeasurement 
                        Setup);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSetup(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ICompositeMeasurement 
                        Setup);
        
        /// <summary>
        /// OldSetup comes before NewSetup in the native call, and swapping the two here would pass
        /// them reversed with no type error, since both share one interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExchangeSetup(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ICompositeMeasurement 
                        OldSetup, 
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ICompositeMeasurement 
                        NewSetup);
        
        /// <summary>
        /// Takes the measurement together with a setup, while RemoveMeasurement takes the
        /// measurement alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMeasurement(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISimpleMeasurement 
                        Meas, 
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ICompositeMeasurement 
                        Setup);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveMeasurement(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISimpleMeasurement 
                        Meas);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumMeasurementData GetMeasurementsDataBySetup(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ICompositeMeasurement 
                        Setup);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddAllMeasurementsFromSetup(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ICompositeMeasurement 
                        Setup);
        
        /// <summary>
        /// These are plain get_ and set_ methods marked SpecialName because each takes a point or
        /// measurement argument, which a C# property cannot do, so callers write
        /// get_PointUsability(point) directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_PointUsability(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyPoint 
                        Point);
        
        /// <summary>
        /// The get_ and set_ methods for PointActive fill two adjacent vtable slots, getter first,
        /// and must stay in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_PointActive(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyPoint 
                        Point);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_PointActive(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyPoint 
                        Point, 
                        [In]bool Active);
        
        /// <summary>
        /// Same layout as PointActive: getter slot first, then the setter taking the measurement
        /// and the new flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_MeasurementActive(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISimpleMeasurement 
                        Meas);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_MeasurementActive(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISimpleMeasurement 
                        Meas, 
                        [In]bool Active);
        
        /// <summary>
        /// The point comes first and the measurement second, which is the reverse of
        /// AddMeasurement's measurement-first order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMeasurementTargetPoint(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyPoint 
                        NewPoint, 
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISimpleMeasurement 
                        Meas);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshData();
        

    };



    /// <summary>
    /// Interface ITPSComputationEvents 
    /// GUID: BC209D0D-47C2-42BA-A4F3-3BA44CF9DCF0
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("BC209D0D-47C2-42BA-A4F3-3BA44CF9DCF0")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITPSComputationEvents
    {
        /// <summary>
        /// OnBeforeCompute holds the slot before OnAfterCompute, so any implementer of this events
        /// interface must keep the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBeforeCompute();
        
        /// <summary>
        /// lState arrives as a plain 32-bit integer by value; nothing here gives it an enumeration,
        /// so handlers receive the raw number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAfterCompute(
                        [In]int lState);
        

    };

    /// <summary>
    /// Matches OnAfterCompute parameter for parameter and is not COM-visible, so only .NET
    /// subscribers use it.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITPSComputationEvents_OnAfterComputeEventHandler(
                        [In]int lState);

    [ComVisible(false)]
    public delegate void ITPSComputationEvents_OnBeforeComputeEventHandler();



    /// <summary>
    /// Interface ITPSComputationResults 
    /// GUID: 2C141543-5594-4813-BFB2-1C341A3C7F36
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("2C141543-5594-4813-BFB2-1C341A3C7F36")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITPSComputationResults
    {
        /// <summary>
        /// IndexerName gives the indexer the metadata name MeasurementResults, so C# reads it as
        /// results[setup, role] while COM sees a getter taking a setup and an integer role.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("MeasurementResults")]
        [DispId(1610678272)]
        ESRI.ArcGIS.SurveyPkgs.IEnumMeasurementResult this[
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ICompositeMeasurement 
                        Setup, 
                        [In]int Role]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both getters here are keyed by a setup point: one yields an integer role and the other a
        /// coordinate interface, each through its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_SetupPointRole(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyPoint 
                        SetupPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.ISurveyCoordinate get_SetupPointCoordinate(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyPoint 
                        SetupPoint);
        

    };



    /// <summary>
    /// Interface ITPSComputationStrategyInit 
    /// GUID: 5405C681-A1C7-11D5-B989-00508B03EE51
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("5405C681-A1C7-11D5-B989-00508B03EE51")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITPSComputationStrategyInit
    {
        /// <summary>
        /// Context is passed as an interface pointer, so the native side receives a reference to
        /// the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetContext(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.IRelsEdit 
                        Context);
        

    };



    /// <summary>
    /// Interface ITPSCorrectionValues 
    /// GUID: 87B4B331-E83D-11D3-93A6-009027BE2299
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("87B4B331-E83D-11D3-93A6-009027BE2299")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITPSCorrectionValues
    {
        /// <summary>
        /// The source is another object of this same interface type, and the copy is carried out by
        /// the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyPkgs.ITPSCorrectionValues 
                        OtherTPSCorrectionValues);
        

    };



    /// <summary>
    /// Interface ITPSMeasurementClass 
    /// GUID: E98250F1-148E-11D5-BAED-50A205000000
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("E98250F1-148E-11D5-BAED-50A205000000")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITPSMeasurementClass
    {
        /// <summary>
        /// Both the filter and the returned enumerator cross as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.IEnumSurveyObject SearchOrphanMeasurements(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter 
                        Filter);
        

    };



    /// <summary>
    /// Interface ITPSMeasurementOffset 
    /// GUID: E3702CB1-E83D-11D3-93A6-009027BE2299
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("E3702CB1-E83D-11D3-93A6-009027BE2299")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITPSMeasurementOffset
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyPkgs.ITPSMeasurementOffset 
                        OtherTPSMeasurementOffsets);
        

    };


    /// <summary>
    /// Interface ISurveyExtensionMeasCorr 
    /// GUID: B9396868-55B3-11D6-9278-00508B48AE82
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("B9396868-55B3-11D6-9278-00508B48AE82")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyExtensionMeasCorr
    {
        /// <summary>
        /// Removal goes by integer index, not by the correction object that was added, so callers
        /// must track positions; RemoveAllCustomCorrections needs neither.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddCustomCorrection(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyPkgs.ICustomCorrection 
                        CustomCorrection);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveCustomCorrection(
                        [In]int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllCustomCorrections();
        

    };

    /// <summary>
    /// Interface ISurveyPointMergeToolExtension 
    /// GUID: BDF8C147-B1F6-4A4C-AF72-10A2D201BD62
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("BDF8C147-B1F6-4A4C-AF72-10A2D201BD62")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyPointMergeToolExtension
    {    
        /// <summary>
        /// FireMergeStart and FireMergeFinish carry the same arguments as OnMergeStarted and
        /// OnMergeFinished in the merge tool events interface, including the by-ref SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireMergeStart();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireMergeFinish(
                        [In, Out] ref object[] PointAttributeArray, 
                        [In]int AttributeCount);
        
        /// <summary>
        /// Returns an int and also passes the IArray by reference, so the native side may hand back
        /// a different array object; read Coordinates after the call rather than keeping the
        /// earlier reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetMergedCoordinates(
                        [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.IArray Coordinates);
    }
}
