/*
 * Declares an imported IUnknown-based COM interface for a map tool: category and priority queries,
 * activation, accelerator keys, bitmap and cursor handles, and mouse, keyboard, context-menu and
 * refresh callbacks. Handles are passed as ints tagged stdole.OLE_HANDLE. Vtable slots follow
 * declaration order.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("54DB2EC1-E872-11D4-BAB7-AAC199000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapTool
    {
        
        /// <summary>
        /// The category string is a BSTR passed by reference, so a value set by the callee comes
        /// back in Category alongside the int result.
        /// </summary>
        int GetMapToolCategory([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string Category);
        
        int GetMapToolPriority();
        
        void Activate();
        
        bool Deactivate();

        [DispId(1610678276)]
        int AccelKeyCount { get; }
        
        /// <summary>
        /// VirtKeyCode is in/out by reference. The index is an int passed by value.
        /// </summary>
        int GetAccelKey([In()] int Index, [In()] [Out()] ref int VirtKeyCode);

        /// <summary>
        /// ComAliasName tags the int as an OLE_HANDLE, so type information shows it as a handle.
        /// </summary>
        [DispId(1610678278)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int Bitmap
        {
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }

        [DispId(1610678279)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int Cursor
        {
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }

        void OnMouseDown([In()] int Button, [In()] int Modifiers, [In()] int X, [In()] int Y);
        
        void OnMouseMove([In()] int Button, [In()] int Modifiers, [In()] int X, [In()] int Y);
        
        void OnMouseUp([In()] int Button, [In()] int Modifiers, [In()] int X, [In()] int Y);
        
        void OnDblClick();
        
        void OnKeyDown([In()] int VirtKeyCode, [In()] int Modifiers);
        
        void OnKeyUp([In()] int VirtKeyCode, [In()] int Modifiers);
        
        bool OnContextMenu([In()] int X, [In()] int Y);
        
        /// <summary>
        /// The device context handle is passed as an int tagged OLE_HANDLE.
        /// </summary>
        void Refresh([In()] [ComAliasName("stdole.OLE_HANDLE")] int hDC);
    }
}
