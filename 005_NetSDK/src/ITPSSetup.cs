/*
 * Extends ITPSObjectName with a set of simple measurements: AddMeasurement and RemoveMeasurement
 * change the set one item at a time, GetAllMeasurements hands it back as an IEnumSurveyObject, and
 * Assign takes another ITPSSetup.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("72C113F3-CF09-11D3-939B-009027BE2299")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITPSSetup : ITPSObjectName
    {
        /// <summary>
        /// Each call returns nothing, and a failing HRESULT from the native side surfaces as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMeasurement(
            [System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Measurement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveMeasurement(
            [System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Measurement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAllMeasurements(
            [System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.IEnumSurveyObject Measurements);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign(
            [MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] ITPSSetup OtherTPSSetup);
    }
}
