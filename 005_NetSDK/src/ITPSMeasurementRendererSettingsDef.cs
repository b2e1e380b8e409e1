/*
 * Exposes a second COM interface, under its own IID, with the same three members and signatures as
 * ITPSMeasurementRendererSettings.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This Guid differs from the one on ITPSMeasurementRendererSettings, so a successful cast to
    /// one interface says nothing about whether the object supports the other.
    /// </summary>
    [Guid("D9BFA7C9-4A75-49BD-B2BE-AFE5C56169EB")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface ITPSMeasurementRendererSettingsDef
    {
        [System.Runtime.InteropServices.DispId(1610678272)]
        esriSurveyTPSRenderingUnit LengthType { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        void SetMeasurementLength([System.Runtime.InteropServices.In] esriSurveyTPSRenderingUnit Type, [MarshalAs(UnmanagedType.Struct), System.Runtime.InteropServices.In] object Value);

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetMeasurementLength([System.Runtime.InteropServices.In] esriSurveyTPSRenderingUnit Type);
    }
}
