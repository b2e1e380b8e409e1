/*
 * Exposes the COM general property page of the TPS measurement renderer to .NET, each member an
 * InternalCall extern forwarded by the runtime to the COM class named in the Guid attribute. It
 * serves the standard IPropertyPage members (site, activation, object assignment, show, move,
 * apply, help) and ISurveyRendererPropertyPage, whose RendererClsid and PreviewImage are also
 * offered as public get_ methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("FBA1B2B6-12E0-11D5-BAE9-C8AA62000000")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class TPSMeasurementRendererGeneralPPClass : TPSMeasurementRendererGeneralPP, ESRI.ArcGIS.Framework.IPropertyPage, ESRI.ArcGIS.SurveyExt.ISurveyRendererPropertyPage
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite) ;
		/// <summary>
		/// The parent window travels as a _RemotableHandle reference aliased to wireHWND, and
		/// bModal is an int rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In, ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.Display.tagRECT pRect, [In] int bModal) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate() ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo) ;
		/// <summary>
		/// cObjects gives the count, while ppUnk is passed by reference as an IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] uint nCmdShow) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref ESRI.ArcGIS.Display.tagRECT pRect) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty() ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply() ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref ESRI.ArcGIS.Framework.tagMSG pMsg) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_RendererClsid() ;
		/// <summary>
		/// The preview comes back as an int tagged stdole.OLE_HANDLE, a handle value rather than a
		/// managed image object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int get_PreviewImage() ;
		/// <summary>
		/// Explicit interface properties, reachable only through an ISurveyRendererPropertyPage
		/// reference.
		/// </summary>
		extern int ESRI.ArcGIS.SurveyExt.ISurveyRendererPropertyPage.PreviewImage { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyRendererPropertyPage.RendererClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
