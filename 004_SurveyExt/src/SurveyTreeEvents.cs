namespace ESRI.ArcGIS.SurveyExt
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	// Helper class containing add and remove functionality for the survey tree events.
	// This class manages a list of event sinks.
	internal sealed partial class ISurveyTreeEvents_EventProvider : ISurveyTreeEvents_Event, System.IDisposable
	{
		/// <summary>
		/// The connection point is looked up lazily in Init, on the first add.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Null together with m_ConnectionPoint before the first add and after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	
		// Creates and initializes the helper class.
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
			// Byte-array form of the event interface ID, passed by ref to FindConnectionPoint.
			Guid guid = new System.Guid(new Byte[] {145,237,209,117,8,30,213,17,186,247,180,139,142,0,0,0});

			// Get a connection point for our interface ID.
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pICP);
			m_ConnectionPoint = pICP;
			m_aEventSinkHelpers	= new ArrayList();
		}

		public event ISurveyTreeEvents_OnDblclckItemEventHandler OnDblclckItem
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				// One lock covers all three events, because they share the list and the connection
				// point.
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ISurveyTreeEvents_SinkHelper pSink = new ISurveyTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_OnDblclckItemDelegate = value;

					// Cache the event.
					m_aEventSinkHelpers.Add(pSink);
				}
			}

			// Removes an event sink so that it is no longer receiving events.
			remove
			{
				lock(this)
				{
					// Removing with nothing subscribed does nothing.
					if (m_aEventSinkHelpers == null)
						return;

					// Find the delegate that needs to be removed from the event sink list.
					int num = m_aEventSinkHelpers.Count;
					for (int i = 0; i < num; i++)
					{
						ISurveyTreeEvents_SinkHelper pSink = (ISurveyTreeEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Matches by delegate equality, and only the first match is removed. A
						// handler added twice needs two removes.
						if (pSink.m_OnDblclckItemDelegate != null && pSink.m_OnDblclckItemDelegate.Equals(value))
						{
							// Remove the sink from the array.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the connection point container if we have a matching sink.
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

							// If this is the last event handler, release the insterface pointer to the connection point.
							if (num == 1)
							{
								// The list just became empty. Both fields are reset so the next
								// add calls Init again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							// The count read before the loop is stale after RemoveAt, so the loop
							// must stop here.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as OnDblclckItem, keyed on m_SelectedItemChangedDelegate.
		/// </summary>
		public event ISurveyTreeEvents_SelectedItemChangedEventHandler SelectedItemChanged
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ISurveyTreeEvents_SinkHelper pSink = new ISurveyTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_SelectedItemChangedDelegate = value;

					// Cache the event.
					m_aEventSinkHelpers.Add(pSink);
				}
			}

			// Removes an event sink so that it is no longer receiving events.
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers == null)
						return;

					// Find the delegate that needs to be removed from the event sink list.
					int num = m_aEventSinkHelpers.Count;
					for (int i = 0; i < num; i++)
					{
						ISurveyTreeEvents_SinkHelper pSink = (ISurveyTreeEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (pSink.m_SelectedItemChangedDelegate != null && pSink.m_SelectedItemChangedDelegate.Equals(value))
						{
							// Remove the sink from the array.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the connection point container if we have a matching sink.
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

							// If this is the last event handler, release the insterface pointer to the connection point.
							if (num == 1)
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
		/// Same pattern, keyed on m_SurveyMarkChangedDelegate.
		/// </summary>
		public event ISurveyTreeEvents_SurveyMarkChangedEventHandler SurveyMarkChanged
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ISurveyTreeEvents_SinkHelper pSink = new ISurveyTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_SurveyMarkChangedDelegate = value;

					// Cache the event.
					m_aEventSinkHelpers.Add(pSink);
				}
			}

			// Removes an event sink so that it is no longer receiving events.
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers == null)
						return;

					// Find the delegate that needs to be removed from the event sink list.
					int num = m_aEventSinkHelpers.Count;
					for (int i = 0; i < num; i++)
					{
						ISurveyTreeEvents_SinkHelper pSink = (ISurveyTreeEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (pSink.m_SurveyMarkChangedDelegate != null && pSink.m_SurveyMarkChangedDelegate.Equals(value))
						{
							// Remove the sink from the array.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the connection point container if we have a matching sink.
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

							// If this is the last event handler, release the insterface pointer to the connection point.
							if (num == 1)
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
			
		// Constructor which caches the connection point container.
		public ISurveyTreeEvents_EventProvider(Object container)
		{
			// Throws InvalidCastException if the object is not a connection point container.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}


		// Dispose - allows you to force the connection point to be released 
		// when you are done using it, instead of waiting for garbage collection.
		public void Dispose()
		{
			// Runs the finalization logic now and suppresses the finalizer so it does not run
			// twice.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
