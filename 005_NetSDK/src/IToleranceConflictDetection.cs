/*
 * Runs tolerance conflict detection over COM, either across an enumeration of survey objects or
 * for a single survey point; neither method returns a result to the caller.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B7E7CA15-13F9-42EC-B4A1-E0DD9A071205")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IToleranceConflictDetection
    {
        /// <summary>
        /// A failing HRESULT surfaces as a COMException, since the signature does not preserve it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        void DetectConflicts([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IEnumSurveyObject EnumSurveyPoint);

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        void DetectSurveyPointConflicts([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint SurveyPoint);
    }
}
