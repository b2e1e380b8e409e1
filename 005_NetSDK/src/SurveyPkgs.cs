/*
 * Declares runtime-callable wrappers for two survey COM classes, COGOAdjustmentClass_2 and
 * COGOAdjustmentToolClass, so managed code can create and drive them. Each class is marked
 * ComImport with a fixed CLSID, so constructing it makes the CLR create that COM object, and every
 * extern member forwards to it with no managed body. The adjustment class exposes survey-object
 * storage, relationship queries and computation state, and raises compute events through a COM
 * connection point. The tool class gathers editor-tool, map-tool and explorer-detail-view entry
 * points, so one object receives mouse, keyboard, painting and selection calls from its host.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;
namespace ESRI.ArcGIS.SurveyPkgs
{

	#region Explicit CoClass
	/// <summary>
	/// ClassInterface 0 is ClassInterfaceType.None, so callers reach members only through the
	/// listed interfaces. The ComSourceInterfaces string is a null-separated list ending in a
	/// double null, and it names the event source that backs the two events at the end of the
	/// class.
	/// </summary>
	[ComImport , TypeLibType((short)2) , ClassInterface((short)0) , Guid("EB09BE00-5F95-4C4A-ADE6-801DF65F29F6") , ComSourceInterfaces("ESRI.ArcGIS.SurveyPkgs.ICOGOComputationEvents\0\0")]
	public class COGOAdjustmentClass_2 : COGOAdjustment , ESRI.ArcGIS.SurveyExt.ISurveyObject , ICOGOComputationEvents_Event , ESRI.ArcGIS.SurveyExt.IComputation , ICOGOComputation , ICOGOAdjustment , ICOGOObject
	{
		/// <summary>
		/// The public virtual members let code call the wrapper directly. The explicit
		/// implementations further down serve calls made through the ISurveyObject and IComputation
		/// interface types, and both reach the same COM object.
		/// </summary>
		public virtual extern  esriSurveyObjectType SurveyObjectType
		{
			get;
		}

		public virtual extern  ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef
		{
			// MarshalAs Interface returns a COM interface pointer wrapped as a managed reference,
			// not a copied value.
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern  ISurveyClass SurveyClass
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern  ISurvey Survey
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern  ESRI.ArcGIS.SurveyExt.IEnumSurvey SurveyReferences
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// set_Value and get_Value form an indexed accessor pair that exchanges VARIANT values
		/// (UnmanagedType.Struct). The ISurveyObject indexer further down exposes the same pair as
		/// this[Index].
		/// </summary>
		public virtual extern  void set_Value([In] int Index, [In , MarshalAs(UnmanagedType.Struct)] object Value);

		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern  object get_Value([In] int Index);

		public virtual extern  int ID
		{
			get;
		}

		public virtual extern  int SurveyClassID
		{
			get;
		}

		public virtual extern  int SurveyID
		{
			get;
		}

		public virtual extern  int LatestModified
		{
			get;
		}

		/// <summary>
		/// Store, Delete and the Is* queries act on the object's persisted state inside the COM
		/// component. Whether a store or delete succeeds is known only from the COM call, which
		/// reports failure as an exception.
		/// </summary>
		public virtual extern  void Store();

		public virtual extern  void Delete();

		public virtual extern  bool IsNew();

		public virtual extern  bool IsDeleted();

		public virtual extern  bool IsDirty();

		public virtual extern  bool IsReferenced([In , MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

		public virtual extern  bool IsLocked();

		/// <summary>
		/// The four relationship accessors each take an object type and an integer role and hand
		/// back a COM enumerator or object. They follow the COM property-with-arguments style,
		/// which C# shows as get_ methods.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.SurveyExt.IEnumRel get_Rels([In] esriSurveyObjectType Type, [In] int Role);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.SurveyExt.IEnumRelData get_RelsData([In] esriSurveyObjectType Type, [In] int Role);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);

		/// <summary>
		/// Explicit ISurveyObject members repeat the public ones, so calls through an
		/// ISurveyObject-typed reference still resolve on this wrapper.
		/// </summary>
		extern esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyObjectType
		{
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyObject.GeometryDef
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ISurveyClass ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClass
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ISurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.Survey
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.SurveyExt.IEnumSurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyReferences
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The indexer stands for the Value property with an index argument, the same member that
		/// set_Value and get_Value reach.
		/// </summary>
		extern object ESRI.ArcGIS.SurveyExt.ISurveyObject.this[int Index] { get; set; }

		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.ID
		{
			get;
		}

		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClassID
		{
			get;
		}

		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyID
		{
			get;
		}

		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.LatestModified
		{
			get;
		}

		/// <summary>
		/// Explicit IComputation members cover the same storage and relationship operations when
		/// the object is held as an IComputation.
		/// </summary>
		extern void ESRI.ArcGIS.SurveyExt.IComputation.Store();

		extern void ESRI.ArcGIS.SurveyExt.IComputation.Delete();

		extern bool ESRI.ArcGIS.SurveyExt.IComputation.IsNew();

		extern bool ESRI.ArcGIS.SurveyExt.IComputation.IsDeleted();

		extern bool ESRI.ArcGIS.SurveyExt.IComputation.IsDirty();

		extern bool ESRI.ArcGIS.SurveyExt.IComputation.IsReferenced([In , MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

		extern bool ESRI.ArcGIS.SurveyExt.IComputation.IsLocked();

		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumRel ESRI.ArcGIS.SurveyExt.IComputation.get_Rels([In] esriSurveyObjectType Type, [In] int Role);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumRelData ESRI.ArcGIS.SurveyExt.IComputation.get_RelsData([In] esriSurveyObjectType Type, [In] int Role);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.IComputation.get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISurveyObject ESRI.ArcGIS.SurveyExt.IComputation.get_RelObject([In] int ObjID, [In] int ClassID);

		/// <summary>
		/// From here on, the members belong to the computation interfaces: modification counters,
		/// parent and child computation links, and the compute cycle.
		/// </summary>
		public virtual extern  int LatestComputed
		{
			get;
		}

		public virtual extern  ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ParentComputations
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern  ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ChildComputations
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// StateMask is a bit mask, and the integer that comes back is computed entirely by the COM
		/// object.
		/// </summary>
		public virtual extern  int CheckState([In] int StateMask);

		/// <summary>
		/// Compute receives the set of modified survey objects and returns an
		/// esriSurveyComputationStateFlag that describes the result.
		/// </summary>
		public virtual extern  esriSurveyComputationStateFlag Compute([In , MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.SurveyExt.ISurveyObjectSet ModObjs);

		public virtual extern  void SetComputed();

		public virtual extern  bool IsOutOfDate();

		public virtual extern  void RefreshData();
		/// <summary>
		/// Adding the first handler to either event makes the CLR connect to the COM event source
		/// named in the class attributes.
		/// </summary>
		public virtual extern event ICOGOComputationEvents_OnBeforeComputeEventHandler OnBeforeCompute;
		public virtual extern event ICOGOComputationEvents_OnAfterComputeEventHandler OnAfterCompute;
	}
	#endregion

	#region Explicit CoClass
	/// <summary>
	/// Carries no event source, so unlike the adjustment class this wrapper raises no events.
	/// </summary>
	[ComImport , TypeLibType((short)2) , ClassInterface((short)0) , Guid("F97F3022-E657-483A-9FE8-0EDF8CBBCE8B")]
	public class COGOAdjustmentToolClass : COGOAdjustmentTool , ISurveyEditorTool , ESRI.ArcGIS.SurveyExt.IMapTool , ESRI.ArcGIS.SurveyExt.ISurveyExplorerDetailView
	{
		/// <summary>
		/// The site and editor are passed in as COM interface pointers, which ties the tool to its
		/// host editor.
		/// </summary>
		public virtual extern  void Create([In , MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.SurveyExt.ISurveyEditorToolSite Site, [In , MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyEditor Editor);

		/// <summary>
		/// Set-only property, so the wrapper offers no way to read the read-only mode back.
		/// </summary>
		public virtual extern  bool ReadOnly
		{
			[param: In]
			set;
		}

		public virtual extern  void Init();

		public virtual extern  void Shutdown();

		public virtual extern  void Refresh();

		public virtual extern  string ObjectName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern  bool SupportsNewObject();

		public virtual extern  bool CanHandle([In , MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.SurveyExt.ISurveyObject Object);

		public virtual extern  bool CanCreateNewObject();

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.SurveyExt.ISurveyObject CreateNewObject();

		public virtual extern  bool CanCreateFeature();

		public virtual extern  bool CreateFeature
		{
			[param: In]
			set;
			get;
		}

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.esriSystem.IArray Output();

		/// <summary>
		/// Category is an in/out BSTR, so the string the caller passes can come back changed,
		/// alongside the integer return value.
		/// </summary>
		public virtual extern  int GetMapToolCategory([In , Out , MarshalAs(UnmanagedType.BStr)] ref string Category);

		public virtual extern  int GetMapToolPriority();

		public virtual extern  void Activate();

		public virtual extern  bool Deactivate();

		public virtual extern  int AccelKeyCount
		{
			get;
		}

		/// <summary>
		/// Fills VirtKeyCode through the ref parameter for the accelerator at Index, and its range
		/// is set by AccelKeyCount.
		/// </summary>
		public virtual extern  int GetAccelKey([In] int Index, [In , Out] ref int VirtKeyCode);

		/// <summary>
		/// Bitmap and Cursor return OLE_HANDLE values carried as 32-bit ints.
		/// </summary>
		public virtual extern  int Bitmap
		{
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}

		public virtual extern  int Cursor
		{
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}

		public virtual extern  void OnMouseDown([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);

		public virtual extern  void OnMouseMove([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);

		public virtual extern  void OnMouseUp([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);

		public virtual extern  void OnDblClick();

		public virtual extern  void OnKeyDown([In] int VirtKeyCode, [In] int Modifiers);

		public virtual extern  void OnKeyUp([In] int VirtKeyCode, [In] int Modifiers);

		public virtual extern  bool OnContextMenu([In] int X, [In] int Y);

		/// <summary>
		/// A second Refresh, separate from the parameterless one, that takes a device-context
		/// handle as an OLE_HANDLE int. The two are told apart by signature.
		/// </summary>
		public virtual extern  void Refresh([In , ComAliasName("stdole.OLE_HANDLE")] int hDC);

		public virtual extern  int hWnd
		{
			get;
		}

		/// <summary>
		/// Width is an in/out argument and the method also returns an int, so a caller needs both
		/// values.
		/// </summary>
		public virtual extern  int GetInitialSize([In , Out] ref int Width);

		public virtual extern  bool SetFocusFromContext();

		public virtual extern  bool TranslateMnemonic([In] int KeyCode, [In] int Modifiers);

		public virtual extern  bool HasSelection();

		/// <summary>
		/// Returns a result-set definition from the COM object as an interface pointer.
		/// </summary>
		public virtual extern  ESRI.ArcGIS.SurveyExt.IResultSetDef Selection
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	#endregion
} // namespace 
