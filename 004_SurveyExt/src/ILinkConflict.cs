/*
 * Declares an imported IUnknown-based COM interface with two read-write properties: a point
 * position and a conflict type taken from esriSurveyLinkConflictType.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("E52409E1-C5BE-11D4-9AC5-00104B47DEC1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILinkConflict
    {
        /// <summary>
        /// Each accessor takes its own vtable slot, with the getter before the setter. The get/set
        /// order inside each property block must therefore stay as declared.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.Geometry.IPoint Position
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [param : MarshalAs(UnmanagedType.Interface)]
            [param : In()]
            set;
        }
        
        [DispId(1610678274)]
        esriSurveyLinkConflictType Type
        {
            get;

            [param : In()]
            set;
        }
    }
}
