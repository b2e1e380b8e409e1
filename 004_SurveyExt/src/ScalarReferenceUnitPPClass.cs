/*
 * Binds a creatable COM property page class to the standard IPropertyPage methods. Each extern
 * member is forwarded by the runtime to the native object identified by the Guid, and the managed
 * class holds no state of its own. A host drives it in the usual OLE property page order: it calls
 * SetPageSite, then SetObjects and Activate, and ends the display with Deactivate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport, Guid("B179CEB3-4822-11D4-BA1A-345B85000000"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class ScalarReferenceUnitPPClass : IPropertyPage, ScalarReferenceUnitPP
	{
		#region class members
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
		/// <summary>
		/// The parent window arrives as a remotable handle, and bModal is an integer flag where
		/// nonzero means the page is shown modally.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([ComAliasName("ESRI.ArcGIS.Framework.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		/// <summary>
		/// cObjects gives the count, while ppUnk is marshaled as a single IUnknown passed by
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] uint cObjects, [MarshalAs(UnmanagedType.IUnknown), In] ref object ppUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] uint nCmdShow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref tagRECT pRect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		/// <summary>
		/// pszHelpDir is marshaled as a null-terminated UTF-16 string rather than a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);

		#endregion
	}
}
