/*
 * Lets managed code create and read a COM-implemented toolbar definition. The interface's CoClass
 * attribute maps new ComputationNetworkTbr() to the class with the same GUID, and each extern
 * member is forwarded to the native object. A caller reads ItemCount, then calls GetItemInfo for
 * each position to have the toolbar describe that item.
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

/// <summary>
/// It adds no members; IToolBarDef supplies them, and the attribute supplies construction.
/// </summary>
[ComImport]
[Guid("3602E930-4F61-11D5-B390-009027BE2299")]
[CoClass(typeof(ComputationNetworkTbrClass))]
public interface ComputationNetworkTbr : IToolBarDef
{
}

[ComImport]
[Guid("3602E930-4F61-11D5-B390-009027BE2299")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class ComputationNetworkTbrClass : ComputationNetworkTbr, IToolBarDef
{
    public virtual extern int ItemCount
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// The item at pos is written into the IItemDef the caller passes in, not returned as a new
    /// object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetItemInfo([In] int pos, [In] [MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);

    public virtual extern string Name
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// Caption and Name come back as BSTRs that the marshaler turns into managed strings.
    /// </summary>
    public virtual extern string Caption
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }
}
}
