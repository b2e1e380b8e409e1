using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.esriSystem;
using stdole;

namespace ESRI.ArcGIS.SurveyPkgs
{
    /// <summary>
    /// ComImport plus the Guid makes `new` on this class activate the native coclass with that
    /// CLSID rather than run managed code. ClassInterfaceType.None means no class interface is
    /// generated, so the members are reached only through the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4E82C6F5-33C2-11D5-A014-00104B4C8512")]
    [ClassInterface(ClassInterfaceType.None)]
    public class COGOCircularCurveToolClass: COGOCircularCurveTool, ISurveyEditorTool, ISurveyExplorerDetailView, 
                                             IMapTool, IActiveObjectEditingState, IActiveObjectDataState, ISurveyEditorEvents
    {
        /// <summary>
        /// Both arguments are marshaled as COM interface pointers, so the native side receives the
        /// objects the caller passes rather than copies of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Create([In, MarshalAs(UnmanagedType.Interface)] ISurveyEditorToolSite Site, 
                                  [In, MarshalAs(UnmanagedType.Interface)] ISurveyEditor Editor);
        /// <summary>
        /// Only a setter is declared, so the value can be written through this class but never read
        /// back from it.
        /// </summary>
        public extern virtual bool ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Init();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh();
        /// <summary>
        /// The native BSTR result is converted by the marshaler into a managed string on each get.
        /// </summary>
        public extern virtual string ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool SupportsNewObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanCreateNewObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ISurveyObject CreateNewObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanCreateFeature();
        /// <summary>
        /// Unlike ReadOnly, this property declares both accessors, so a value written here can be
        /// read back through the same class.
        /// </summary>
        public extern virtual bool CreateFeature { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The result comes back as an IArray interface pointer, so callers reach its elements
        /// through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IArray Output();
        public extern virtual int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Width is passed by reference in both directions, so the native code can read the
        /// caller's value and overwrite it; the separate int return value is a second result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetInitialSize([In, Out] ref int Width);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool SetFocusFromContext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool TranslateMnemonic([In] int KeyCode, [In] int Modifiers);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool HasSelection();
        public extern virtual IResultSetDef Selection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Category is an in-out BSTR, so a string supplied by the caller may be replaced by the
        /// native side when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetMapToolCategory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Category);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetMapToolPriority();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Deactivate();
        public extern virtual int AccelKeyCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Index is passed by value while VirtKeyCode is in-out, so the key code comes back through
        /// the reference argument alongside the int return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetAccelKey([In] int Index, [In, Out] ref int VirtKeyCode);
        /// <summary>
        /// The ComAliasName marks this and Cursor as OLE_HANDLE values carried in a 32-bit int.
        /// </summary>
        public extern virtual int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }
        public extern virtual int Cursor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }
        /// <summary>
        /// Each mouse handler passes Button, Modifiers and the X and Y coordinates as plain ints,
        /// and returns nothing to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnMouseDown([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnMouseMove([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnMouseUp([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnDblClick();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnKeyDown([In] int VirtKeyCode, [In] int Modifiers);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnKeyUp([In] int VirtKeyCode, [In] int Modifiers);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool OnContextMenu([In] int X, [In] int Y);
        /// <summary>
        /// This overload takes an OLE_HANDLE device context and is distinct from the parameterless
        /// Refresh declared earlier. The compiler chooses between the two by the number of
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh([In, ComAliasName("stdole.OLE_HANDLE")] int hDC);
        /// <summary>
        /// Each state is exposed both as an enum value and as a BSTR text property, and the Update
        /// methods below return the same enum type.
        /// </summary>
        public extern virtual esriSurveyObjectEditingState EditingState { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern virtual string EditingStateText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual esriSurveyObjectEditingState UpdateEditing();
        public extern virtual esriSurveyObjectDataState DataState { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern virtual string DataStateText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual esriSurveyObjectDataState UpdateData();
        /// <summary>
        /// The members from here to the end take no argument, or only a bool or an enum, and return
        /// nothing, so the native object gets no data back from the caller through them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void TargetSurveyChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ActiveResultSetChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ActiveObjectChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ResultSetStackChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnStartEditing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnStopEditing([In] bool Save);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnSaveEdits();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnUndo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnRedo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnAbort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ExplorerStateChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UOMFormatChanged([In] esriSurveyUOMType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SpatialReferenceChanged();
    }
}
