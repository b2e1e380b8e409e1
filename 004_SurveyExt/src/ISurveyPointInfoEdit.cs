using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// Provides access to members(s) of the ISurveyPointInfoEdit interface.
    /// </summary>
    [Guid("8CF09FCA-F09F-11D5-9255-00508B48AE82")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface ISurveyPointInfoEdit : ISurveyPointInfo
    {
        /// <summary>
        /// Name is the only slot declared here and sits right after IUnknown, so any added member
        /// must follow it.
        /// </summary>
        [DispId(1610678272)]
        string Name { get; }
    }
}
