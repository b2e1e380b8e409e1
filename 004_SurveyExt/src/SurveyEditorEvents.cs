/*
 * Connects .NET handlers to a COM object's ISurveyEditorEvents connection point. The provider
 * wraps the source object's IConnectionPointContainer, and the first add_ call looks up the
 * connection point. Each add_ call then creates a fresh sink helper, registers it with Advise, and
 * keeps it with its cookie in a list. When the source raises an event, the sink helper forwards it
 * to the one delegate field that its add_ call filled. Each remove_ call finds the first sink
 * holding an equal delegate and calls Unadvise on it. Removing the last sink releases the
 * connection point, so a later add_ starts over with lookup.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Each instance serves one subscription, so the provider fills only one of these delegate
	/// fields per sink and leaves the rest null.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class ISurveyEditorEvents_SinkHelper : ISurveyEditorEvents
	{
		#region Member variables

		public ISurveyEditorEvents_TargetSurveyChangedEventHandler m_TargetSurveyChangedDelegate;
		public ISurveyEditorEvents_ActiveResultSetChangedEventHandler m_ActiveResultSetChangedDelegate;
		public ISurveyEditorEvents_ActiveObjectChangedEventHandler m_ActiveObjectChangedDelegate;
		public ISurveyEditorEvents_ResultSetStackChangedEventHandler m_ResultSetStackChangedDelegate;
		public ISurveyEditorEvents_OnStartEditingEventHandler m_OnStartEditingDelegate;
		public ISurveyEditorEvents_OnStopEditingEventHandler m_OnStopEditingDelegate;
		public ISurveyEditorEvents_OnSaveEditsEventHandler m_OnSaveEditsDelegate;
		public ISurveyEditorEvents_OnUndoEventHandler m_OnUndoDelegate;
		public ISurveyEditorEvents_OnRedoEventHandler m_OnRedoDelegate;
		public ISurveyEditorEvents_OnAbortEventHandler m_OnAbortDelegate;
		public ISurveyEditorEvents_ExplorerStateChangedEventHandler m_ExplorerStateChangedDelegate;
		public ISurveyEditorEvents_UOMFormatChangedEventHandler m_UOMFormatChangedDelegate;
		public ISurveyEditorEvents_SpatialReferenceChangedEventHandler m_SpatialReferenceChangedDelegate;
		/// <summary>
		/// Cookie returned by Advise; remove_ passes it to Unadvise to detach exactly this sink.
		/// </summary>
		public int m_dwCookie;

		#endregion

		/// <summary>
		/// All delegates start null, so every callback is ignored until the provider assigns one
		/// handler.
		/// </summary>
		internal ISurveyEditorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_TargetSurveyChangedDelegate = null;
			m_ActiveResultSetChangedDelegate = null;
			m_ActiveObjectChangedDelegate = null;
			m_ResultSetStackChangedDelegate = null;
			m_OnStartEditingDelegate = null;
			m_OnStopEditingDelegate = null;
			m_OnSaveEditsDelegate = null;
			m_OnUndoDelegate = null;
			m_OnRedoDelegate = null;
			m_OnAbortDelegate = null;
			m_ExplorerStateChangedDelegate = null;
			m_UOMFormatChangedDelegate = null;
			m_SpatialReferenceChangedDelegate = null;
		}

		#region ISurveyEditorEvents Members

		public void TargetSurveyChanged()
		{
			if (m_TargetSurveyChangedDelegate != null) m_TargetSurveyChangedDelegate();
		}

		public void ActiveResultSetChanged()
		{
			if (m_ActiveResultSetChangedDelegate != null) m_ActiveResultSetChangedDelegate();
		}

		public void ActiveObjectChanged()
		{
			if (m_ActiveObjectChangedDelegate != null) m_ActiveObjectChangedDelegate();
		}

		public void ResultSetStackChanged()
		{
			if (m_ResultSetStackChangedDelegate != null) m_ResultSetStackChangedDelegate();
		}

		public void OnStartEditing()
		{
			if (m_OnStartEditingDelegate != null) m_OnStartEditingDelegate();
		}

		/// <summary>
		/// Passes the source's save flag through unchanged to the handler.
		/// </summary>
		public void OnStopEditing(bool save)
		{
			if (m_OnStopEditingDelegate != null) m_OnStopEditingDelegate(save);
		}

		public void OnSaveEdits()
		{
			if (m_OnSaveEditsDelegate != null) m_OnSaveEditsDelegate();
		}

		public void OnUndo()
		{
			if (m_OnUndoDelegate != null) m_OnUndoDelegate();
		}

		public void OnRedo()
		{
			if (m_OnRedoDelegate != null) m_OnRedoDelegate();
		}

		public void OnAbort()
		{
			if (m_OnAbortDelegate != null) m_OnAbortDelegate();
		}

		public void ExplorerStateChanged()
		{
			if (m_ExplorerStateChangedDelegate != null) m_ExplorerStateChangedDelegate();
		}

		/// <summary>
		/// Forwards the unit-of-measure type the source reports.
		/// </summary>
		public void UOMFormatChanged(esriSurveyUOMType uomType)
		{
			if (m_UOMFormatChangedDelegate != null) m_UOMFormatChangedDelegate(uomType);
		}

		public void SpatialReferenceChanged()
		{
			if (m_SpatialReferenceChangedDelegate != null) m_SpatialReferenceChangedDelegate();
		}	

		#endregion	
		
	}

	//------ EventProvider class ------
	internal sealed partial class ISurveyEditorEvents_EventProvider : ISurveyEditorEvents_Event, IDisposable
	{
		/// <summary>
		/// Active sinks in the order they were added; null before the first add_ and again after
		/// the last sink is removed, which remove_ methods read as having nothing to detach.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Set once by the constructor; Init needs it to find the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Null means not yet connected or fully released; every add_ checks it to decide whether
		/// to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Interface ID passed to FindConnectionPoint to pick which outgoing interface to connect
		/// to.
		/// </summary>
		private System.Guid m_iidSink = new System.Guid("571139F1-CF39-11D4-947B-009027BE2299");

		/// <summary>
		/// Looks up the connection point and starts an empty sink list; both fields are reset
		/// together so add_ and remove_ see a consistent state.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pTempConnectionPoint = null;
			// Goes through a local because a field cannot be passed directly as the out argument
			// of this COM interface call.
			m_ConnectionPointContainer.FindConnectionPoint(ref m_iidSink, out pTempConnectionPoint);
			m_ConnectionPoint = pTempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region ISurveyEditorEvents_EventProvider implementation
		
		/// <summary>
		/// Every call registers a separate sink, even for a handler already added. Adding handler A
		/// twice therefore gives two sinks with two cookies, and A runs twice per event.
		/// </summary>
		public void add_TargetSurveyChanged(ISurveyEditorEvents_TargetSurveyChangedEventHandler handler)
		{
			// Locking on the instance serializes all add_ and remove_ calls, keeping the list and
			// connection point in step.
			lock(this)
			{
				// Reconnects lazily on first use or after the last sink was removed.
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				// If Advise throws, the sink is never added to the list, so nothing needs undoing.
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_TargetSurveyChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches at most one sink per call, the first whose delegate equals the handler.
		/// Delegate equality compares target and method.
		/// </summary>
		public void remove_TargetSurveyChanged(ISurveyEditorEvents_TargetSurveyChangedEventHandler handler)
		{
			lock(this)
			{
		
				// Nothing has been added, or everything has already been removed, so the call does
				// nothing.
				if (m_aEventSinkHelpers != null)
				{
					// Count is read before the loop; this is safe only because the loop breaks
					// right after RemoveAt.
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						// The null check skips sinks created for other events; their field for
						// this event is null.
						if ((helperItem.m_TargetSurveyChangedDelegate != null) && helperItem.m_TargetSurveyChangedDelegate.Equals(handler))
						{
							// Removed from the list before Unadvise, so the sink is gone from the
							// list even if Unadvise throws.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							// numItems is the count before removal, so 1 means the list is now
							// empty. Example: with two sinks, removing one leaves the connection
							// open; removing the second releases the connection point and nulls
							// both fields.
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after the first match, so a handler added twice must be
							// removed twice.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_TargetSurveyChanged, but fills the active-result-set field.
		/// </summary>
		public void add_ActiveResultSetChanged(ISurveyEditorEvents_ActiveResultSetChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_ActiveResultSetChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Matches only sinks whose active-result-set delegate equals the handler.
		/// </summary>
		public void remove_ActiveResultSetChanged(ISurveyEditorEvents_ActiveResultSetChangedEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_ActiveResultSetChangedDelegate != null) && helperItem.m_ActiveResultSetChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a separate sink for active-object changes.
		/// </summary>
		public void add_ActiveObjectChanged(ISurveyEditorEvents_ActiveObjectChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_ActiveObjectChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches the first sink whose active-object delegate matches.
		/// </summary>
		public void remove_ActiveObjectChanged(ISurveyEditorEvents_ActiveObjectChangedEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_ActiveObjectChangedDelegate != null) && helperItem.m_ActiveObjectChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a separate sink for result-set stack changes.
		/// </summary>
		public void add_ResultSetStackChanged(ISurveyEditorEvents_ResultSetStackChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_ResultSetStackChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches the first matching result-set stack sink and releases the connection after the
		/// last one.
		/// </summary>
		public void remove_ResultSetStackChanged(ISurveyEditorEvents_ResultSetStackChangedEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_ResultSetStackChangedDelegate != null) && helperItem.m_ResultSetStackChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a separate sink for start-of-editing notifications.
		/// </summary>
		public void add_OnStartEditing(ISurveyEditorEvents_OnStartEditingEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_OnStartEditingDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches the first sink whose start-editing delegate matches.
		/// </summary>
		public void remove_OnStartEditing(ISurveyEditorEvents_OnStartEditingEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_OnStartEditingDelegate != null) && helperItem.m_OnStartEditingDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The stored handler receives the save flag through the sink.
		/// </summary>
		public void add_OnStopEditing(ISurveyEditorEvents_OnStopEditingEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_OnStopEditingDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches the first sink whose stop-editing delegate matches.
		/// </summary>
		public void remove_OnStopEditing(ISurveyEditorEvents_OnStopEditingEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_OnStopEditingDelegate != null) && helperItem.m_OnStopEditingDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a separate sink for save notifications.
		/// </summary>
		public void add_OnSaveEdits(ISurveyEditorEvents_OnSaveEditsEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_OnSaveEditsDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches the first sink whose save-edits delegate matches.
		/// </summary>
		public void remove_OnSaveEdits(ISurveyEditorEvents_OnSaveEditsEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_OnSaveEditsDelegate != null) && helperItem.m_OnSaveEditsDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a separate sink for undo notifications.
		/// </summary>
		public void add_OnUndo(ISurveyEditorEvents_OnUndoEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_OnUndoDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches the first sink whose undo delegate matches.
		/// </summary>
		public void remove_OnUndo(ISurveyEditorEvents_OnUndoEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_OnUndoDelegate != null) && helperItem.m_OnUndoDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a separate sink for redo notifications.
		/// </summary>
		public void add_OnRedo(ISurveyEditorEvents_OnRedoEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_OnRedoDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches the first sink whose redo delegate matches.
		/// </summary>
		public void remove_OnRedo(ISurveyEditorEvents_OnRedoEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_OnRedoDelegate != null) && helperItem.m_OnRedoDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a separate sink for abort notifications.
		/// </summary>
		public void add_OnAbort(ISurveyEditorEvents_OnAbortEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_OnAbortDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches the first sink whose abort delegate matches.
		/// </summary>
		public void remove_OnAbort(ISurveyEditorEvents_OnAbortEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_OnAbortDelegate != null) && helperItem.m_OnAbortDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a separate sink for explorer state changes.
		/// </summary>
		public void add_ExplorerStateChanged(ISurveyEditorEvents_ExplorerStateChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_ExplorerStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches the first sink whose explorer-state delegate matches.
		/// </summary>
		public void remove_ExplorerStateChanged(ISurveyEditorEvents_ExplorerStateChangedEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_ExplorerStateChangedDelegate != null) && helperItem.m_ExplorerStateChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The stored handler receives the unit-of-measure type.
		/// </summary>
		public void add_UOMFormatChanged(ISurveyEditorEvents_UOMFormatChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_UOMFormatChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// Detaches the first sink whose unit-format delegate matches.
		/// </summary>
		public void remove_UOMFormatChanged(ISurveyEditorEvents_UOMFormatChangedEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_UOMFormatChangedDelegate != null) && helperItem.m_UOMFormatChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a separate sink for spatial reference changes.
		/// </summary>
		public void add_SpatialReferenceChanged(ISurveyEditorEvents_SpatialReferenceChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				ISurveyEditorEvents_SinkHelper tempSink = new ISurveyEditorEvents_SinkHelper();
				int dwCookie = default(int);
				m_ConnectionPoint.Advise(tempSink, out dwCookie);
				tempSink.m_dwCookie = dwCookie;
				tempSink.m_SpatialReferenceChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
		}

		/// <summary>
		/// The last remove_ method; it follows the same first-match, release-on-last rule.
		/// </summary>
		public void remove_SpatialReferenceChanged(ISurveyEditorEvents_SpatialReferenceChangedEventHandler handler)
		{
			lock(this)
			{
		
				if (m_aEventSinkHelpers != null)
				{
					int numItems = m_aEventSinkHelpers.Count;
					for(int i = 0; i < numItems; i++)
					{
						ISurveyEditorEvents_SinkHelper helperItem = (ISurveyEditorEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helperItem.m_SpatialReferenceChangedDelegate != null) && helperItem.m_SpatialReferenceChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
							if (numItems == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Only stores the container; no connection is made until the first add_ call.
		/// </summary>
		public ISurveyEditorEvents_EventProvider(System.Object obj)
		{
			// Throws InvalidCastException if obj does not support IConnectionPointContainer.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Runs the most derived non-public instance Finalize found by reflection, then suppresses
		/// the collector's own finalization so cleanup does not run twice.
		/// </summary>
		public void Dispose()
		{
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
