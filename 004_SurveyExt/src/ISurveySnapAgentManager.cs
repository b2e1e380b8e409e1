using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// Provides access to members(s) of the ISurveySnapAgentManager interface.
    /// </summary>
    [Guid("F1B3C264-2371-11D5-BAFD-00D05910D896")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface ISurveySnapAgentManager
    {
        /// <summary>
        /// The slot order is Add then Remove, and swapping them would call the wrong native method.
        /// </summary>
        void AddSnapAgent(ISurveySnapAgent SnapAgent);

        void RemoveSnapAgent(ISurveySnapAgent SnapAgent);
    }
}
