/*
 * Declares an imported IUnknown-based COM interface with one method, which takes another instance
 * of the same interface as input, marshaled as a COM interface pointer.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("006BBA31-E838-11D3-93A6-009027BE2299")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInstrumentSetup
    {
        
        void Assign([MarshalAs(UnmanagedType.Interface)] [In()] IInstrumentSetup InstrumentSetup);
    }
}
