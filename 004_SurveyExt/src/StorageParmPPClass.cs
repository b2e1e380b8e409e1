/*
 * Wraps a native property page behind the Framework IPropertyPage interface so that a property
 * sheet can host it. Under the usual property page protocol, a host sets the page site, hands over
 * the objects to edit, activates the page inside a parent window, and later applies or deactivates
 * it. Managed code enforces none of that order, since every member is an extern InternalCall stub.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(2)))]
	[System.Runtime.InteropServices.ClassInterface(((System.Int16)(0)))]
	[System.Runtime.InteropServices.Guid("6167AC09-8E5C-11D4-BA5B-7237F8000000")]
    public class StorageParmPPClass : StorageParmPP, ESRI.ArcGIS.Framework.IPropertyPage
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);
		
		/// <summary>
		/// hWndParent is passed by reference as a remotable window-handle struct and pRect as a
		/// RECT. bModal is an int used as a COM BOOL, so any nonzero value means modal.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Activate([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("ESRI.ArcGIS.Framework.wireHWND")]ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [System.Runtime.InteropServices.In()]ref ESRI.ArcGIS.Display.tagRECT pRect, [System.Runtime.InteropServices.In()]int bModal);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		
		/// <summary>
		/// pPageInfo is out only, so the caller's struct is not sent and the native fill-in becomes
		/// the result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);

		/// <summary>
		/// ppUnk is a ref to an object marshaled as IUnknown, and cObjects is the count that the
		/// native page is told to expect.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([System.Runtime.InteropServices.In()]uint cObjects, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]ref object ppUnk);
		
		/// <summary>
		/// nCmdShow is an unsigned window show command that is passed through unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Show([System.Runtime.InteropServices.In()]uint nCmdShow);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Move([System.Runtime.InteropServices.In()]ref ESRI.ArcGIS.Display.tagRECT pRect);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		
		/// <summary>
		/// pszHelpDir is sent as a null-terminated wide string, not as a BSTR as the string
		/// parameters of the other classes are.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Help([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszHelpDir);
		
		/// <summary>
		/// pMsg is a window message struct passed by reference as input only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([System.Runtime.InteropServices.In()]ref ESRI.ArcGIS.Framework.tagMSG pMsg);
	}
}
