/*
 * Delegate for the task-started callback, with its string argument marshalled as a COM BSTR.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void IComputationDependencyEvents_OnTaskStartedEventHandler([MarshalAs(UnmanagedType.BStr)] string TaskDescription);
}
