/*
 * Declares a COM command whose Execute receives Cancel by reference, so the callee can write the
 * flag back to its caller.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[Guid("3F47CD31-5114-11D5-B391-009027BE2299")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationCommand
	{
		void Execute(ref bool Cancel);
	}
}
