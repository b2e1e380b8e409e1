/*
 * Declares a COM interface with one call that sets two character counts together, one for the
 * feature code and one for the line ID.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[Guid("6C927AB2-C44A-11D4-91FF-00508B48AE82"), TypeLibType(256), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface ILiscadFeatureOpCodeDef
	{
		[DispId(1610678272)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetFeatureOpCodeDefinition([In] int NumCharFeatureCode, [In] int NumCharLineID);

	}
}
