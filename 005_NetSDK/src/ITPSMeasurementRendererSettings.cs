/*
 * Lets managed code read and write the length settings for TPS measurement rendering through COM,
 * keyed by esriSurveyTPSRenderingUnit: LengthType is a plain property, and the Set/Get pair
 * exchanges a value for each unit as a VARIANT.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls bind by vtable slot because the interface is IUnknown-based, so the member order below
    /// must match the native interface exactly.
    /// </summary>
    [Guid("F714E79C-D290-4F3A-906D-9C9F964EF795")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITPSMeasurementRendererSettings
    {
        [System.Runtime.InteropServices.DispId(1610678272)]
        esriSurveyTPSRenderingUnit LengthType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMeasurementLength([System.Runtime.InteropServices.In] esriSurveyTPSRenderingUnit Type, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// The VARIANT comes back as a boxed object, which the caller must unbox or convert to the
        /// type it expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
        object GetMeasurementLength([System.Runtime.InteropServices.In] esriSurveyTPSRenderingUnit Type);

    }
}
