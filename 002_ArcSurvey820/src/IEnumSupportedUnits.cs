/*
 * Declares a COM enumerator of supported units. Each step hands back a unit type together with its
 * scalar reference.
 */
using ESRI.ArcGIS.SurveyExt;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[ComImport, Guid("5F2F1173-A455-11D5-9954-00105A904F94"), TypeLibType(256), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumSupportedUnits
	{
		/// <summary>
		/// Both values come back through ref parameters, so the caller must supply variables to be
		/// overwritten. The int result is returned along with them.
		/// </summary>
		[DispId(1610678272)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int NextSupportedUnit([In][Out] ref esriSurveyUOMType Type, [In][MarshalAs(UnmanagedType.Interface), Out] ref IScalarReference ScalarReference);

		[DispId(1610678273)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Reset();

	}
}
