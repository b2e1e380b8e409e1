/*
 * Declares a .NET wrapper for a COM class, identified by its GUID, that acts as a survey editor
 * tool, an explorer detail view and a map tool in one object. It also reports its editing and data
 * state and handles survey editor events. No member has a C# body: each extern member is forwarded
 * through COM interop to the object created from that class ID, with arguments and results
 * converted by the marshalling attributes. Warning 1591 is turned off so that the public members
 * without XML documentation compile without warnings.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class generated for CoClass 'COGODirDistInterToolClass'.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4D386072-19E1-11D5-9B64-00104B47DEC1")]
    [TypeLibType((short)0x2)]
    public class COGODirDistInterToolClass : COGODirDistInterTool, ESRI.ArcGIS.SurveyExt.ISurveyEditorTool, ESRI.ArcGIS.SurveyExt.ISurveyExplorerDetailView, ESRI.ArcGIS.SurveyExt.IMapTool, ESRI.ArcGIS.SurveyExt.IActiveObjectEditingState, ESRI.ArcGIS.SurveyExt.IActiveObjectDataState, ESRI.ArcGIS.SurveyExt.ISurveyEditorEvents
    {
        
        // ISurveyEditorTool Members 
        
        public virtual extern void Create([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyEditorToolSite Site, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyEditor Editor);

        /// <summary>
        /// The property has a setter and no getter, so a value assigned here cannot be read back
        /// through this class.
        /// </summary>
        public virtual extern bool ReadOnly
        {
            // The value is only marshalled into the COM object; nothing is copied back.
            [param: In()]
            set;
        }

        public virtual extern void Init();

        public virtual extern void Shutdown();

        public virtual extern void Refresh();

        /// <summary>
        /// The marshaller converts the COM BSTR result into a .NET string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ObjectName();

        // ISurveyExplorerDetailView Members 
        
        public virtual extern bool SupportsNewObject();

        /// <summary>
        /// The survey object is handed to COM as an interface pointer, not copied.
        /// </summary>
        public virtual extern bool CanHandle([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject Object);

        public virtual extern bool CanCreateNewObject();

        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject CreateNewObject();

        public virtual extern bool CanCreateFeature();

        /// <summary>
        /// Unlike ReadOnly, this flag can be both set and read.
        /// </summary>
        public virtual extern bool CreateFeature
        {
            [param: In()]
            set;
            
            get;
        }

        /// <summary>
        /// The result comes back as an IArray interface pointer from the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray Output();

        public virtual extern int hWnd
        {
            get;
        }

        /// <summary>
        /// Width is passed by reference in both directions: the COM object receives the caller's
        /// value, and any value it writes becomes visible to the caller. The int return value is a
        /// separate result.
        /// </summary>
        public virtual extern int GetInitialSize([In(), Out()] ref int Width);

        public virtual extern bool SetFocusFromContext();

        public virtual extern bool TranslateMnemonic([In()] int KeyCode, [In()] int Modifiers);

        public virtual extern bool HasSelection();

        public virtual extern ESRI.ArcGIS.SurveyExt.IResultSetDef Selection
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // IMapTool Members 
        
        public virtual extern int GetMapToolCategory([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string Category);

        public virtual extern int GetMapToolPriority();

        public virtual extern void Activate();

        public virtual extern bool Deactivate();

        public virtual extern int AccelKeyCount
        {
            get;
        }

        /// <summary>
        /// VirtKeyCode is also passed by reference in both directions, so the caller reads the key
        /// code from it after the call.
        /// </summary>
        public virtual extern int GetAccelKey([In()] int Index, [In(), Out()] ref int VirtKeyCode);

        public virtual extern int Bitmap
        {
            // The int carries an OLE_HANDLE as the type library defines it, so callers treat it as
            // a handle value rather than a number.
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }

        public virtual extern int Cursor
        {
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }

        public virtual extern void OnMouseDown([In()] int Button, [In()] int Modifiers, [In()] int X, [In()] int Y);

        public virtual extern void OnMouseMove([In()] int Button, [In()] int Modifiers, [In()] int X, [In()] int Y);

        public virtual extern void OnMouseUp([In()] int Button, [In()] int Modifiers, [In()] int X, [In()] int Y);

        public virtual extern void OnDblClick();

        public virtual extern void OnKeyDown([In()] int VirtKeyCode, [In()] int Modifiers);

        public virtual extern void OnKeyUp([In()] int VirtKeyCode, [In()] int Modifiers);

        public virtual extern bool OnContextMenu([In()] int X, [In()] int Y);

        /// <summary>
        /// This overload takes a device-context handle, so it is resolved separately from the
        /// parameterless Refresh of ISurveyEditorTool.
        /// </summary>
        public virtual extern void Refresh([In()] [ComAliasName("stdole.OLE_HANDLE")] int hDC);
        
        // IActiveObjectEditingState Members 
        
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectEditingState EditingState
        {
            get;
        }

        public virtual extern string EditingStateText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The result has the same enum type as EditingState.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectEditingState UpdateEditing();
        
        // IActiveObjectDataState Members 
        
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectDataState DataState
        {
            get;
        }

        public virtual extern string DataStateText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The result has the same enum type as DataState.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectDataState UpdateData();
        
        // ISurveyEditorEvents Members 
        
        public virtual extern void TargetSurveyChanged();

        public virtual extern void ActiveResultSetChanged();

        public virtual extern void ActiveObjectChanged();

        public virtual extern void ResultSetStackChanged();

        public virtual extern void OnStartEditing();

        /// <summary>
        /// Save tells the object whether the edit session that is ending should be kept.
        /// </summary>
        public virtual extern void OnStopEditing([In()] bool Save);

        public virtual extern void OnSaveEdits();

        public virtual extern void OnUndo();

        public virtual extern void OnRedo();

        public virtual extern void OnAbort();

        public virtual extern void ExplorerStateChanged();

        /// <summary>
        /// The type argument shows which unit-of-measure format was changed.
        /// </summary>
        public virtual extern void UOMFormatChanged([In()] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type);

        public virtual extern void SpatialReferenceChanged();
    }
}

#pragma warning restore 1591
