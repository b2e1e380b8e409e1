/*
 * Wraps a COM coclass so managed code can create it and call it as a survey editor tool, explorer
 * detail view, map tool, editing-state and data-state source, and editor event sink. Every member
 * is an extern with no managed body, so the runtime forwards each call to the unmanaged object.
 * Strings cross as BSTRs and object arguments as COM interface pointers. The class declares no
 * fields, so all state between calls lives in the COM object.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
    /// object only through the interfaces it lists; FCanCreate marks the type as creatable, which
    /// is what lets the CoClass-attributed interface be instantiated with new.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("BEE464BB-990C-48FD-B550-FD242105F4E3"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class COGODistDistInterToolClass : COGODistDistInterTool, ESRI.ArcGIS.SurveyExt.ISurveyEditorTool, ESRI.ArcGIS.SurveyExt.ISurveyExplorerDetailView, ESRI.ArcGIS.SurveyExt.IMapTool, ESRI.ArcGIS.SurveyExt.IActiveObjectEditingState, ESRI.ArcGIS.SurveyExt.IActiveObjectDataState, ESRI.ArcGIS.SurveyExt.ISurveyEditorEvents
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves the body to the runtime, which forwards
        /// the call to the COM object's implementation of the matching interface method and raises
        /// a failing HRESULT as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActiveObjectChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActiveResultSetChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanCreateFeature();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanCreateNewObject();
        /// <summary>
        /// The argument is marshalled as an interface pointer and the bool is the COM method's
        /// return value; the logic that decides it lives in the unmanaged object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject Object);
        /// <summary>
        /// Returns an esriSystem IArray interface pointer; this signature does not fix the element
        /// type, so callers cast each element they read from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray Output();
        /// <summary>
        /// Site and Editor are passed in as interface pointers; the class keeps no managed
        /// reference to them, so anything done with them afterwards happens on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Create([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyEditorToolSite Site, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyEditor Editor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExplorerStateChanged();
        /// <summary>
        /// VirtKeyCode is [In, Out] and passed by ref, so the caller's variable goes to the COM
        /// method and may be overwritten on return; the int result is separate, and
        /// get_AccelKeyCount is the count exposed beside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetAccelKey([In] int Index, [In, Out] ref int VirtKeyCode);
        /// <summary>
        /// Width is [In, Out]: the value the caller sets is sent to the COM object, whatever it
        /// writes back replaces it, and the int return is a separate result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetInitialSize([In, Out] ref int Width);
        /// <summary>
        /// Category is an in/out BSTR, so after the call the caller's string reference may point to
        /// a new string produced by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMapToolCategory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Category);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMapToolPriority();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool HasSelection();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnAbort();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool OnContextMenu([In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnDblClick();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnKeyDown([In] int VirtKeyCode, [In] int Modifiers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnKeyUp([In] int VirtKeyCode, [In] int Modifiers);
        /// <summary>
        /// Button, Modifiers, X and Y are plain ints passed by value; OnMouseMove and OnMouseUp
        /// share the same four-argument shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnMouseDown([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnMouseMove([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnMouseUp([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnRedo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnSaveEdits();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnStartEditing();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnStopEditing([In] bool Save);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnUndo();
        /// <summary>
        /// Two Refresh overloads exist: this one takes a device context as an int under the
        /// stdole.OLE_HANDLE alias, while the parameterless one below passes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In, ComAliasName("stdole.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResultSetStackChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetFocusFromContext();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SpatialReferenceChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TargetSurveyChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UOMFormatChanged([In] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type);
        /// <summary>
        /// UpdateData and UpdateEditing return the same enum types that get_DataState and
        /// get_EditingState read further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectDataState UpdateData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectEditingState UpdateEditing();
        /// <summary>
        /// Handles come back as plain ints under the stdole.OLE_HANDLE alias, so callers convert
        /// them to IntPtr before passing them to Win32 or System.Drawing APIs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int get_Bitmap();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int get_Cursor();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_AccelKeyCount();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectDataState get_DataState();

        /// <summary>
        /// BStr marshalling turns the returned COM string into a managed string; the other text
        /// getters below use the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DataStateText();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectEditingState get_EditingState();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EditingStateText();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_hWnd();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ObjectName();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IResultSetDef get_Selection();

        /// <summary>
        /// The new object comes back as a COM interface pointer wrapped for managed use;
        /// SupportsNewObject and CanCreateNewObject are separate bool queries a caller can make
        /// first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject CreateNewObject();
        /// <summary>
        /// get_CreateFeature and set_CreateFeature are the accessor pair for one COM property,
        /// exposed here as plain methods rather than as a C# property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_CreateFeature();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_CreateFeature([In] bool CreateFeature);

        /// <summary>
        /// Only a setter for ReadOnly appears in this class, and its parameter carries the generic
        /// name p0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ReadOnly([In] bool p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SupportsNewObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool TranslateMnemonic([In] int KeyCode, [In] int Modifiers);
        /// <summary>
        /// These explicit interface implementations satisfy the IMapTool property getters: reads
        /// through an IMapTool reference land here, while code holding the class reference uses the
        /// public get_ methods above.
        /// </summary>
        extern int ESRI.ArcGIS.SurveyExt.IMapTool.AccelKeyCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.SurveyExt.IMapTool.Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.SurveyExt.IMapTool.Cursor { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Same pattern for the editing-state and data-state properties: reading EditingState,
        /// EditingStateText, DataState or DataStateText through IActiveObjectEditingState or
        /// IActiveObjectDataState goes through these accessors.
        /// </summary>
        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectEditingState ESRI.ArcGIS.SurveyExt.IActiveObjectEditingState.EditingState { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.SurveyExt.IActiveObjectEditingState.EditingStateText { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectDataState ESRI.ArcGIS.SurveyExt.IActiveObjectDataState.DataState { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.SurveyExt.IActiveObjectDataState.DataStateText { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
