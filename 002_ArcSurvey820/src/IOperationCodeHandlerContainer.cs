/*
 * Declares a COM collection of operation code handlers. It offers Count, indexed access under the
 * metadata name OperationCodeHandler, and a current handler.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[ComImport, TypeLibType(256), Guid("5465B921-9E9D-11D4-91F6-00508B48AE82"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOperationCodeHandlerContainer
	{
		[DispId(1610678272)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678273)]
		[IndexerName("OperationCodeHandler")]
		IOperationCodeHandler this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The current handler is read-only here; it changes only through
		/// SetCurrentOperationCodeHandler, by Index.
		/// </summary>
		[DispId(1610678274)]
		IOperationCodeHandler CurrentOperationCodeHandler
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678275)]
		void SetCurrentOperationCodeHandler([In] int Index);

	}
}
