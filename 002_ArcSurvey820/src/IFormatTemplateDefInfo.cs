/*
 * Declares a COM interface with a single read/write property for a template filename, marshaled as
 * a BSTR in both directions.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[ComImport, TypeLibType(256), Guid("6B64B81A-0C81-11D5-920C-00508B48AE82"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFormatTemplateDefInfo
	{
		[DispId(1610678272)]
		string TemplateFilename
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

	}
}
