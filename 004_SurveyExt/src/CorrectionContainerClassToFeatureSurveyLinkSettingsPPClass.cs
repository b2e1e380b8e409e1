/*
 * Managed declarations for a survey extension's COM coclasses and the dispatch-ID numbers of its
 * controls. Each class is marked ComImport with a fixed Guid, so `new` asks COM for that coclass.
 * The runtime forwards every extern member to the native object, and none has a managed body. The
 * classes hold no managed fields, so all state lives in the native object, and call order follows
 * the implemented interfaces: a command gets OnCreate first, and a property page gets SetPageSite
 * and SetObjects before Activate. The enums give the numbers that late-bound callers and event
 * sinks use to reach members through IDispatch.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Wraps a native correction container. ClassInterfaceType.None means no class interface is
	/// generated, so callers reach it through ICorrectionContainer or CorrectionContainer. Next
	/// returns its ICorrection as a COM interface pointer, which the runtime wraps in a callable
	/// wrapper.
	/// </summary>
	[Guid("5F6F5FC6-F435-11D3-93AE-009027BE2299")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class CorrectionContainerClass : CorrectionContainer, ICorrectionContainer
	{
		
		
		// Methods
		
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ICorrection Next();
		
		/// <summary>
		/// The class has no fields, so any position that Reset and Next move through is kept in the
		/// native object, and every holder of this instance shares it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
	}
	
	/// <summary>
	/// These are dispatch IDs for IPropertyEdit members. IDispatch goes by the numeric value, not
	/// the position in the enum, so Text is reached with 19 even though it is listed before the
	/// members numbered 1 to 18. Renumbering a member sends late-bound calls to a different member.
	/// </summary>
	[Guid("5CE2D8F1-AA61-11D4-BA7C-FAD3D6000000")]
	public enum DISPID_IPropertyEdit
	{
		
		DISPID_IPropertyEdit_Text = 19,
		
		DISPID_IPropertyEdit_Clear = 20,
		
		DISPID_IPropertyEdit_IsBeingEdited = 21,
		
		DISPID_IPropertyEdit_EatEscRet = 22,
		
		/// <summary>
		/// Numbering restarts at 1 here and runs in sequence down to Value at 18.
		/// </summary>
		DISPID_IPropertyEdit_SyntaxColoring = 1,
		
		DISPID_IPropertyEdit_LockedColor = 2,
		
		DISPID_IPropertyEdit_ErrorColor = 3,
		
		DISPID_IPropertyEdit_Locked = 4,
		
		DISPID_IPropertyEdit_BorderStyle = 5,
		
		DISPID_IPropertyEdit_TabNavigation = 6,
		
		DISPID_IPropertyEdit_ToolTip = 7,
		
		DISPID_IPropertyEdit_HeaderVisible = 8,
		
		DISPID_IPropertyEdit_ResizeColumns = 9,
		
		DISPID_IPropertyEdit_GridLines = 10,
		
		DISPID_IPropertyEdit_RowHeight = 11,
		
		DISPID_IPropertyEdit_LeftColumnWidth = 12,
		
		DISPID_IPropertyEdit_RightColumnWidth = 13,
		
		DISPID_IPropertyEdit_LeftColumnCaption = 14,
		
		DISPID_IPropertyEdit_RightColumnCaption = 15,
		
		/// <summary>
		/// AddProperty, Domain and Value take 16 to 18, and the first block takes 19 to 22, so the
		/// enum covers 1 to 22 with no gaps or duplicates.
		/// </summary>
		DISPID_IPropertyEdit_AddProperty = 16,
		
		DISPID_IPropertyEdit_Domain = 17,
		
		DISPID_IPropertyEdit_Value = 18,
	}
	
	/// <summary>
	/// An event sink gets these dispatch IDs when the editor raises PropertyModified (1) or
	/// ValidateProperty (2). A sink that switches on the number must use the same values.
	/// </summary>
	[Guid("4C4F4A91-AA6C-11D4-BA7C-FAD3D6000000")]
	public enum DISPID_IPropertyEditEvents
	{
		
		DISPID_IPropertyEditEvents_PropertyModified = 1,
		
		DISPID_IPropertyEditEvents_ValidateProperty = 2,
	}
	
	/// <summary>
	/// Dispatch IDs for ISurveyObjectIdent cover 1 to 32 with no gaps: the block listed first takes
	/// 30 to 32, the middle block takes 9 to 29 and the last block takes 1 to 8.
	/// </summary>
	[Guid("299A3F91-A47A-11D4-BA75-16330E000000")]
	public enum DISPID_ISurveyObjectIdent
	{
		
		/// <summary>
		/// ReadOnly is listed first but has the highest number, 32.
		/// </summary>
		DISPID_ISurveyObjectIdent_ReadOnly = 32,
		
		DISPID_ISurveyObjectIdent_Text = 30,
		
		DISPID_ISurveyObjectIdent_MiniBrowser = 31,
		
		DISPID_ISurveyObjectIdent_SyntaxColoring = 9,
		
		DISPID_ISurveyObjectIdent_LockedColor = 10,
		
		DISPID_ISurveyObjectIdent_ErrorColor = 11,
		
		DISPID_ISurveyObjectIdent_ToolTip = 12,
		
		DISPID_ISurveyObjectIdent_ObjectFeedback = 13,
		
		DISPID_ISurveyObjectIdent_IdentMethod = 14,
		
		DISPID_ISurveyObjectIdent_AutoExpandField = 15,
		
		DISPID_ISurveyObjectIdent_InitByClass = 16,
		
		DISPID_ISurveyObjectIdent_InitByObject = 17,
		
		DISPID_ISurveyObjectIdent_Clear = 18,
		
		DISPID_ISurveyObjectIdent_RefreshText = 19,
		
		DISPID_ISurveyObjectIdent_AddClass = 20,
		
		DISPID_ISurveyObjectIdent_SetFieldDef = 21,
		
		DISPID_ISurveyObjectIdent_GetSelectedClass = 22,
		
		DISPID_ISurveyObjectIdent_GetFieldDef = 23,
		
		DISPID_ISurveyObjectIdent_FieldData = 24,
		
		DISPID_ISurveyObjectIdent_FieldText = 25,
		
		DISPID_ISurveyObjectIdent_FieldTextValid = 26,
		
		DISPID_ISurveyObjectIdent_IdentState = 27,
		
		DISPID_ISurveyObjectIdent_IdentObject = 28,
		
		DISPID_ISurveyObjectIdent_IdentObjectID = 29,
		
		/// <summary>
		/// The border, style, list, lock, tab and separator settings take the lowest IDs, 1 to 8.
		/// </summary>
		DISPID_ISurveyObjectIdent_BorderStyle = 1,
		
		DISPID_ISurveyObjectIdent_ControlStyle = 2,
		
		DISPID_ISurveyObjectIdent_MaxListItems = 3,
		
		DISPID_ISurveyObjectIdent_VisibleListItems = 4,
		
		DISPID_ISurveyObjectIdent_Locked = 5,
		
		DISPID_ISurveyObjectIdent_TabNavigation = 6,
		
		DISPID_ISurveyObjectIdent_SeparatorStyle = 7,
		
		DISPID_ISurveyObjectIdent_SeparatorText = 8,
	}

	/// <summary>
	/// These are the four event dispatch IDs, 1 to 4, raised by the identification control and
	/// matched by number in an event sink.
	/// </summary>
	[Guid("436FC311-A47A-11D4-BA75-16330E000000")]
	public enum DISPID_ISurveyObjectIdentEvents
	{
		
		DISPID_ISurveyObjectIdentEvents_ClassSelectionChanged = 1,

		DISPID_ISurveyObjectIdentEvents_FieldChanged = 2,

		DISPID_ISurveyObjectIdentEvents_EnterFocus = 3,

		DISPID_ISurveyObjectIdentEvents_KillFocus = 4,
	}
	
	/// <summary>
	/// Dispatch IDs for ISurveyTree cover 1 to 12: the four methods take 9 to 12 and the display
	/// settings after them take 1 to 8.
	/// </summary>
	[Guid("93CCF931-1E10-11D5-BAF7-B48B8E000000")]
	public enum DISPID_ISurveyTree
	{
		

		DISPID_ISurveyTree_SetSurveys = 9,
		
		DISPID_ISurveyTree_GetSurveys = 10,
		
		DISPID_ISurveyTree_GetSelectedItem = 11,
		
		DISPID_ISurveyTree_SelectAllItems = 12,
		
		DISPID_ISurveyTree_BorderStyle = 1,

		DISPID_ISurveyTree_Checkmarks = 2,
		
		DISPID_ISurveyTree_ShowSelAlways = 3,
		
		DISPID_ISurveyTree_ShowAllFolders = 4,
		
		DISPID_ISurveyTree_ListMode = 5,
		
		DISPID_ISurveyTree_VisibleSurveys = 6,
		
		DISPID_ISurveyTree_EnableMoveItems = 7,
		
		DISPID_ISurveyTree_ToolTip = 8,
	}

	/// <summary>
	/// These are the three event dispatch IDs, 1 to 3, that an event sink receives from the survey
	/// tree.
	/// </summary>
	[Guid("C93632F1-1E10-11D5-BAF7-B48B8E000000")]
	public enum DISPID_ISurveyTreeEvents
	{
		
		DISPID_ISurveyTreeEvents_OnDblclckItem = 1,

		DISPID_ISurveyTreeEvents_SelectedItemChanged = 2,
		
		DISPID_ISurveyTreeEvents_SurveyMarkChanged = 3,
	}

	/// <summary>
	/// Dispatch IDs for IUOMControl cover 1 to 11: Value through Clear take 4 to 11, and
	/// BorderStyle, Appearance and Format take 1 to 3.
	/// </summary>
	[Guid("0CB69633-98D1-11D5-9938-00105A904F94")]
	public enum DISPID_IUOMControl
	{
		
		DISPID_IUOMControl_Value = 4,
		
		DISPID_IUOMControl_Text = 5,
		
		/// <summary>
		/// SetLimits and GetLimits have separate IDs, 6 and 7, and a late-bound caller picks
		/// between them by number only.
		/// </summary>
		DISPID_IUOMControl_SetLimits = 6,
		
		DISPID_IUOMControl_GetLimits = 7,
		
		DISPID_IUOMControl_InvalidTextColor = 8,
		
		DISPID_IUOMControl_InvalidBkgndColor = 9,
		
		DISPID_IUOMControl_ReadOnly = 10,
		
		DISPID_IUOMControl_Clear = 11,

		DISPID_IUOMControl_BorderStyle = 1,

		DISPID_IUOMControl_Appearance = 2,

		DISPID_IUOMControl_Format = 3,
	}

	/// <summary>
	/// These are the three event dispatch IDs, 1 to 3, sent to sinks of the unit control.
	/// </summary>
	[Guid("66220207-A1C1-11D5-9240-00508B48AE82")]
	public enum DISPID_IUOMControlEvents
	{
		
		DISPID_IUOMControlEvents_ValueChanged = 1,
		
		DISPID_IUOMControlEvents_EnterFocus = 2,
		
		DISPID_IUOMControlEvents_KillFocus = 3,
	}
	
	/// <summary>
	/// A native menu that implements IMenuDef and IShortcutMenu directly and has no class interface
	/// of its own. GetItemInfo receives the caller's IItemDef for position pos as an input
	/// reference, and ItemCount reports how many positions there are.
	/// </summary>
	[Guid("F8CDC229-2179-49FA-B580-8B7C8E2F893A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class DataMenuClass : DataMenu, ESRI.ArcGIS.SystemUI.IMenuDef, ESRI.ArcGIS.Framework.IShortcutMenu
	{
		
		
		// Methods
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([In()] int pos, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.IItemDef itemDef);
		
		// Properties
		
		public virtual extern int ItemCount {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		
		/// <summary>
		/// Name and Caption come back as COM BSTRs, and the marshaler turns them into managed
		/// strings.
		/// </summary>
		public virtual extern string Name {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string Caption {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
	}

	/// <summary>
	/// A native command under its own Guid. In the ICommand protocol the host calls OnCreate with
	/// its hook, marshaled as IDispatch, before it reads Enabled or calls OnClick.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("C180A6F8-24CB-49FF-878F-06F1EBCFC9E7")]
	[ComImport()]
	public class DeleteSurveyObjectCmdClass : DeleteSurveyObjectCmd, ESRI.ArcGIS.SystemUI.ICommand
	{
		
		
		// Methods
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch)] [In()] object hook);
		
		/// <summary>
		/// OnClick has no PreserveSig, so a failing HRESULT from the native side surfaces as a
		/// managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		
		// Properties
		
		public virtual extern bool Enabled {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		
		public virtual extern bool Checked {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		
		public virtual extern string Name {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string Caption {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string Tooltip {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string Message {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string HelpFile {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern int HelpContextID {[MethodImpl(MethodImplOptions.InternalCall)] get;}

		/// <summary>
		/// Bitmap is an OLE_HANDLE typed as int. ComAliasName only records the type-library alias,
		/// so the value marshals as a plain 32-bit integer.
		/// </summary>
		public virtual extern int Bitmap {[MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get;}
		
		public virtual extern string Category {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
	}
	
	/// <summary>
	/// This has the same ICommand members as DeleteSurveyObjectCmdClass. Its different Guid makes
	/// `new` create a different native command.
	/// </summary>
	[Guid("7B9E052B-7D0F-4E4C-9B34-50E3EF4EB643")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class EnableEditSketchCommandClass : EnableEditSketchCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
		
		
		// Methods
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch)] [In()] object hook);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		
		// Properties
		
		public virtual extern bool Enabled {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		
		public virtual extern bool Checked {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		
		public virtual extern string Name {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string Caption {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string Tooltip {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string Message {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string HelpFile {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern int HelpContextID {[MethodImpl(MethodImplOptions.InternalCall)] get;}

		public virtual extern int Bitmap {[MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get;}
		
		public virtual extern string Category {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
	}
	
	/// <summary>
	/// This has the same ICommand layout again under its own Guid. The Guid and the coclass
	/// interface are the only things that tell these command wrappers apart.
	/// </summary>
	[Guid("28BCF803-9069-11D4-BA5C-7237F8000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class FC2SDSLinkCmdClass : FC2SDSLinkCmd, ESRI.ArcGIS.SystemUI.ICommand
	{
		
		
		// Methods
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch)] [In()] object hook);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		
		// Properties
		
		public virtual extern bool Enabled {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		
		public virtual extern bool Checked {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		
		public virtual extern string Name {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string Caption {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string Tooltip {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string Message {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern string HelpFile {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		public virtual extern int HelpContextID {[MethodImpl(MethodImplOptions.InternalCall)] get;}

		public virtual extern int Bitmap {[MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get;}
		
		public virtual extern string Category {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
	}

	/// <summary>
	/// A property page coclass that follows the IPropertyPage protocol. SetPageSite hands over the
	/// site, SetObjects passes the objects to edit, and Activate creates the page window under
	/// hWndParent inside pRect.
	/// </summary>
	[Guid("28BCF801-9069-11D4-BA5C-7237F8000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class FeatureClassSDSLinkPPClass : FeatureClassSDSLinkPP, ESRI.ArcGIS.Framework.IPropertyPage
	{
		
		
		// Methods
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface)] [In()] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);
		
		/// <summary>
		/// bModal is an int carrying a COM BOOL, so any nonzero value means modal. hWndParent and
		/// pRect are passed by reference as native structures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In()] [ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [In()] ref ESRI.ArcGIS.Display.tagRECT pRect, [In()] int bModal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);
		
		/// <summary>
		/// cObjects is an unsigned count of the objects offered through ppUnk, which is marshaled
		/// by reference as IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In()] uint cObjects, [MarshalAs(UnmanagedType.IUnknown)] [In()] ref object ppUnk);
		
		/// <summary>
		/// nCmdShow takes a Win32 show-window code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In()] uint nCmdShow);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In()] ref ESRI.ArcGIS.Display.tagRECT pRect);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		
		/// <summary>
		/// In the protocol, Apply writes pending page edits back to the objects given in
		/// SetObjects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		
		/// <summary>
		/// pszHelpDir is marshaled as a null-terminated UTF-16 string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr)] [In()] string pszHelpDir);
		
		/// <summary>
		/// pMsg is passed by reference, so the page can examine a keyboard message before the host
		/// handles it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In()] ref ESRI.ArcGIS.Framework.tagMSG pMsg);
	}
	
	/// <summary>
	/// This has the same IPropertyPage members as FeatureClassSDSLinkPPClass, and only the Guid
	/// selects a different native page. The attribute order on hWndParent does not affect
	/// marshaling.
	/// </summary>
	[Guid("6AFD044C-947E-11D4-91F5-00508B48AE82")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class FeatureSurveyLinkSettingsPPClass : FeatureSurveyLinkSettingsPP, ESRI.ArcGIS.Framework.IPropertyPage
	{
		
		
		// Methods
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface)] [In()] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] [In()] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [In()] ref ESRI.ArcGIS.Display.tagRECT pRect, [In()] int bModal);
		
		/// <summary>
		/// In the protocol, Deactivate removes the window that Activate created, so Show and Move
		/// need another Activate afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In()] uint cObjects, [MarshalAs(UnmanagedType.IUnknown)] [In()] ref object ppUnk);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In()] uint nCmdShow);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In()] ref ESRI.ArcGIS.Display.tagRECT pRect);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr)] [In()] string pszHelpDir);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In()] ref ESRI.ArcGIS.Framework.tagMSG pMsg);
	}
}
