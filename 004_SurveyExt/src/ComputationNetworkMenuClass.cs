/*
 * Lets managed code create and read a COM-implemented menu definition. The CoClass attribute on
 * the interface maps new ComputationNetworkMenu() to the class with the same GUID, and each extern
 * member is forwarded to the native object. A caller reads ItemCount, then calls GetItemInfo once
 * per position, passing an IItemDef for the menu to fill in.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
namespace ESRI.ArcGIS.SurveyExt
{

[ComImport]
[Guid("50B2C859-928A-462B-964C-19F6EB9EAAB2")]
[CoClass(typeof(ComputationNetworkMenuClass))]
public interface ComputationNetworkMenu : IMenuDef
{
}

[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("50B2C859-928A-462B-964C-19F6EB9EAAB2")]
public class ComputationNetworkMenuClass : ComputationNetworkMenu, IMenuDef
{
    public virtual extern int ItemCount
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// The caller supplies itemDef, and the COM object writes the entry at pos into it instead of
    /// returning a new object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetItemInfo([In] int pos, [In] [MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);

    public virtual extern string Name
    {
        // The BSTR returned by COM is converted by the marshaler into a managed string, as with
        // Caption.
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
