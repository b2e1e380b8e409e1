/*
 * Exposes a creatable COM coclass to .NET so managed code can construct it and call its members.
 * No logic runs here: each method is an extern stub whose body the runtime supplies by marshaling
 * the arguments and forwarding the call to the COM object. Survey setups, simple measurements and
 * points cross as COM interface pointers. A failing COM result surfaces as a managed exception,
 * not as a return code.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
    
    /// <summary>
    /// TypeLibType 2 marks the coclass as creatable, and the Guid is the class id used when it is
    /// constructed with new. ClassInterface 0 stops a class interface from being generated, so
    /// members are reached through the listed interfaces or these public stubs. If that class id is
    /// not registered on the machine, construction throws.
    /// </summary>
    [TypeLibType(((short)2))]
    [Guid("B413220D-A349-4822-8F78-C321FF73BB44")]
    [ClassInterface(((short)0))]
    [ComImport()]
    public class AdjustmentTPSComputationStrategyClass : AdjustmentTPSComputationStrategy, ITPSComputation, ITPSComputationStrategyInit
    {
        /// <summary>
        /// The body comes from the runtime and the setup crosses as an interface pointer. No
        /// managed check runs on the argument, so a null setup goes straight to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddSetup([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveSetup([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);
        
        /// <summary>
        /// Arguments are marshaled by position, OldSetup first and then NewSetup, so callers must
        /// keep that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExchangeSetup([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement OldSetup, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement NewSetup);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddMeasurement([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveMeasurement([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas);
        
        /// <summary>
        /// The returned COM pointer is wrapped in a runtime callable wrapper typed as
        /// IEnumMeasurementData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumMeasurementData GetMeasurementsDataBySetup([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddAllMeasurementsFromSetup([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);
        
        /// <summary>
        /// SpecialName and the get_/set_ prefixes give accessor-style methods that take a point
        /// argument, since C# has no parameterized properties other than indexers. The bool result
        /// uses COM's default boolean marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_PointUsability([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_PointActive([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point);
        
        /// <summary>
        /// The setter takes the point first and the new value last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_PointActive([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point, [In()] bool Active);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_MeasurementActive([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_MeasurementActive([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas, [In()] bool Active);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMeasurementTargetPoint([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint NewPoint, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas);
        
        /// <summary>
        /// RefreshData takes no arguments. The wrapper holds no fields, so any refreshed data lives
        /// only inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RefreshData();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetContext([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IRelsEdit Context);
    }
}
