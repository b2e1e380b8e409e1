/*
 * Gives the event provider classes named by the _Event interfaces in EventInterfaces.cs their
 * event forwarders and a Finalize teardown. Most providers implement their interface's events
 * explicitly, turning a += or -= on the interface into a call to the matching add_ or remove_
 * method with the same delegate. Teardown runs under the provider's own monitor. It unadvises each
 * sink helper by the cookie that helper holds, empties the sink list, releases the connection
 * point's COM wrapper and sets m_ConnectionPoint to null, so a second call finds nothing to do. An
 * exception during teardown is caught and dropped, and the monitor is still released in finally.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ESRI.ArcGIS.SurveyExt
{
	internal sealed partial class IComputationDependencyEvents_EventProvider
	{
		/// <summary>
		/// Explicit implementation: the event is reachable only through an
		/// IComputationDependencyEvents_Event reference, and the handler goes on unchanged to
		/// add_OnTaskStarted or remove_OnTaskStarted.
		/// </summary>
		event IComputationDependencyEvents_OnTaskStartedEventHandler IComputationDependencyEvents_Event.OnTaskStarted
		{
			add { add_OnTaskStarted(value); }
			remove { remove_OnTaskStarted(value); }
		}

		event IComputationDependencyEvents_OnTaskFinishedEventHandler IComputationDependencyEvents_Event.OnTaskFinished
		{
			add { add_OnTaskFinished(value); }
			remove { remove_OnTaskFinished(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			// Entered before the try, so if Enter itself fails, the finally block never exits a
			// monitor this thread does not hold.
			Monitor.Enter(this);
			try
			{
				// Null after a completed teardown, so a later call goes straight to finally.
				if (m_ConnectionPoint != null)
				{
					// Each helper holds the cookie its registration was given, and Unadvise uses
					// that cookie to remove exactly that sink.
					foreach (IComputationDependencyEvents_SinkHelper sink in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					// Reached only if every Unadvise returned normally; an exception skips the
					// rest of the block and leaves the list and m_ConnectionPoint as they were.
					m_aEventSinkHelpers.Clear();
					// ReleaseComObject throws ArgumentException for an object that is not a COM
					// object, which is why this check comes first.
					if (Marshal.IsComObject(m_ConnectionPoint))
						Marshal.ReleaseComObject(m_ConnectionPoint);
					// Cleared even when no release was made, and this null is what marks the
					// provider as torn down.
					m_ConnectionPoint = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Pairs with the Enter above on every path out of the try.
				Monitor.Exit(this);
			}
		}
	}

	internal sealed partial class ILayerEventsEx_EventProvider
	{
		/// <summary>
		/// DrawingPropsChanged and DataSourceChanged each map to their own add_ and remove_ pair.
		/// </summary>
		event ILayerEventsEx_DrawingPropsChangedEventHandler ILayerEventsEx_Event.DrawingPropsChanged
		{
			add { add_DrawingPropsChanged(value); }
			remove { remove_DrawingPropsChanged(value); }
		}

		event ILayerEventsEx_DataSourceChangedEventHandler ILayerEventsEx_Event.DataSourceChanged
		{
			add { add_DataSourceChanged(value); }
			remove { remove_DataSourceChanged(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// The same cookie-based unadvise as in the other providers, here over
					// ILayerEventsEx_SinkHelper objects.
					foreach (ILayerEventsEx_SinkHelper sink in m_aEventSinkHelpers)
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
				// Runs on every path out of the try, so the lock taken above is released even when
				// teardown threw.
				Monitor.Exit(this);
			}
		}
	}

	internal sealed partial class ILayerEvents_EventProvider
	{
		/// <summary>
		/// The one event of ILayerEvents_Event, so this provider needs only this forwarder.
		/// </summary>
		event ILayerEvents_VisibilityChangedEventHandler ILayerEvents_Event.VisibilityChanged
		{
			add { add_VisibilityChanged(value); }
			remove { remove_VisibilityChanged(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (ILayerEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class ILinkConflictWindowEvents_EventProvider
	{
		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			// Teardown over ILinkConflictWindowEvents_SinkHelper registrations, with the same
			// steps and locking as in the other providers.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (ILinkConflictWindowEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class IPropertyEditEvents_EventProvider
	{
		event IPropertyEditEvents_PropertyModifiedEventHandler IPropertyEditEvents_Event.PropertyModified
		{
			add { add_PropertyModified(value); }
			remove { remove_PropertyModified(value); }
		}

		/// <summary>
		/// Forwards handlers of the by-ref ValidateProperty delegate type from EventInterfaces.cs
		/// to add_ValidateProperty and remove_ValidateProperty.
		/// </summary>
		event IPropertyEditEvents_ValidatePropertyEventHandler IPropertyEditEvents_Event.ValidateProperty
		{
			add { add_ValidateProperty(value); }
			remove { remove_ValidateProperty(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// An empty sink list makes this loop do nothing, and the connection point is
					// still released and nulled.
					foreach (IPropertyEditEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class IRelEvents_EventProvider
	{
		/// <summary>
		/// The create, delete and change events each forward to their own add_ and remove_ methods.
		/// </summary>
		event IRelEvents_OnCreateRelEventHandler IRelEvents_Event.OnCreateRel
		{
			add { add_OnCreateRel(value); }
			remove { remove_OnCreateRel(value); }
		}

		event IRelEvents_OnDeleteRelEventHandler IRelEvents_Event.OnDeleteRel
		{
			add { add_OnDeleteRel(value); }
			remove { remove_OnDeleteRel(value); }
		}

		event IRelEvents_OnChangeRelEventHandler IRelEvents_Event.OnChangeRel
		{
			add { add_OnChangeRel(value); }
			remove { remove_OnChangeRel(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (IRelEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class IReportInfoEvents_EventProvider
	{
		/// <summary>
		/// SourceObjectChanged is the only event here, forwarded to add_SourceObjectChanged and
		/// remove_SourceObjectChanged.
		/// </summary>
		event IReportInfoEvents_SourceObjectChangedEventHandler IReportInfoEvents_Event.SourceObjectChanged
		{
			add { add_SourceObjectChanged(value); }
			remove { remove_SourceObjectChanged(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (IReportInfoEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class ISurveyAnalystEvents_EventProvider
	{
		/// <summary>
		/// A single forwarder, for NetworkSurveyChanged.
		/// </summary>
		event ISurveyAnalystEvents_NetworkSurveyChangedEventHandler ISurveyAnalystEvents_Event.NetworkSurveyChanged
		{
			add { add_NetworkSurveyChanged(value); }
			remove { remove_NetworkSurveyChanged(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (ISurveyAnalystEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class ISurveyClassEvents_EventProvider
	{
		/// <summary>
		/// OnCreate, OnDelete and OnChange forward in the same way as the IRelEvents provider
		/// above.
		/// </summary>
		event ISurveyClassEvents_OnCreateEventHandler ISurveyClassEvents_Event.OnCreate
		{
			add { add_OnCreate(value); }
			remove { remove_OnCreate(value); }
		}

		event ISurveyClassEvents_OnDeleteEventHandler ISurveyClassEvents_Event.OnDelete
		{
			add { add_OnDelete(value); }
			remove { remove_OnDelete(value); }
		}

		event ISurveyClassEvents_OnChangeEventHandler ISurveyClassEvents_Event.OnChange
		{
			add { add_OnChange(value); }
			remove { remove_OnChange(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (ISurveyClassEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class ISurveyEditorEvents_EventProvider
	{
		/// <summary>
		/// There is one forwarder per event of ISurveyEditorEvents_Event, thirteen in all. An event
		/// added to that interface needs a forwarder here too, or the class no longer implements
		/// the interface.
		/// </summary>
		event ISurveyEditorEvents_TargetSurveyChangedEventHandler ISurveyEditorEvents_Event.TargetSurveyChanged
		{
			add { add_TargetSurveyChanged(value); }
			remove { remove_TargetSurveyChanged(value); }
		}

		event ISurveyEditorEvents_ActiveResultSetChangedEventHandler ISurveyEditorEvents_Event.ActiveResultSetChanged
		{
			add { add_ActiveResultSetChanged(value); }
			remove { remove_ActiveResultSetChanged(value); }
		}

		event ISurveyEditorEvents_ActiveObjectChangedEventHandler ISurveyEditorEvents_Event.ActiveObjectChanged
		{
			add { add_ActiveObjectChanged(value); }
			remove { remove_ActiveObjectChanged(value); }
		}

		event ISurveyEditorEvents_ResultSetStackChangedEventHandler ISurveyEditorEvents_Event.ResultSetStackChanged
		{
			add { add_ResultSetStackChanged(value); }
			remove { remove_ResultSetStackChanged(value); }
		}

		event ISurveyEditorEvents_OnStartEditingEventHandler ISurveyEditorEvents_Event.OnStartEditing
		{
			add { add_OnStartEditing(value); }
			remove { remove_OnStartEditing(value); }
		}

		event ISurveyEditorEvents_OnStopEditingEventHandler ISurveyEditorEvents_Event.OnStopEditing
		{
			add { add_OnStopEditing(value); }
			remove { remove_OnStopEditing(value); }
		}

		event ISurveyEditorEvents_OnSaveEditsEventHandler ISurveyEditorEvents_Event.OnSaveEdits
		{
			add { add_OnSaveEdits(value); }
			remove { remove_OnSaveEdits(value); }
		}

		event ISurveyEditorEvents_OnUndoEventHandler ISurveyEditorEvents_Event.OnUndo
		{
			add { add_OnUndo(value); }
			remove { remove_OnUndo(value); }
		}

		event ISurveyEditorEvents_OnRedoEventHandler ISurveyEditorEvents_Event.OnRedo
		{
			add { add_OnRedo(value); }
			remove { remove_OnRedo(value); }
		}

		event ISurveyEditorEvents_OnAbortEventHandler ISurveyEditorEvents_Event.OnAbort
		{
			add { add_OnAbort(value); }
			remove { remove_OnAbort(value); }
		}

		event ISurveyEditorEvents_ExplorerStateChangedEventHandler ISurveyEditorEvents_Event.ExplorerStateChanged
		{
			add { add_ExplorerStateChanged(value); }
			remove { remove_ExplorerStateChanged(value); }
		}

		event ISurveyEditorEvents_UOMFormatChangedEventHandler ISurveyEditorEvents_Event.UOMFormatChanged
		{
			add { add_UOMFormatChanged(value); }
			remove { remove_UOMFormatChanged(value); }
		}

		event ISurveyEditorEvents_SpatialReferenceChangedEventHandler ISurveyEditorEvents_Event.SpatialReferenceChanged
		{
			add { add_SpatialReferenceChanged(value); }
			remove { remove_SpatialReferenceChanged(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// The cookies here belong to ISurveyEditorEvents_SinkHelper objects; a failing
					// Unadvise leaves the later sinks in the list still advised.
					foreach (ISurveyEditorEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class ISurveyManagerEvents_EventProvider
	{
		/// <summary>
		/// Forwards the single SelectionChanged event.
		/// </summary>
		event ISurveyManagerEvents_SelectionChangedEventHandler ISurveyManagerEvents_Event.SelectionChanged
		{
			add { add_SelectionChanged(value); }
			remove { remove_SelectionChanged(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (ISurveyManagerEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class ISurveyObjectIdentEvents_EventProvider
	{
		event ISurveyObjectIdentEvents_ClassSelectionChangedEventHandler ISurveyObjectIdentEvents_Event.ClassSelectionChanged
		{
			add { add_ClassSelectionChanged(value); }
			remove { remove_ClassSelectionChanged(value); }
		}

		event ISurveyObjectIdentEvents_FieldChangedEventHandler ISurveyObjectIdentEvents_Event.FieldChanged
		{
			add { add_FieldChanged(value); }
			remove { remove_FieldChanged(value); }
		}

		/// <summary>
		/// These EnterFocus and KillFocus forwarders belong to ISurveyObjectIdentEvents_Event; the
		/// UOM control provider below has forwarders of the same names for other delegate types.
		/// </summary>
		event ISurveyObjectIdentEvents_EnterFocusEventHandler ISurveyObjectIdentEvents_Event.EnterFocus
		{
			add { add_EnterFocus(value); }
			remove { remove_EnterFocus(value); }
		}

		event ISurveyObjectIdentEvents_KillFocusEventHandler ISurveyObjectIdentEvents_Event.KillFocus
		{
			add { add_KillFocus(value); }
			remove { remove_KillFocus(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (ISurveyObjectIdentEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class ISurveyTreeEvents_EventProvider
	{
		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			// Teardown over ISurveyTreeEvents_SinkHelper objects, in the same order: unadvise,
			// clear, release, then null.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (ISurveyTreeEvents_SinkHelper sink in m_aEventSinkHelpers)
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

	internal sealed partial class IUOMControlEvents_EventProvider
	{
		/// <summary>
		/// ValueChanged, EnterFocus and KillFocus each forward to their own add_ and remove_
		/// methods.
		/// </summary>
		event IUOMControlEvents_ValueChangedEventHandler IUOMControlEvents_Event.ValueChanged
		{
			add { add_ValueChanged(value); }
			remove { remove_ValueChanged(value); }
		}

		event IUOMControlEvents_EnterFocusEventHandler IUOMControlEvents_Event.EnterFocus
		{
			add { add_EnterFocus(value); }
			remove { remove_EnterFocus(value); }
		}

		event IUOMControlEvents_KillFocusEventHandler IUOMControlEvents_Event.KillFocus
		{
			add { add_KillFocus(value); }
			remove { remove_KillFocus(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (IUOMControlEvents_SinkHelper sink in m_aEventSinkHelpers)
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
				// Releases the monitor on every path, ending this provider's teardown like those
				// above.
				Monitor.Exit(this);
			}
		}
	}
}
