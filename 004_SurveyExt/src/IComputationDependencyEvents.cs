/*
 * Declares a COM event sink with two callbacks, each given a task description string; the two
 * delegates declared next have matching signatures.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[Guid("B0996C81-4AB7-11D5-B38B-009027BE2299")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationDependencyEvents
	{
		void OnTaskStarted(string TaskDescription);

		void OnTaskFinished(string TaskDescription);
	}
}
