/*
 * Declares a COM cursor over a sequence of data objects that knows its Count and can step both
 * forward with Next and back with Previous. Reset returns the cursor to its starting position.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[ComImport, Guid("5465B926-9E9D-11D4-91F6-00508B48AE82"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IDataSequenceContainer
	{
		[DispId(1610678272)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1610678272)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678273)]
		void Reset();

		/// <summary>
		/// Next and Previous move the same shared position, so mixing them walks back and forth
		/// over one sequence.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610678274)]
		IDXDataObject Next();

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610678275)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		IDXDataObject Previous();

	}
}
