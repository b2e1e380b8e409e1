/*
 * Declares a creatable COM property page as a managed proxy: every member is an extern
 * InternalCall, so each call goes straight to the native page identified by the Guid. The methods
 * follow the property page interface, and arguments such as window handles, rectangles and
 * messages cross the boundary as ref structs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ArcMapUI;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("610C7FE3-E5A0-11D4-BAB0-8CE666000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SurveyEditorGeneralPPClass : IPropertyPage, SurveyEditorGeneralPP
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite ([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

        /// <summary>
        /// The parent window travels by ref as a remotable handle struct aliased to wireHWND, pRect
        /// by ref as a rectangle struct, and bModal as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate ([In, ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// The page info struct is an out parameter, so the native side fills it in and no input
        /// value is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

        /// <summary>
        /// cObjects is an unsigned count, and ppUnk is a by-ref IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects ([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move ([In] ref tagRECT pRect);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help ([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator ([In] ref tagMSG pMsg);
    }
}
