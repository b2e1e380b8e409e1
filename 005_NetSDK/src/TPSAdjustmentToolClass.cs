/*
 * Wraps a creatable COM tool for TPS adjustment that plugs into a survey editor, an explorer
 * detail pane and a map. Create receives the editor site and the editor. The ISurveyEditorTool
 * members cover setup, shutdown, new-object and feature creation, and an output array. The
 * ISurveyExplorerDetailView members expose a window handle and a selection. The IMapTool members
 * carry mouse, key and paint input. All calls are extern and forwarded to the COM object, which
 * keeps whatever state links them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
  /// <summary>
  /// ComImport with ClassInterfaceType.None means new creates the object from this Guid and callers
  /// use it only through the four interfaces listed.
  /// </summary>
  [Guid("4ADC6BEE-CD0E-4047-8172-B4080C4D6D4B")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class TPSAdjustmentToolClass : ESRI.ArcGIS.SurveyExt.ISurveyEditorTool, TPSAdjustmentTool, ESRI.ArcGIS.SurveyExt.ISurveyExplorerDetailView, ESRI.ArcGIS.SurveyExt.IMapTool
  {
    #region _TPSAdjustmentTool Members
    /// <summary>
    /// Site and Editor are both passed as COM interface pointers in a single call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Create([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyEditorToolSite Site, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyEditor Editor);

    /// <summary>
    /// ReadOnly has only a setter, so its current value cannot be read through this class.
    /// </summary>
    public virtual extern bool ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    #endregion
    #region _ISurveyEditorTool Members

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Init();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Shutdown();

    /// <summary>
    /// This parameterless Refresh belongs to ISurveyEditorTool. The Refresh that takes an hDC near
    /// the end belongs to IMapTool, and C# tells them apart by signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh();

    public virtual extern string ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// SupportsNewObject, CanCreateNewObject and CreateNewObject are separate COM calls. Asking the
    /// first two does not create anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool SupportsNewObject();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject Object);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanCreateNewObject();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject CreateNewObject();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanCreateFeature();

    /// <summary>
    /// CreateFeature is a read-write flag on the COM object, separate from the CanCreateFeature
    /// query above.
    /// </summary>
    public virtual extern bool CreateFeature
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    /// <summary>
    /// Output hands back an IArray interface rather than a .NET array, so elements are read through
    /// IArray's own members.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IArray Output();

    #endregion
    #region _ISurveyExplorerDetailView Members
    /// <summary>
    /// hWnd is the detail view's window handle, carried in an int.
    /// </summary>
    public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// Width is passed in and may come back changed. The int result is a separate value from the
    /// COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetInitialSize([In, Out] ref int Width);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool SetFocusFromContext();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool TranslateMnemonic([In] int KeyCode, [In] int Modifiers);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool HasSelection();

    /// <summary>
    /// Selection is a get-only IResultSetDef reference from the COM object; HasSelection above is a
    /// separate call.
    /// </summary>
    public virtual extern ESRI.ArcGIS.SurveyExt.IResultSetDef Selection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    #endregion
    #region _IMapTool Members
    /// <summary>
    /// Category is an in-out BSTR that the COM object can fill. The int result is returned
    /// separately.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetMapToolCategory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Category);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetMapToolPriority();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Activate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Deactivate();

    /// <summary>
    /// AccelKeyCount pairs with GetAccelKey: each index yields a virtual key code through the ref
    /// argument plus an int result.
    /// </summary>
    public virtual extern int AccelKeyCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetAccelKey([In] int Index, [In, Out] ref int VirtKeyCode);

    /// <summary>
    /// Bitmap and Cursor are OLE_HANDLE values carried in ints, not managed image or cursor
    /// objects.
    /// </summary>
    public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }

    public virtual extern int Cursor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }

    /// <summary>
    /// The mouse handlers share one shape: button, modifier flags, and integer X and Y coordinates.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnMouseDown([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnMouseMove([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnMouseUp([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnDblClick();

    /// <summary>
    /// The key handlers take a virtual key code plus modifier flags, matching the codes GetAccelKey
    /// reports.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnKeyDown([In] int VirtKeyCode, [In] int Modifiers);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnKeyUp([In] int VirtKeyCode, [In] int Modifiers);

    /// <summary>
    /// OnContextMenu returns a bool from the COM object, unlike the void mouse and key handlers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool OnContextMenu([In] int X, [In] int Y);

    /// <summary>
    /// hDC is a device context handle passed as an int OLE_HANDLE.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh([In, ComAliasName("stdole.OLE_HANDLE")] int hDC);
    #endregion
  }
}
