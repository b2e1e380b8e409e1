/*
 * Makes a COM-implemented property page usable from managed code. The interface and the class
 * share one GUID, and the interface names the class as its CoClass, so writing new
 * ComputationNetworkGeneralPP() in C# creates ComputationNetworkGeneralPPClass. Every member of
 * that class is an extern that interop forwards to the native object. A host follows the
 * IPropertyPage sequence: SetPageSite, then SetObjects, then Activate, Show and Move to display
 * the page, Apply to commit edits, and Deactivate at the end.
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
/// It declares no members of its own; everything comes from IPropertyPage, and the CoClass
/// attribute is what allows it to be used with new.
/// </summary>
[ComImport]
[CoClass(typeof(ComputationNetworkGeneralPPClass))]
[Guid("D564F51C-3C69-45CD-9A78-2AD17EDFF8AE")]
public interface ComputationNetworkGeneralPP : IPropertyPage
{
}

/// <summary>
/// Matching the interface's GUID with FCanCreate means construction goes through COM activation.
/// ClassInterfaceType.None stops the runtime from generating a class interface, so callers reach
/// the object through IPropertyPage.
/// </summary>
[ComImport]
[Guid("D564F51C-3C69-45CD-9A78-2AD17EDFF8AE")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class ComputationNetworkGeneralPPClass : ComputationNetworkGeneralPP, IPropertyPage
{
    /// <summary>
    /// extern with InternalCall gives no managed body; the interop layer dispatches the call to the
    /// native page, and every member below works the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetPageSite([In] [MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

    /// <summary>
    /// The parent window and rectangle are passed by reference as wire-format structures, and
    /// bModal is a Win32-style int flag rather than a managed bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Activate([In] [ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deactivate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

    /// <summary>
    /// cObjects travels as an unsigned count, and ppUnk is marshaled by reference as an IUnknown
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([In] uint cObjects, [In] [MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Show([In] uint nCmdShow);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Move([In] ref tagRECT pRect);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsPageDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Apply();

    /// <summary>
    /// pszHelpDir is marshaled as a null-terminated UTF-16 string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Help([In] [MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
}
}
