/*
 * Declares a COM measurement interface whose only member, Assign, takes another IGridMeasurement
 * instance.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("CD5B2AA1-E838-11D3-93A6-009027BE2299")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGridMeasurement
	{
		void Assign([In][MarshalAs(UnmanagedType.Interface)] IGridMeasurement Measurement);
	}
}
