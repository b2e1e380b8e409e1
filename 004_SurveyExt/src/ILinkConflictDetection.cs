/*
 * Declares an imported IUnknown-based COM interface with one method, which takes a geodatabase
 * feature enumerator marshaled as a COM interface pointer.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("10991AD2-C6A2-11D4-9AC5-00104B47DEC1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILinkConflictDetection
    {
        void DetectConflicts([MarshalAs(UnmanagedType.Interface)] [In()] ESRI.ArcGIS.Geodatabase.IEnumFeature EnumFeature);
    }
}
