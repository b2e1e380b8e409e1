/*
 * Implements the standard OLE IPropertyPage protocol in a creatable COM class, for a general page
 * about point-in-tolerance conflicts. A host calls SetPageSite, then SetObjects with the objects
 * to edit, then Activate to create the page inside a parent window. It then uses Show and Move to
 * display and place the page, Apply to commit changes, and Deactivate to destroy it.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Framework;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A6D5AF3C-89EA-4819-9546-2425EE5461FB"), ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class PointInToleranceConflictGeneralPPClass : PointInToleranceConflictGeneralPP, IPropertyPage
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite(
            [MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
        /// <summary>
        /// The page is created as a child of hWndParent within pRect, and bModal is nonzero when
        /// the page is shown modally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate(
            [System.Runtime.InteropServices.ComAliasName("ESRI.ArcGIS.Framework.wireHWND"), In] ref _RemotableHandle hWndParent,
            [In] ref tagRECT pRect,
            [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(
            out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// cObjects gives how many objects ppUnk refers to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects(
            [In] uint cObjects,
            [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show(
            [In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(
            [In] ref tagRECT pRect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        /// <summary>
        /// pszHelpDir is marshaled as a wide, null-terminated string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help(
            [In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator(
            [In] ref tagMSG pMsg);
    }
}
