/*
 * Declares the creatable COM class behind the COGODeflAngleDistTool interface so managed code can
 * bind to the native tool object. No member has a managed body: each is extern with InternalCall,
 * so the runtime sends every call to the COM object's own implementation of the owning interface.
 * Members are grouped in regions by the six interfaces they implement. Strings cross the boundary
 * as BSTRs and objects as interface pointers, while handles and key or mouse values travel as
 * plain ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// ClassInterfaceType.None gives the class no interface of its own, so callers reach its
	/// members only through the implemented interfaces; the Guid is the class identifier used when
	/// the object is created.
	/// </summary>
	[ComImport,
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	Guid("3CF858F1-9ACF-499B-8CAD-3BF24717297E"),
	ClassInterface(ClassInterfaceType.None)]
	public class COGODeflAngleDistToolClass : COGODeflAngleDistTool, ISurveyEditorTool, ISurveyExplorerDetailView, IMapTool, IActiveObjectEditingState, IActiveObjectDataState, ISurveyEditorEvents
	{
		#region ISurveyEditorTool

		/// <summary>
		/// Create receives the site and the editor as COM interface pointers; MarshalAs Interface
		/// passes the managed wrappers through as those pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Create([In, MarshalAs(UnmanagedType.Interface)] ISurveyEditorToolSite Site, [In, MarshalAs(UnmanagedType.Interface)] ISurveyEditor Editor);

		/// <summary>
		/// ReadOnly has only a setter, so managed code can set this value but cannot read it back
		/// through this class.
		/// </summary>
		public virtual extern bool ReadOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// ObjectName comes back as a BSTR, which the marshaller turns into a managed string.
		/// </summary>
		public virtual extern string ObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SupportsNewObject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreateNewObject();

		/// <summary>
		/// CreateNewObject returns a COM interface pointer that the runtime wraps as an
		/// ISurveyObject for the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyObject CreateNewObject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreateFeature();

		/// <summary>
		/// Unlike ReadOnly, CreateFeature can be both read and written, and each accessor is bound
		/// separately to the native getter and setter.
		/// </summary>
		public virtual extern bool CreateFeature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Output returns an esriSystem IArray as an interface pointer; what the array holds is
		/// decided by the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Output();

		#endregion

		#region ISurveyExplorerDetailView

		/// <summary>
		/// hWnd carries the window handle as a 32-bit int rather than an IntPtr, matching the
		/// interface declaration.
		/// </summary>
		public virtual extern int hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// GetInitialSize passes Width by reference in both directions and also returns an int, so
		/// one call gives the caller two values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetInitialSize([In, Out] ref int Width);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetFocusFromContext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool TranslateMnemonic([In] int KeyCode, [In] int Modifiers);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasSelection();

		public virtual extern IResultSetDef Selection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region IMapTool

		/// <summary>
		/// Category is a BSTR passed by reference, so the string set on the native side replaces
		/// the caller's variable, while the int return value is a separate result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetMapToolCategory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Category);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetMapToolPriority();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();

		public virtual extern int AccelKeyCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// VirtKeyCode is written back by reference, alongside the int return value, for the key
		/// chosen by Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetAccelKey([In] int Index, [In, Out] ref int VirtKeyCode);

		/// <summary>
		/// Bitmap and Cursor return native OLE_HANDLE values as ints; ComAliasName records the
		/// stdole type name in metadata without changing the value that is marshalled.
		/// </summary>
		public virtual extern int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}

		public virtual extern int Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// The mouse handlers take Button, Modifiers, X and Y as plain ints passed by value, so no
		/// conversion is done on the way in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp([In] int Button, [In] int Modifiers, [In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDblClick();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyDown([In] int VirtKeyCode, [In] int Modifiers);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyUp([In] int VirtKeyCode, [In] int Modifiers);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int X, [In] int Y);

		/// <summary>
		/// This Refresh overload, which takes an OLE_HANDLE device context, implements IMapTool,
		/// while the parameterless Refresh above implements ISurveyEditorTool; the two differ only
		/// by signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("stdole.OLE_HANDLE")] int hDC);

		#endregion

		#region IActiveObjectEditingState

		public virtual extern esriSurveyObjectEditingState EditingState
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string EditingStateText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriSurveyObjectEditingState UpdateEditing();

		#endregion

		#region IActiveObjectDataState

		public virtual extern esriSurveyObjectDataState DataState
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string DataStateText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriSurveyObjectDataState UpdateData();

		#endregion

		#region ISurveyEditorEvents

		/// <summary>
		/// The ISurveyEditorEvents handlers return nothing, so each notification is handled
		/// entirely on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TargetSurveyChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ActiveResultSetChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ActiveObjectChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResultSetStackChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnStartEditing();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnStopEditing([In] bool Save);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnSaveEdits();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnUndo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRedo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnAbort();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExplorerStateChanged();

		/// <summary>
		/// UOMFormatChanged uses esriSurveyUOMType to say which unit type's format changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UOMFormatChanged([In] esriSurveyUOMType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();

		#endregion
	}
}
