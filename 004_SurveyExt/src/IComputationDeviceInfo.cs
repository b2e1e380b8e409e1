/*
 * Declares a COM interface with a single set-only flag, UseDeviceData. It has no getter, so
 * callers can write the value but can't read it back through this interface.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[Guid("5CDFED84-59B5-471E-9AC8-19C187BE2CEF")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationDeviceInfo
	{
		[DispId(1610678272)]
		bool UseDeviceData
		{
			[DispId(1610678272)]
			set;
		}
	}
}
