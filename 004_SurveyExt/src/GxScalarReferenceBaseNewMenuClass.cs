/*
 * Wraps a second COM menu definition with the same IMenuDef shape as the base menu wrapper but
 * bound to a different CLSID. The calls are forwarded through COM, and a host walks the items by
 * count and position. Strings come back as BSTRs marshalled to managed strings.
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
	/// The Guid chooses which registered menu class new instantiates, so a missing registration
	/// makes construction fail.
	/// </summary>
	[Guid("B179CEB5-4822-11D4-BA1A-345B85000000")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxScalarReferenceBaseNewMenuClass : IMenuDef, GxScalarReferenceBaseNewMenu
	{
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ItemCount();

		/// <summary>
		/// pos should stay below the value from get_ItemCount; itemDef is supplied by the caller
		/// and filled by the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([In] int pos, [In][MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();
	}
}
