/*
 * Declares a creatable COM menu definition as a managed proxy; the extern members forward the item
 * count, item lookup, name and caption to the native object.
 */
using System;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2BC6E9C4-CF6E-11D4-947B-009027BE2299")]
	[ClassInterface(ClassInterfaceType.None)]
	public class SurveyEditorMenuClass : SurveyEditorMenu, IMenuDef
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern int get_ItemCount();

        /// <summary>
        /// pos goes across by value, and itemDef is passed in as an interface pointer, not
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo ([In] int pos, [In, MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();
    }

}
