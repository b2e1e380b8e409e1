/*
 * Declares a COM interface whose only member is a parameterless Compute.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[Guid("661FFAF5-E911-11D3-93A6-009027BE2299")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationMethod
	{
		void Compute();
	}
}
