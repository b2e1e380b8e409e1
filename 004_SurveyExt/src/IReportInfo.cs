/*
 * Declares a COM interface that is told when its report source changes and can build an XML
 * report.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IReportInfo.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("301E2B60-148D-11D5-B927-00508B03EE51"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReportInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ReportSourceChanged();

		/// <summary>
		/// XMLDoc is passed as a raw IUnknown reference in both directions, so the call may hand
		/// back a different document object. The result is a VARIANT_BOOL.
		/// </summary>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CreateXmlReport([In] bool AddEmptyTags, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object XMLDoc);
	}
}
