/*
 * Declares the managed COM interop view of a survey editing extension: interfaces that native code
 * and its tools implement or call, plus delegates that match the editor event methods. Each
 * interface is ComImport with a fixed GUID and an IUnknown layout, so calls go through vtable
 * slots taken from member declaration order, not by name or DispId. The editor gives out tools
 * through get_Tool, and each tool's Create receives a site and an ISurveyEditor. Both the site's
 * Input and the tool's Output return IArray. Explorer list rows fill a column enumerator in
 * GetColumns and then answer each column through GetText or GetValue.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Framework;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.SystemUI;
    using stdole;
    using ESRI.ArcGIS.Catalog;
    using ESRI.ArcGIS.Carto;
    
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Editor;
    using ESRI.ArcGIS.esriSystem;
    
    /// <summary>
    /// Defines an Operation in the Survey Editor undo/redo system.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B8C3FB3B-E855-40DD-A8F7-66784309CFC1")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    public interface ISurveyEditOperation : ESRI.ArcGIS.SystemUI.IOperation
    {
        #region Members
        /// <summary>
        /// The interface declares no members beyond these six. A ComImport interface's vtable holds
        /// only the members declared in it, so any slots inherited from IOperation have to be
        /// listed here first and in native order, or every later call lands on the wrong method.
        /// </summary>
        [DispId(1610678272)]
        string MenuString
        {
            // BStr makes the string cross as a BSTR, which the interop marshaller converts to a
            // managed string and frees.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// DispIds only matter for IDispatch late binding. Because this interface is IUnknown-only,
        /// calls use vtable order, so reordering these properties breaks callers even if the
        /// DispIds stay the same.
        /// </summary>
        [DispId(1610678273)]
        bool CanUndo
        {
            get;
        }
        
        [DispId(1610678274)]
        bool CanRedo
        {
            get;
        }
        
        /// <summary>
        /// Do, Undo and Redo have no parameters or return value, and PreserveSig is not set. A
        /// failing HRESULT from the native side therefore surfaces as an exception rather than a
        /// return code.
        /// </summary>
        void Do();
        
        void Undo();
        
        void Redo();
        #endregion
    }
    
    /// <summary>
    /// Provides access to members that control the Survey Editor Extension.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CBE2AE81-CF35-11D4-947B-009027BE2299")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    public interface ISurveyEditor
    {
        #region Members
        /// <summary>
        /// Name and ResultSetDef cross as a BSTR and an interface pointer, and ViewMode is a plain
        /// enum value. The int result comes back directly.
        /// </summary>
        int NewResultSet([In, MarshalAs(UnmanagedType.BStr)] string Name, 
                         [In, MarshalAs(UnmanagedType.Interface)] IResultSetDef ResultSetDef, 
                         [In()] esriSurveyResultSetViewMode ViewMode);
        
        void OpenResultSet([In()] int NewIndex);
        
        void RemoveResultSet([In()] int Index);
        
        /// <summary>
        /// FindResultSet is the only member here keyed by an ID. The other result-set members take
        /// an index, and get_ResultSetID goes from an index to an ID.
        /// </summary>
        int FindResultSet([In()] int ID);
        
        void StopOp();
        
        void ClearResultSets();
        
        /// <summary>
        /// The get_ prefix declares these as plain methods because C# cannot declare a
        /// parameterized property other than an indexer. A method declared this way takes the
        /// vtable slot a property getter would.
        /// </summary>
        int get_ResultSetID([In()] int Index);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ResultSetName([In()] int Index);
        
        esriSurveyResultSetViewMode get_ResultSetViewMode([In()] int Index);
        
        /// <summary>
        /// ActivateObject takes its int as NewIndex, the same parameter name OpenResultSet uses.
        /// </summary>
        void ActivateObject([In()] int NewIndex);
        
        /// <summary>
        /// The returned ISurveyEditorTool is the interface whose Create takes an ISurveyEditor
        /// together with an ISurveyEditorToolSite.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ISurveyEditorTool get_Tool([In()] int Index);
        #endregion
    }
    
    /// <summary>
    /// Contains the Survey Editor events.
    /// </summary>
    [ComImport()]
    [Guid("571139F1-CF39-11D4-947B-009027BE2299")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    public interface ISurveyEditorEvents
    {
        #region Members
        /// <summary>
        /// Every method here returns void. Only OnStopEditing and UOMFormatChanged carry data: a
        /// Save flag and an esriSurveyUOMType value.
        /// </summary>
        void TargetSurveyChanged();
        
        void ActiveResultSetChanged();
        
        void ActiveObjectChanged();
        
        void ResultSetStackChanged();
        
        void OnStartEditing();
        
        void OnStopEditing([In] bool Save);
        
        void OnSaveEdits();
        
        void OnUndo();
        
        void OnRedo();
        
        void OnAbort();
        
        void ExplorerStateChanged();
        
        void UOMFormatChanged([In()] esriSurveyUOMType Type);
        
        void SpatialReferenceChanged();
        #endregion
    }
    
    /// <summary>
    /// Each delegate below matches one ISurveyEditorEvents method by name and signature, and
    /// ComVisible(false) keeps it out of the COM type library. A managed handler for one of those
    /// events can therefore be typed with the matching delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_TargetSurveyChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_ActiveResultSetChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_ActiveObjectChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_ResultSetStackChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_OnStartEditingEventHandler();
    
    /// <summary>
    /// This delegate takes the same Save flag as OnStopEditing. It and the UOMFormatChanged
    /// delegate are the only ones with a parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_OnStopEditingEventHandler([In] bool Save);
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_OnSaveEditsEventHandler();
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_OnUndoEventHandler();
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_OnRedoEventHandler();
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_OnAbortEventHandler();
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_ExplorerStateChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_UOMFormatChangedEventHandler([In()] esriSurveyUOMType Type);
    
    [ComVisible(false)]
    public delegate void ISurveyEditorEvents_SpatialReferenceChangedEventHandler();
    
    /// <summary>
    /// Com interface for finding the Survey Editor Extension.
    /// </summary>
    [ComImport()]
    [Guid("FF403041-F23D-11D4-BAC0-106938000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    public interface ISurveyEditorExtensionManager
    {
        #region Members
        /// <summary>
        /// The lookup is keyed by a UID and returns a general IExtension. Other interfaces on the
        /// result are reached by casting, which performs a QueryInterface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IExtension FindExtension([In(), MarshalAs(UnmanagedType.Interface)] UID UID);
        #endregion
    }
    
    /// <summary>
    /// Provides access to the name, description and ID of a survey editor menu item.
    /// </summary>
    [ComImport()]
    [Guid("8906AA21-1868-11D5-BAF3-7E38D9000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    public interface ISurveyEditorMenuItem
    {
        #region Members
        /// <summary>
        /// Name, Description and ID are read-only. Name and Description come back as BSTRs, while
        /// ID is a plain int.
        /// </summary>
        [DispId(1610678272)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678273)]
        string Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678274)]
        int ID
        {
            get;
        }
        #endregion
    }
    
    /// <summary>
    /// Supports survey editor feedback
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D52D05C1-CF3A-11D4-947B-009027BE2299")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    public interface ISurveyEditorSketch
    {
        #region Members
        void StartOperation();
        
        void AbortOperation();
        
        /// <summary>
        /// StopOperation is the only member here that takes a string. StoreObject and AddObject
        /// each take one ISurveyObject, and the other members take nothing.
        /// </summary>
        void StopOperation([In, MarshalAs(UnmanagedType.BStr)] string Description);
        
        void UndoOperation();
        
        void RedoOperation();
        
        void StoreObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
        
        void AddObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
        
        void UpdateObjects();
        #endregion
    }
    
    /// <summary>
    /// This interface provides methods for discovering the capabilities of a Survey Tool and for 
    /// targeting it at a specific instance of a Survey Object.  
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [Guid("A5693321-DB30-11D4-BAAC-705471000000")]
    public interface ISurveyEditorTool
    {
        #region Members
        /// <summary>
        /// Create receives both the site and the editor, so a tool can call back through either.
        /// Init, Shutdown and Refresh take no arguments, so any state they work on is held by the
        /// tool after Create.
        /// </summary>
        void Create([In, MarshalAs(UnmanagedType.Interface)] ISurveyEditorToolSite Site, 
                    [In, MarshalAs(UnmanagedType.Interface)] ISurveyEditor Editor);
        
        void Init();
        
        void Shutdown();
        
        void Refresh();
        
        /// <summary>
        /// returns true if this tool supports the NewObject methods (includes SupportsNewObject, 
        /// CanCreateNewObject, CreateNewObject, and CanHandle)
        /// </summary>
        bool SupportsNewObject();
        
        /// <summary>
        /// returns true if this tool can handle the survey object
        /// </summary>
        bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
        
        /// <summary>
        /// Returns true if this tool can create a new Survey Object
        /// </summary>
        bool CanCreateNewObject();
        
        /// <summary>
        /// Creates a new Survey Object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ISurveyObject CreateNewObject();
        
        /// <summary>
        /// CanCreateFeature is declared apart from CanCreateNewObject and is not one of the
        /// NewObject methods listed above. Output returns an IArray, the same collection type the
        /// site's Input returns.
        /// </summary>
        bool CanCreateFeature();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray Output();
        #endregion
    }
    
    /// <summary>
    /// Provides communcation from a Survey Editor tool to the survey editor.
    /// Methods on this interface specify actions that can be taken by a tool.
    /// Methods can be call to indicate that a tool is activated or deactivated, or that
    /// the status of the editing state change, or the data has changed.
    /// </summary>
    [ComImport()]
    [Guid("AB854E81-EC60-11D4-BAB9-A08BA2000000")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISurveyEditorToolSite
    {
        #region Members
        /// <summary>
        /// Every member except Input is a parameterless notification with no result. Input is the
        /// only member that hands data back, as an IArray.
        /// </summary>
        void MapToolActivated();
        
        void MapToolDeactivated();
        
        void AccelKeysChanged();
        
        void EditSupportChanged();
        
        void EditingStateChanged();
        
        void DataStateChanged();
        
        void Completed();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray Input();
        #endregion
    }
    
    /// <summary>
    /// Manages the survey explorer.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("557F7921-CF3A-11D4-947B-009027BE2299")]
    public interface ISurveyExplorer
    {
        #region Members
        void Open();
        
        void Activate();
        
        void Close();
        
        void Refresh();
        
        bool HasSelection();
        
        /// <summary>
        /// DoSuspend is the only argument on this interface. The other members take nothing and
        /// return either nothing or a bool.
        /// </summary>
        void SuspendAcceleratorTracking([In] bool DoSuspend);
        #endregion
    }
    
    /// <summary>
    /// Defines a an object called in response to a context menu (right mouse click).
    /// </summary>
    [ComImport()]
    [Guid("69345C11-1867-11D5-BAF3-7E38D9000000")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISurveyExplorerActiveListRow
    {
        #region Members
        bool OnListContextMenu([In()] int X, [In()] int Y);
        #endregion
    }
    
    /// <summary>
    /// Provides access to details about a feature in the survey explorer detail panel.
    /// </summary>
    [ComImport()]
    [Guid("2B9DBF71-CF40-11D4-947B-009027BE2299")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    public interface ISurveyExplorerDetailView
    {
        #region Members
        /// <summary>
        /// Width is ref with In and Out, so the caller passes a starting width and reads back
        /// whatever the callee writes, in addition to the int return value.
        /// </summary>
        int GetInitialSize([In(), Out()] ref int Width);
        
        bool SetFocusFromContext();
        
        /// <summary>
        /// KeyCode and Modifiers cross as raw ints with no enum type attached.
        /// </summary>
        bool TranslateMnemonic([In()] int KeyCode, [In()] int Modifiers);
        
        bool HasSelection();
        #endregion
    }
    
    /// <summary>
    /// A single column in a list of survey explorer data.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [Guid("3B996DA1-1C47-11D5-BAF5-CAD001000000")]
    public interface ISurveyExplorerListColumn
    {
        #region Members
        [DispId(1610678272)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ISurveyExplorerListColumns.Add takes a name, a scalar reference, a UOM category and an
        /// ID, which are the same four values this interface exposes as properties.
        /// </summary>
        [DispId(1610678273)]
        IScalarReference ScalarReference
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610678274)]
        UID UOMCategory
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610678275)]
        int ID
        {
            get;
        }
        #endregion
    }
    
    /// <summary>
    /// An iterator for a ISurveyExplorerListColumn
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E1151A61-1C9F-11D5-BAF5-CAD001000000")]
    public interface ISurveyExplorerListColumns : IEnumSurveyExplorerListColumn
    {
        #region Members
        /// <summary>
        /// A ComImport interface's vtable holds only its own declared members. Any slots inherited
        /// from IEnumSurveyExplorerListColumn must come before Add in native order, or Add would be
        /// dispatched to the wrong slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ISurveyExplorerListColumn Next();
        
        void Reset();
        
        void Add([In, MarshalAs(UnmanagedType.BStr)] string Name, 
                 [In, MarshalAs(UnmanagedType.Interface)] IScalarReference ScalarReference, 
                 [In, MarshalAs(UnmanagedType.Interface)] UID UOMCategory, 
                 [In()] int ID);
        #endregion
    }
    
    /// <summary>
    /// Basic class for show information about a feature.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("6B299ED1-1C3F-11D5-BAF5-CAD001000000")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    public interface ISurveyExplorerListRow
    {
        #region Members
        /// <summary>
        /// Columns is passed by ref with In and Out, so the callee may replace the enumerator the
        /// caller passed, and the bool result comes back alongside it. An
        /// ISurveyExplorerListColumns object can be passed here because that interface derives from
        /// IEnumSurveyExplorerListColumn.
        /// </summary>
        bool GetColumns([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class, 
                        [In, Out, MarshalAs(UnmanagedType.Interface)] ref IEnumSurveyExplorerListColumn Columns);
        
        /// <summary>
        /// Init gives the row an object name and the ISurveyObject. GetText and GetValue then each
        /// take one column.
        /// </summary>
        void Init([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, 
                  [In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetText([In, MarshalAs(UnmanagedType.Interface)] ISurveyExplorerListColumn Column);
        
        /// <summary>
        /// Struct marshals the result as a VARIANT, so the value can be any automation type, such
        /// as a number, a string or an empty value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISurveyExplorerListColumn Column);
        #endregion
    }
    
    /// <summary>
    /// Defines the methods required to implement a Survey Task.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("371F7B7A-B9DB-11D5-9982-00105A904F94")]
    public interface ISurveyExtension
    {
        #region Members
        [DispId(1610678272)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Init receives an ISurveyHelper, while Shutdown takes nothing. Name is read-only and
        /// comes back as a BSTR.
        /// </summary>
        void Init([In, MarshalAs(UnmanagedType.Interface)] ISurveyHelper Helper);
        
        void Shutdown();
        #endregion
    }
    
    /// <summary>
    /// provides default survey device sendup type for different observation type
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F7955452-8827-4D19-A341-26C13815F226")]
    public interface ISurveyExtensionDevice
    {
        #region Members
        /// <summary>
        /// IndexerName exposes this read-only indexer as a property named DefaultSurveyDeviceType.
        /// It maps an esriSurveyObservationType value to an esriSurveyDeviceSetupType value.
        /// </summary>
        [IndexerName("DefaultSurveyDeviceType")]
        [DispId(1610678272)]
        esriSurveyDeviceSetupType this[[In()] esriSurveyObservationType eObservationType]
        {
            get;
        }
        #endregion
    }
    
    /// <summary>
    /// Provides access to the list of Survey Tasks.
    /// </summary>
    [ComImport()]
    [Guid("371F7B74-B9DB-11D5-9982-00105A904F94")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    public interface ISurveyExtensionManager
    {
        #region Members
        /// <summary>
        /// ExtensionCount and the Extension indexer let a caller read extensions by position.
        /// FindExtension instead takes a UID named ExtClsid.
        /// </summary>
        [DispId(1610678272)]
        int ExtensionCount
        {
            get;
        }
        
        [IndexerName("Extension")]
        [DispId(1610678273)]
        ISurveyExtension this[[In()] int Index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [return: MarshalAs(UnmanagedType.Interface)]
        ISurveyExtension FindExtension([In(), MarshalAs(UnmanagedType.Interface)] UID ExtClsid);
        #endregion
    }
    
    /// <summary>
    /// Draws Survey Editor UI feedback to a graphics display.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D37B6C81-F198-11D4-9BED-00C04F5AAA62")]
    public interface ISurveyFeedback
    {
        #region Members
        /// <summary>
        /// Init takes an AppRef, and DrawFeedback, EraseFeedback and ResetFeedback take no
        /// arguments. Whatever those three draw or erase therefore comes from state the
        /// implementation holds after Init.
        /// </summary>
        void Init([In(), MarshalAs(UnmanagedType.Interface)] AppRef Application);
        
        void DrawFeedback();
        
        void EraseFeedback();
        
        void ResetFeedback();
        #endregion
    }
}
