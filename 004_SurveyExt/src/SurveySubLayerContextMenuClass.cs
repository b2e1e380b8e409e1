/*
 * Wraps the COM shortcut menu for survey sub-layers and exposes its definition through IMenuDef: a
 * name, a caption, and an item count that callers walk with GetItemInfo. Constructing the class
 * creates the COM object registered under its Guid, and the runtime forwards every member to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using esriSystem = ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for SurveySubLayerContextMenuClass.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("1137FAA6-10A8-11D5-BAE9-C8AA62000000"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SurveySubLayerContextMenuClass : SurveySubLayerContextMenu, ESRI.ArcGIS.SystemUI.IMenuDef, ESRI.ArcGIS.Framework.IShortcutMenu
	{
		public virtual extern int ItemCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The caller supplies itemDef and the menu describes the item at pos through it, so
		/// nothing is returned directly; ItemCount tells how many positions there are to ask about.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([In] int pos, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.IItemDef itemDef);

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
