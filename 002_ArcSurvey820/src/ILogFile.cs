/*
 * Declares a COM interface for a log file with separate create, open, close and write steps.
 * WriteMessage tags each text with an esriSurveyLogFileMessageType.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[ComImport, Guid("0C97BB52-AB79-11D4-91FA-00508B48AE82"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(256)]
	public interface ILogFile
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678272)]
		void CreateTemporaryLogFile();

		[DispId(1610678273)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OpenLogFile();

		[DispId(1610678274)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseLogFile();

		/// <summary>
		/// The message is marshaled as a BSTR, so the runtime makes a native copy for the duration
		/// of the call.
		/// </summary>
		[DispId(1610678275)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void WriteMessage([MarshalAs(UnmanagedType.BStr), In] string Message, [In] esriSurveyLogFileMessageType MessageType);

	}
}
