/*
 * Completes the event provider classes named by the _Event interfaces. Each explicit interface
 * event turns the caller's += and -= into calls to the class's add_ and remove_ method of the same
 * name, passing the delegate on unchanged. The conflict-window and merge-tool providers also get a
 * teardown method. That method works on the provider's shared sink list and connection-point field
 * under a lock on the provider itself. It unadvises each sink by its cookie, empties the list,
 * releases the connection point and sets the field to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ESRI.ArcGIS.SurveyPkgs
{
	internal sealed partial class ICOGOComputationEvents_EventProvider
	{
		/// <summary>
		/// Because the implementation is explicit, callers reach this event only through the _Event
		/// interface, not through the provider class.
		/// </summary>
		event ICOGOComputationEvents_OnBeforeComputeEventHandler ICOGOComputationEvents_Event.OnBeforeCompute
		{
			add { add_OnBeforeCompute(value); }
			remove { remove_OnBeforeCompute(value); }
		}

		event ICOGOComputationEvents_OnAfterComputeEventHandler ICOGOComputationEvents_Event.OnAfterCompute
		{
			add { add_OnAfterCompute(value); }
			remove { remove_OnAfterCompute(value); }
		}
	}

	internal sealed partial class IPointInToleranceConflictWindowEvents_EventProvider
	{
		event IPointInToleranceConflictWindowEvents_OnWindowCreatedEventHandler IPointInToleranceConflictWindowEvents_Event.OnWindowCreated
		{
			add { add_OnWindowCreated(value); }
			remove { remove_OnWindowCreated(value); }
		}

		event IPointInToleranceConflictWindowEvents_OnWindowDestroyedEventHandler IPointInToleranceConflictWindowEvents_Event.OnWindowDestroyed
		{
			add { add_OnWindowDestroyed(value); }
			remove { remove_OnWindowDestroyed(value); }
		}

		event IPointInToleranceConflictWindowEvents_OnWindowRefreshedEventHandler IPointInToleranceConflictWindowEvents_Event.OnWindowRefreshed
		{
			add { add_OnWindowRefreshed(value); }
			remove { remove_OnWindowRefreshed(value); }
		}

		event IPointInToleranceConflictWindowEvents_OnMouseMoveEventHandler IPointInToleranceConflictWindowEvents_Event.OnMouseMove
		{
			add { add_OnMouseMove(value); }
			remove { remove_OnMouseMove(value); }
		}

		event IPointInToleranceConflictWindowEvents_OnMouseDownEventHandler IPointInToleranceConflictWindowEvents_Event.OnMouseDown
		{
			add { add_OnMouseDown(value); }
			remove { remove_OnMouseDown(value); }
		}

		event IPointInToleranceConflictWindowEvents_OnMouseUpEventHandler IPointInToleranceConflictWindowEvents_Event.OnMouseUp
		{
			add { add_OnMouseUp(value); }
			remove { remove_OnMouseUp(value); }
		}

		event IPointInToleranceConflictWindowEvents_OnKeyDownEventHandler IPointInToleranceConflictWindowEvents_Event.OnKeyDown
		{
			add { add_OnKeyDown(value); }
			remove { remove_OnKeyDown(value); }
		}

		event IPointInToleranceConflictWindowEvents_OnKeyUpEventHandler IPointInToleranceConflictWindowEvents_Event.OnKeyUp
		{
			add { add_OnKeyUp(value); }
			remove { remove_OnKeyUp(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			// The lock is on the provider instance, so any code that locks the same object waits
			// until teardown ends; Exit in the finally block releases the lock even when a step
			// throws.
			Monitor.Enter(this);
			// Any exception from unadvising or releasing is swallowed, so teardown never throws.
			// If Unadvise fails partway, the list is not cleared and the field keeps its value.
			try
			{
				// The field is set to null at the end, so a repeated call finds null here and does
				// nothing.
				if (m_ConnectionPoint != null)
				{
					// Each sink is unadvised with the cookie stored on it. This must happen before
					// the list is cleared, because the cookies are lost once the list is empty.
					foreach (IPointInToleranceConflictWindowEvents_SinkHelper sink in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					m_aEventSinkHelpers.Clear();
					// ReleaseComObject is called only on a runtime-callable wrapper, since it
					// throws ArgumentException for an ordinary managed object.
					if (Marshal.IsComObject(m_ConnectionPoint))
						Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}

	internal sealed partial class ISurveyPointMergeToolEvents_EventProvider
	{
		event ISurveyPointMergeToolEvents_OnMergeFinishedEventHandler ISurveyPointMergeToolEvents_Event.OnMergeFinished
		{
			add { add_OnMergeFinished(value); }
			remove { remove_OnMergeFinished(value); }
		}

		event ISurveyPointMergeToolEvents_OnMergeStartedEventHandler ISurveyPointMergeToolEvents_Event.OnMergeStarted
		{
			add { add_OnMergeStarted(value); }
			remove { remove_OnMergeStarted(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			// This is the same teardown as in the conflict-window provider, run over the merge
			// tool's sinks and connection point.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (ISurveyPointMergeToolEvents_SinkHelper sink in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					m_aEventSinkHelpers.Clear();
					if (Marshal.IsComObject(m_ConnectionPoint))
						Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}

	internal sealed partial class ITPSComputationEvents_EventProvider
	{
		event ITPSComputationEvents_OnBeforeComputeEventHandler ITPSComputationEvents_Event.OnBeforeCompute
		{
			add { add_OnBeforeCompute(value); }
			remove { remove_OnBeforeCompute(value); }
		}

		event ITPSComputationEvents_OnAfterComputeEventHandler ITPSComputationEvents_Event.OnAfterCompute
		{
			add { add_OnAfterCompute(value); }
			remove { remove_OnAfterCompute(value); }
		}
	}
}
