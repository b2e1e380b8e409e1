/*
 * Declares an imported IUnknown-based COM interface for a window: an application reference to get
 * or set, read-only display, handle and visibility properties, and Show and Refresh methods.
 * Vtable slots follow declaration order, with each property getter before its setter.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("1E443EDB-C475-11D4-91FF-00508B48AE82")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILinkConflictDlg
    {
        
        [DispId(1610678272)]
        ESRI.ArcGIS.Framework.AppRef Application { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] [param: In()] set; }
        
        [DispId(1610678274)]
        ESRI.ArcGIS.Display.IScreenDisplay ScreenDisplay { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// The window handle is declared as a 32-bit int.
        /// </summary>
        [DispId(1610678275)]
        int hWnd { get; }
        
        [DispId(1610678276)]
        bool IsVisible { get; }
        
        /// <summary>
        /// ShowCmd is declared as a 16-bit short, and its type has to match the native parameter
        /// type.
        /// </summary>
        void Show([In()] short ShowCmd);
        
        void Refresh();
    }
}
