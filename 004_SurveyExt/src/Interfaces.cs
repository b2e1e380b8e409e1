/*
 * Declares .NET views of COM interfaces for a geodatabase survey extension, so managed code can
 * call survey folders, layers, locks, models and the survey manager through IUnknown vtables. Each
 * interface is ComImport with a fixed GUID, so the runtime uses that identity when it casts an
 * existing COM object to the interface. Member order in each declaration sets the vtable slot
 * order, so reordering, inserting or removing a member shifts every later call onto a different
 * native method. ISurveyFolder and ISurveyFolderDefEdit redeclare inherited members with new so
 * that those slots come before their own members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices; 
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyExt
{ 
    /// <summary>
    /// Outgoing event interface with a single parameterless callback, SelectionChanged.
    /// </summary>
    [ComImport]
    [Guid("EE311921-FD2E-11D4-BACB-BCF0C1000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyManagerEvents
    {
       void SelectionChanged();
    }

    /// <summary>
    /// Matches the parameterless SelectionChanged signature so that managed handlers can be
    /// attached, and ComVisible(false) keeps the delegate out of the COM-exposed types.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISurveyManagerEvents_SelectionChangedEventHandler();
    
    [ComImport]
    [Guid("EFA0ED81-8ADD-11D4-BA58-FC66BB000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyFolderDefEdit : ISurveyFolderDef
    {
       /// <summary>
       /// Name is redeclared so that it takes the vtable slot ahead of Assign, and it keeps the
       /// base-level DispId.
       /// </summary>
       [DispId(1610678272)]
       new string Name { get; }
       /// <summary>
       /// The other definition is passed as a raw COM interface pointer.
       /// </summary>
       void Assign([In, MarshalAs(UnmanagedType.Interface)] ISurveyFolderDef OtherDef);
    }

    [ComImport]
    [Guid("ECE6FB71-FB7F-11D4-BACB-BCF0C1000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyLayer
    {
      void AddSurvey(ISurvey Survey);
      void RemoveSurvey(ISurvey Survey);
      /// <summary>
      /// The sub-layer comes back through the ref argument, separate from the bool return value.
      /// </summary>
      bool GetSubLayer(int Index, ref ISurveySubLayer SubLayer);
      void AddSubLayer(ISurveySubLayer SubLayer, bool ShowInComposite);
      void InsertSubLayer(int Index, ISurveySubLayer SubLayer, bool ShowInComposite);
      void DeleteSubLayer(ISurveySubLayer SubLayer);
      void ClearSubLayers();
      void DrawingPropsChanged();
    }

    [ComImport]
    [Guid("B1496118-155D-11D4-BC12-204C4F4F5020")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyFolder : IDataset
    {
      /// <summary>
      /// The redeclared IDataset members keep DispIds from 1610678272 upward, and the folder's own
      /// members start at 1610743808, so the two groups never collide.
      /// </summary>
      [DispId(1610678272)]
      new string Name { get; }
      [DispId(1610678273)]
      new IName FullName { get; }
      [DispId(1610678274)]
      new string BrowseName { get; set; }
      [DispId(1610678276)]
      new esriDatasetType Type { get; }
      [DispId(1610678277)]
      new string Category { get; }
      [DispId(1610678278)]
      new IEnumDataset Subsets { get; }
      [DispId(1610678279)]
      new IWorkspace Workspace { get; }
      [DispId(1610678280)]
      new IPropertySet PropertySet { get; }
      /// <summary>
      /// These redeclared methods must stay in this position, before the folder-specific members,
      /// or every later slot moves.
      /// </summary>
      new bool CanCopy();
      new IDataset Copy(string copyName, IWorkspace copyWorkspace);
      new bool CanDelete();
      new void Delete();
      new bool CanRename();
      new void Rename(string Name);
      
      [DispId(1610743808)]
      ISurveyDataset SurveyDataset { get; }

      [DispId(1610743809)]
      int ID { get; }
      
      [DispId(1610743810)]
      ISurveyFolder ParentFolder { get; set; }

      [DispId(1610743812)]
      int ParentFolderID { get; }

      ISurvey CreateSurvey(string Name, ISpatialReference SpatialReference, IEnvelope Extent);

      ISurveyFolder CreateSurveyFolder(string Name);

      [DispId(1610743815)]
      bool IsDeleted { get; }
    }

    [ComImport]
    [Guid("B1496119-155D-11D4-BC12-204C4F4F5020")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface  ISurveyFolderContainer
    {
      /// <summary>
      /// IndexerName publishes the positional indexer under the name SurveyFolder instead of the
      /// default Item.
      /// </summary>
      [IndexerName("SurveyFolder")]
      [DispId(1610678272)]
      ISurveyFolder this[int Index] { get; }

      /// <summary>
      /// Lookups by ID and by name are declared as explicit get_ methods rather than as indexed
      /// properties.
      /// </summary>
      ISurveyFolder get_SurveyFolderByID(int ID);

      ISurveyFolder get_SurveyFolderByName(string Name);

      [DispId(1610678275)]
      int SurveyFolderCount { get; }

      [DispId(1610678276)]
      IEnumSurveyFolder SurveyFolders { get; }

      [DispId(1610678277)]
      IFields SystemFields { get; }

      int FindSystemField(int SFKey);
    }
    
    [ComImport]
    [Guid("371F7B78-B9DB-11D5-9982-00105A904F94")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyHelper
    {
      [DispId(1610678272)]
      ISurvey Survey { get; }
    }

    [ComImport]
    [Guid("241BEF16-CB7C-4035-8BAE-B879F421971D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyHelperEx
    {
      [DispId(1610678272)]
      ISurvey Survey { get; set; }
    }

    [ComImport]
    [Guid("BC60E3B8-8A34-49E6-94B5-AEA0A20FAE61")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyLock
    {
      [DispId(1610678272)]
      esriSurveyLockState LockState { get; }
      void RefreshLockState();
      [DispId(1610678274)]
      string LockedBy { get; }
      /// <summary>
      /// Typed as object so that whatever VARIANT the COM side returns arrives as a boxed value.
      /// </summary>
      [DispId(1610678275)]
      object Date { get; }
      [DispId(1610678276)]
      string Comment { get; set; }
      void Lock();
      void Unlock();
      void StartEditingLock();
      void StopEditingLock();
      /// <summary>
      /// The outcome of the check comes back only through the ref bool argument.
      /// </summary>
      void ValidateEditLock(ref bool pWasLockCorrected);
    }

    [ComImport]
    [Guid("5FA0D09E-069D-4289-BC9F-B86FCF63060B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyManager
    {
      void AddSurveyDataset(ISurveyDataset SurveyDataset);
      void AddSurvey(ISurvey Survey);
      void Clear();
      /// <summary>
      /// The parent window is passed as a plain int.
      /// </summary>
      void DoModal(int ParentWindow);
    }

    [ComImport]
    [Guid("C1146251-F281-11D4-BAC0-106938000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyModel
    {
      [DispId(1610678272)]
      string Name { get; }
      [DispId(1610678273)]
      string Description { get; }
      [DispId(1610678274)]
      UID ID { get; }
      [DispId(1610678275)]
      int ParentModelCount { get; }
      /// <summary>
      /// The ref argument receives the parent model's UID, and the return value gives its
      /// dependency type.
      /// </summary>
      esriSurveyModelDependencyType GetParentModelInfo(int Index, ref UID ID);
      [DispId(1610678277)]
      int SurveyClassDefCount { get; }
      /// <summary>
      /// Published under the indexer name SurveyClassDef and indexed by position.
      /// </summary>
      [IndexerName("SurveyClassDef")]
      [DispId(1610678278)]
      ISurveyClassDef this[int Index] { get; }
      [DispId(1610678279)]
      int SurveyExtensionCount { get; }
      /// <summary>
      /// The extension CLSID at a position is read through this explicit get_ method.
      /// </summary>
      UID get_SurveyExtensionClsid(int Index);
      [DispId(1610678281)]
      IFields SurveyFields { get; }
      /// <summary>
      /// The scalar reference comes back through the ref argument, and the return value is a UID.
      /// </summary>
      UID GetSurveyFieldSR(int Index, ref IScalarReference ScalarReference);
    }

    [ComImport]
    [Guid("7D6D465C-F237-11D4-BAC0-106938000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyModelSet
    {
      /// <summary>
      /// Append takes a survey model interface as its only argument and returns nothing.
      /// </summary>
      void Append(ISurveyModel Model);
    }
} 
