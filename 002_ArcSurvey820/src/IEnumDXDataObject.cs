/*
 * Declares a forward-only COM enumerator of data objects. Next advances through them, and Reset
 * starts the walk over, so a second pass needs Reset first.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[ComImport, TypeLibType(256), Guid("D1096475-9EA2-11D4-91F6-00508B48AE82"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumDXDataObject
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610678272)]
		IDXDataObject Next();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678273)]
		void Reset();

	}
}
