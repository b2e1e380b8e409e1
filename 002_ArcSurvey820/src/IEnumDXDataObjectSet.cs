/*
 * Declares a forward-only COM enumerator of data object sets, the type that the container's name
 * and type lookups return. Call Reset before walking it again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[ComImport, Guid("D1096474-9EA2-11D4-91F6-00508B48AE82"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(256)]
	public interface IEnumDXDataObjectSet
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610678272)]
		IDXDataObjectSet Next();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678273)]
		void Reset();

	}
}
