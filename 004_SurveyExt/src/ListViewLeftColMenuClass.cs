/*
 * A runtime-callable wrapper for a creatable COM class that defines a menu. Callers read ItemCount
 * and then ask GetItemInfo for each position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("EBF689EA-DDC8-11D4-BAAD-2E4AF0000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ListViewLeftColMenuClass : ListViewLeftColMenu, IMenuDef
	{
		/// <summary>
		/// Read-only; the COM object supplies the count.
		/// </summary>
		public virtual extern int ItemCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Fills the IItemDef object the caller passes in, instead of returning a new one; the
		/// position is passed through as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([In] int pos, [In, MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);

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
