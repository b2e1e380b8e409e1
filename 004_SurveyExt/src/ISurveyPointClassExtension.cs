using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// Provides access to members(s) of the ISurveyPointClassExtension interface.
    /// </summary>
    [Guid("8126F8E1-C9C4-11D4-BA9D-E8D080000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]  
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface ISurveyPointClassExtension
    {
        /// <summary>
        /// This is the sole slot after IUnknown, so its signature must match the native declaration
        /// exactly.
        /// </summary>
        void ManageCoordinates(ISurveyPoint SurveyPoint, ISurvey Survey);
    }
}
