/*
 * Delegate for the task-finished callback, with its string argument marshalled as a COM BSTR.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void IComputationDependencyEvents_OnTaskFinishedEventHandler([MarshalAs(UnmanagedType.BStr)] string TaskDescription);
}
