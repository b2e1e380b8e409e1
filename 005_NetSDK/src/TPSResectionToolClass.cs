/*
 * Wraps a COM tool class that is declared as a survey editor tool, an explorer detail view and a
 * map tool at once. All members are extern InternalCall stubs, so every interface reaches the same
 * COM instance and the wrapper keeps no state between calls. Create receives the site and editor
 * the tool works with. How Init, Shutdown, Activate and the mouse and key handlers respond is
 * decided on the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[TypeLibType(((short)(2)))]
	[Guid("9C7D8BE0-6ED1-451E-BD4C-7556FEE4AD89")]
	[ClassInterface(((short)(0)))]
	[ComImport()]
	public class TPSResectionToolClass : global::ESRI.ArcGIS.SurveyExt.ISurveyEditorTool, TPSResectionTool, global::ESRI.ArcGIS.SurveyExt.ISurveyExplorerDetailView, global::ESRI.ArcGIS.SurveyExt.IMapTool
	{
		
		#region ISurveyEditorTool Implementation
		/// <summary>
		/// Create hands the COM tool its site and editor as interface pointers; this class has no
		/// fields, so it keeps no reference to them itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Create([In] [MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.SurveyExt.ISurveyEditorToolSite Site, [In] [MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.SurveyExt.ISurveyEditor Editor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReadOnly([In] bool p0);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_ObjectName();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SupportsNewObject();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In] [MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.SurveyExt.ISurveyObject Object);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreateNewObject();
		
		/// <summary>
		/// CreateNewObject returns whatever ISurveyObject the COM side builds, passed back as an
		/// interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern global::ESRI.ArcGIS.SurveyExt.ISurveyObject CreateNewObject();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreateFeature();
		
		/// <summary>
		/// This class does not link set_CreateFeature to CanCreateFeature; any such rule lives in
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_CreateFeature([In] bool CreateFeature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CreateFeature();
		
		/// <summary>
		/// Output returns an esriSystem IArray from the COM tool; what the array holds is set by
		/// the COM side.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern global::ESRI.ArcGIS.esriSystem.IArray Output();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_hWnd();
		
		/// <summary>
		/// GetInitialSize returns an int and may also write a new value into Width through the ref
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetInitialSize([In] [Out] ref int Width);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetFocusFromContext();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool TranslateMnemonic([In] int KeyCode, [In] int Modifiers);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasSelection();
		
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern global::ESRI.ArcGIS.SurveyExt.IResultSetDef get_Selection();
		
		#endregion
		
		#region IMapTool Implementation
		/// <summary>
		/// Category is in/out as a BSTR, so the COM side can write a category string back while
		/// also returning an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetMapToolCategory([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Category);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetMapToolPriority();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_AccelKeyCount();
		
		/// <summary>
		/// GetAccelKey takes an index and writes a virtual key code back through VirtKeyCode in
		/// addition to its int return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetAccelKey([In] int Index, [In] [Out] ref int VirtKeyCode);
		
		/// <summary>
		/// Mouse events pass the button, modifier flags and X and Y as plain ints straight to the
		/// COM tool, with no conversion here.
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
		/// This Refresh takes an OLE_HANDLE device context and is a separate overload from the
		/// parameterless Refresh above, so the two interfaces' methods do not clash.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] [ComAliasName("stdole.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int get_Bitmap();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int get_Cursor();
		
		#endregion
		
		/// <summary>
		/// These explicit IMapTool properties give property syntax over the same COM calls as
		/// get_AccelKeyCount, get_Bitmap and get_Cursor.
		/// </summary>
		extern int ESRI.ArcGIS.SurveyExt.IMapTool.AccelKeyCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.IMapTool.Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.IMapTool.Cursor { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
