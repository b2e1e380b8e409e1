/*
 * Exposes a COM report class to managed code as an empty shell with no fields and no method
 * bodies. Each call is an InternalCall that the runtime routes to the COM instance, with strings
 * crossing as BSTR and the source crossing as a raw IUnknown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[TypeLibType(((short)(2)))]
	[Guid("BEF7D4B9-890B-4866-B707-831CC52B13E4")]
	[ClassInterface(((short)(0)))]
	[ComImport()]
	public class TPSReportResectionClass : global::ESRI.ArcGIS.SurveyExt.IReportInfo, TPSReportResection
	{
		
		#region IReportInfo Implementation
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_PersistRegisteryKeyPath();
		
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_ReportType();
		
		/// <summary>
		/// The report source crosses as a bare IUnknown, so set_ReportSource will marshal any COM
		/// object; whether a given object is accepted is up to the COM side.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object get_ReportSource();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReportSource([In] [MarshalAs(UnmanagedType.IUnknown)] object Source);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object get_Parameter();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Parameter([In] [MarshalAs(UnmanagedType.Struct)] object Parameter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReportSourceChanged();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CreateXmlReport([In] bool AddEmptyTags, [In] [Out] [MarshalAs(UnmanagedType.IUnknown)] ref object XMLDoc);
		#endregion
		
	}
}
