/*
 * Wraps a COM menu definition as a runtime-callable wrapper. Its members are extern calls into the
 * class registered under the Guid below. A host reads ItemCount, then calls GetItemInfo for each
 * position with an IItemDef of its own for the COM side to fill. Name and Caption identify the
 * menu and label it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Constructing this class creates the COM object for this CLSID and needs that class to be
	/// registered.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("B179CEB0-4822-11D4-BA1A-345B85000000")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class GxScalarReferenceBaseMenuClass : IMenuDef, GxScalarReferenceBaseMenu
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_ItemCount();

		/// <summary>
		/// The caller owns itemDef and passes it in; the COM side writes the item at position pos
		/// into it rather than returning a new object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([In] int pos, [In][MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_Caption();
	}
}
