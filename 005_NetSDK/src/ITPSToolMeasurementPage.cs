/*
 * Serves the measurement page of a TPS tool over COM: ActiveSetup reads the current setup, and the
 * other members read, check, change or select the active polar measurement and its target survey
 * point.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("314992D1-375B-46E4-9EE5-D7631E44135A")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITPSToolMeasurementPage
    {
        [System.Runtime.InteropServices.DispId(1610678272)]
        ESRI.ArcGIS.SurveyExt.ICompositeMeasurement ActiveSetup { [return: MarshalAs(UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns two things at once: the survey point as the return value and the polar
        /// measurement through the in/out ref parameter, so the caller passes a variable that the
        /// call may replace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.ISurveyPoint GetActiveMeasurement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.IPolarMeasurement Measurement);

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        void ModifyActiveMeasurement([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IPolarMeasurement Measurement);

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        void ModifyActiveMeasurementTargetPoint([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint SurveyPoint);

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        bool CanModifyActiveMeasurement();

        /// <summary>
        /// This setter takes the simpler ISimpleMeasurement, while the read and modify members work
        /// with IPolarMeasurement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        void SetActiveMeasurement([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Measurement);
    }
}
