/*
 * Receives task-started and task-finished callbacks through IComputationDependencyEvents and
 * passes each job identifier on to whichever delegate is assigned, doing nothing when none is.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IComputationDependencyEvents_SinkHelper : IComputationDependencyEvents
	{
		#region IComputationDependencyEvents Members

		internal IComputationDependencyEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnTaskStartedDelegate = null;
			m_OnTaskFinishedDelegate = null;
		}

		public IComputationDependencyEvents_OnTaskStartedEventHandler						m_OnTaskStartedDelegate;
		public IComputationDependencyEvents_OnTaskFinishedEventHandler						m_OnTaskFinishedDelegate;
		/// <summary>
		/// Stays zero until whoever registers this sink assigns it.
		/// </summary>
		public int																			m_dwCookie;

		#endregion

		public void OnTaskStarted(string jobGuid)
		{
			// A null delegate means no handler is attached, so the callback is dropped silently.
			if (m_OnTaskStartedDelegate != null)
				m_OnTaskStartedDelegate(jobGuid);
		}

		public void OnTaskFinished(string jobGuid)
		{
			if (m_OnTaskFinishedDelegate != null)
				m_OnTaskFinishedDelegate(jobGuid);
		}
	}
}
