/*
 * Exposes the COM length property page of the TPS measurement renderer to .NET through
 * IPropertyPage alone; each member is an InternalCall extern forwarded by the runtime to the COM
 * class named in the Guid attribute. Unlike the general page class, it lists no
 * ISurveyRendererPropertyPage, so it has no RendererClsid or PreviewImage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// FCanCreate marks the type as creatable, so new TPSMeasurementRendererLengthPPClass() creates
	/// the COM object directly.
	/// </summary>
	[Guid("01D6C9D4-7296-4ACD-A97F-CC12F0C83657")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class TPSMeasurementRendererLengthPPClass : TPSMeasurementRendererLengthPP, ESRI.ArcGIS.Framework.IPropertyPage
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In, ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.Display.tagRECT pRect, [In] int bModal) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate() ;
		/// <summary>
		/// pPageInfo is an out struct filled by the COM object; the caller supplies no input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo) ;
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
		/// <summary>
		/// The help directory is marshalled as LPWStr, a null-terminated UTF-16 string, not as a
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir) ;
		/// <summary>
		/// The message is passed by reference as a tagMSG struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref ESRI.ArcGIS.Framework.tagMSG pMsg) ;
	}
}
