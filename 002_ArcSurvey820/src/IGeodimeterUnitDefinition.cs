/*
 * Declares a COM interface that holds unit settings keyed by esriSurveyUOMType. SetUnit stores a
 * scalar reference and a precision, and GetUnit reads them back.
 */
using ESRI.ArcGIS.SurveyExt;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[Guid("9B404B26-479F-11D6-9274-00508B48AE82"), TypeLibType(256), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IGeodimeterUnitDefinition
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678272)]
		void SetUnit([In] esriSurveyUOMType Type, [In][MarshalAs(UnmanagedType.Interface)] IScalarReference ScalarReference, [In] int Precision);

		/// <summary>
		/// The ScalarReference is passed by reference, so GetUnit may replace the caller's variable
		/// and also returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678273)]
		int GetUnit([In] esriSurveyUOMType Type, [In][MarshalAs(UnmanagedType.Interface), Out] ref IScalarReference ScalarReference);

	}
}
