/*
 * Declares an imported IUnknown-based COM interface with one method that takes an integer index by
 * value as input.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("1E443ED9-C475-11D4-91FF-00508B48AE82")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILinkCommandExtension
    {
        
        void ResolveConflict([In()] int Index);
    }
}
