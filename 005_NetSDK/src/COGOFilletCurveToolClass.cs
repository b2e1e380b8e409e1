/*
 * Exposes a COM survey editing tool to managed code through a class whose members have no managed
 * bodies. The runtime routes each extern method marked InternalCall to the COM object created from
 * the class Guid. One COM instance answers as an editor tool, explorer detail view, map tool,
 * editing-state source, data-state source and editor event sink. Methods named get_ or set_ with
 * SpecialName are property accessors written as methods. The explicit interface properties at the
 * end give the same values property syntax, and the class holds no managed state of its own.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// ComImport with the Guid makes `new` activate the COM coclass instead of building a managed
	/// object. ClassInterfaceType.None, the 0 value, means no class interface is generated, so
	/// callers reach members through the listed interfaces.
	/// </summary>
	[ComImport, TypeLibType(2), Guid("49542AB2-2842-11D5-9B79-00104B47DEC1"), ClassInterface((short) 0)]
	public class COGOFilletCurveToolClass : COGOFilletCurveTool, ISurveyEditorTool, ISurveyExplorerDetailView, IMapTool, IActiveObjectEditingState, IActiveObjectDataState, ISurveyEditorEvents
	{
		/// <summary>
		/// Both arguments are marshaled as COM interface pointers, so the objects passed must be
		/// reachable as those COM interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Create([In, MarshalAs(UnmanagedType.Interface)] ISurveyEditorToolSite Site, [In, MarshalAs(UnmanagedType.Interface)] ISurveyEditor Editor);

		/// <summary>
		/// A write-only accessor with an unnamed parameter; no matching getter exists in this
		/// class, so the flag cannot be read back here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ReadOnly([In] bool p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// The BStr return is a COM BSTR that the marshaler turns into a managed string.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ObjectName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SupportsNewObject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreateNewObject();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISurveyObject CreateNewObject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreateFeature();

		/// <summary>
		/// set_CreateFeature and get_CreateFeature are the two halves of one property, and the
		/// value crosses as a COM boolean.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_CreateFeature([In] bool CreateFeature);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CreateFeature();

		/// <summary>
		/// The IArray arrives as a COM interface pointer that the runtime wraps in a callable
		/// wrapper; its contents come from the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Output();

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_hWnd();

		/// <summary>
		/// Width is [In, Out]: the caller's value goes in and the COM side may overwrite it, while
		/// the int return carries a separate result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetInitialSize([In, Out] ref int Width);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetFocusFromContext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool TranslateMnemonic([In] int KeyCode, [In] int Modifiers);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasSelection();

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IResultSetDef get_Selection();

		/// <summary>
		/// Category is an in/out BSTR, so read it after the call for the value the COM side left
		/// there; the int return is separate from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetMapToolCategory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Category);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetMapToolPriority();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_AccelKeyCount();

		/// <summary>
		/// Index selects one accelerator key and VirtKeyCode is in/out, so the key code comes back
		/// through the reference alongside the int return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetAccelKey([In] int Index, [In, Out] ref int VirtKeyCode);

		/// <summary>
		/// ComAliasName marks the returned int as an OLE_HANDLE, a handle value rather than a plain
		/// number.
		/// </summary>
		[return: ComAliasName("stdole.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_Bitmap();

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int get_Cursor();

		/// <summary>
		/// Button, Modifiers, X and Y pass to the COM side as plain ints with no managed
		/// conversion.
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
		/// An overload of the parameterless Refresh; hDC is an OLE_HANDLE carried as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("stdole.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern esriSurveyObjectEditingState get_EditingState();

		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_EditingStateText();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriSurveyObjectEditingState UpdateEditing();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern esriSurveyObjectDataState get_DataState();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DataStateText();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriSurveyObjectDataState UpdateData();

		/// <summary>
		/// From here through SpatialReferenceChanged are the editor event callbacks; calling one
		/// makes the COM object run its own handling for that event.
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

		/// <summary>
		/// Save crosses as a COM boolean and tells the COM side whether stopping the edit session
		/// keeps the edits.
		/// </summary>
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UOMFormatChanged([In] esriSurveyUOMType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();
		/// <summary>
		/// Code holding an IMapTool reference reads AccelKeyCount, Bitmap and Cursor as properties
		/// through these explicit members, whose getters also have no managed body.
		/// </summary>
		extern int IMapTool.AccelKeyCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int IMapTool.Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int IMapTool.Cursor { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// These explicit properties expose the editing-state and data-state values and their text
		/// under IActiveObjectEditingState and IActiveObjectDataState.
		/// </summary>
		extern esriSurveyObjectEditingState IActiveObjectEditingState.EditingState { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IActiveObjectEditingState.EditingStateText { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriSurveyObjectDataState IActiveObjectDataState.DataState { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IActiveObjectDataState.DataStateText { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
