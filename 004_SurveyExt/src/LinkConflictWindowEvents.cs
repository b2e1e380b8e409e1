namespace ESRI.ArcGIS.SurveyExt
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ILinkConflictWindowEvents_SinkHelper : ILinkConflictWindowEvents
	{
		#region ILinkConflictWindowEvents Members

		/// <summary>
		/// Only the event provider creates sinks. The cookie stays 0 until the provider stores the
		/// value returned by Advise.
		/// </summary>
		internal ILinkConflictWindowEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnWindowCreatedDelegate = null;
			m_OnWindowDestroyedDelegate = null;
			m_OnWindowRefreshedDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnMouseDownDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnKeyDownDelegate = null;
			m_OnKeyUpDelegate = null;
		}

		public ILinkConflictWindowEvents_OnWindowCreatedEventHandler						m_OnWindowCreatedDelegate;
		public ILinkConflictWindowEvents_OnWindowDestroyedEventHandler						m_OnWindowDestroyedDelegate;
		public ILinkConflictWindowEvents_OnWindowRefreshedEventHandler						m_OnWindowRefreshedDelegate;
		public ILinkConflictWindowEvents_OnMouseMoveEventHandler							m_OnMouseMoveDelegate;
		public ILinkConflictWindowEvents_OnMouseDownEventHandler							m_OnMouseDownDelegate;
		public ILinkConflictWindowEvents_OnMouseUpEventHandler								m_OnMouseUpDelegate;
		public ILinkConflictWindowEvents_OnKeyDownEventHandler								m_OnKeyDownDelegate;
		public ILinkConflictWindowEvents_OnKeyUpEventHandler								m_OnKeyUpDelegate;
		/// <summary>
		/// Cookie from Advise for this sink. Unadvise needs it to disconnect exactly this sink and
		/// no other.
		/// </summary>
		public int																			m_dwCookie;

		#endregion

		public void OnWindowCreated()
		{
			// The provider sets one delegate per sink, so on any sink all but one of these methods
			// return without doing anything. An event raised between Advise and the delegate
			// assignment is also dropped here.
			if (m_OnWindowCreatedDelegate != null)
				m_OnWindowCreatedDelegate();
		}

		public void OnWindowDestroyed()
		{
			if (m_OnWindowDestroyedDelegate != null)
				m_OnWindowDestroyedDelegate();
		}

		public void OnWindowRefreshed()
		{
			if (m_OnWindowRefreshedDelegate != null)
				m_OnWindowRefreshedDelegate();
		}

		public void OnMouseMove(int Button, int Shift, int X, int Y)
		{
			if (m_OnMouseMoveDelegate != null)
				m_OnMouseMoveDelegate(Button, Shift, X, Y);
		}

		public void OnMouseDown(int Button, int Shift, int X, int Y)
		{
			if (m_OnMouseDownDelegate != null)
				m_OnMouseDownDelegate(Button, Shift, X, Y);
		}

		public void OnMouseUp(int Button, int Shift, int X, int Y)
		{
			if (m_OnMouseUpDelegate != null)
				m_OnMouseUpDelegate(Button, Shift, X, Y);
		}

		public void OnKeyDown(int KeyCode, int Shift)
		{
			if (m_OnKeyDownDelegate != null)
				m_OnKeyDownDelegate(KeyCode, Shift);
		}

		public void OnKeyUp(int KeyCode, int Shift)
		{
			if (m_OnKeyUpDelegate != null)
				m_OnKeyUpDelegate(KeyCode, Shift);
		}
	}

	// Helper class containing add and remove functionality for the link conflict window events.
	// This class manages a list of event sinks.
	internal sealed partial class ILinkConflictWindowEvents_EventProvider : ILinkConflictWindowEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Comes from the constructor. The connection point is looked up only when the first
		/// handler is added.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Set together with m_ConnectionPoint by Init. Cleared together with it when the last sink
		/// is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	
		// Creates and initializes the helper class.
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
			// Byte-array form of the event interface ID. It is passed by ref because
			// FindConnectionPoint takes it that way.
			Guid guid = new System.Guid(new Byte[] {183,122,146,108,74,196,212,17,145,255,0,80,139,72,174,130});

			// Get a connection point for our interface ID.
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pICP);
			m_ConnectionPoint = pICP;
			// A fresh list is made on every Init, so sinks from an earlier connection are never
			// reused.
			m_aEventSinkHelpers	= new ArrayList();
		}

		public event ILinkConflictWindowEvents_OnWindowCreatedEventHandler OnWindowCreated
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				// All events of this provider share one list and one connection point, so every
				// add and remove locks the same object.
				lock(this)
				{
					// A null connection point means nothing is subscribed yet or every handler was
					// removed. Init reconnects in either case.
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ILinkConflictWindowEvents_SinkHelper pSink = new ILinkConflictWindowEvents_SinkHelper();
					int cookie = 0;
					// Advise runs before the delegate is assigned. An event fired in that gap
					// finds a null delegate and is dropped.
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_OnWindowCreatedDelegate = value;

					// Cache the event.
					m_aEventSinkHelpers.Add(pSink);
				}
			}

			// Removes an event sink so that it is no longer receiving events.
			remove
			{
				lock(this)
				{
					// Removing before any add, or after every handler is gone, does nothing.
					if (m_aEventSinkHelpers == null)
						return;

					// Find the delegate that needs to be removed from the event sink list.
					int num = m_aEventSinkHelpers.Count;
					for (int i = 0; i < num; i++)
					{
						ILinkConflictWindowEvents_SinkHelper pSink = (ILinkConflictWindowEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Matching uses delegate equality, and sinks for other events have this
						// field null. Only the first match is removed, so a handler added twice
						// must be removed twice. A handler that was never added matches nothing.
						if (pSink.m_OnWindowCreatedDelegate != null && pSink.m_OnWindowCreatedDelegate.Equals(value))
						{
							// Remove the sink from the array.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the connection point container if we have a matching sink.
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

							// If this is the last event handler, release the insterface pointer to the connection point.
							if (num == 1)
							{
								// num == 1 means the list is now empty. The connection point is
								// released and both fields are nulled, so the next add runs Init
								// again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// With the list null, later removes return early until a new add.
								m_aEventSinkHelpers = null;
							}

							// Stops after one removal because the list has shifted and num is now
							// stale.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same add/remove pattern as OnWindowCreated, keyed on m_OnWindowDestroyedDelegate.
		/// </summary>
		public event ILinkConflictWindowEvents_OnWindowDestroyedEventHandler OnWindowDestroyed
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ILinkConflictWindowEvents_SinkHelper pSink = new ILinkConflictWindowEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_OnWindowDestroyedDelegate = value;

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
						ILinkConflictWindowEvents_SinkHelper pSink = (ILinkConflictWindowEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (pSink.m_OnWindowDestroyedDelegate != null && pSink.m_OnWindowDestroyedDelegate.Equals(value))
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
		/// Same pattern, keyed on m_OnWindowRefreshedDelegate.
		/// </summary>
		public event ILinkConflictWindowEvents_OnWindowRefreshedEventHandler OnWindowRefreshed
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ILinkConflictWindowEvents_SinkHelper pSink = new ILinkConflictWindowEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_OnWindowRefreshedDelegate = value;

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
						ILinkConflictWindowEvents_SinkHelper pSink = (ILinkConflictWindowEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (pSink.m_OnWindowRefreshedDelegate != null && pSink.m_OnWindowRefreshedDelegate.Equals(value))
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
		/// Same pattern, keyed on m_OnMouseMoveDelegate. Every move event reaches each subscribed
		/// sink.
		/// </summary>
		public event ILinkConflictWindowEvents_OnMouseMoveEventHandler OnMouseMove
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ILinkConflictWindowEvents_SinkHelper pSink = new ILinkConflictWindowEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_OnMouseMoveDelegate = value;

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
						ILinkConflictWindowEvents_SinkHelper pSink = (ILinkConflictWindowEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (pSink.m_OnMouseMoveDelegate != null && pSink.m_OnMouseMoveDelegate.Equals(value))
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
		/// Same pattern, keyed on m_OnMouseDownDelegate.
		/// </summary>
		public event ILinkConflictWindowEvents_OnMouseDownEventHandler OnMouseDown
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ILinkConflictWindowEvents_SinkHelper pSink = new ILinkConflictWindowEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_OnMouseDownDelegate = value;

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
						ILinkConflictWindowEvents_SinkHelper pSink = (ILinkConflictWindowEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (pSink.m_OnMouseDownDelegate != null && pSink.m_OnMouseDownDelegate.Equals(value))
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
		/// Same pattern, keyed on m_OnMouseUpDelegate.
		/// </summary>
		public event ILinkConflictWindowEvents_OnMouseUpEventHandler OnMouseUp
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ILinkConflictWindowEvents_SinkHelper pSink = new ILinkConflictWindowEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_OnMouseUpDelegate = value;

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
						ILinkConflictWindowEvents_SinkHelper pSink = (ILinkConflictWindowEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (pSink.m_OnMouseUpDelegate != null && pSink.m_OnMouseUpDelegate.Equals(value))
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
		/// Same pattern, keyed on m_OnKeyDownDelegate.
		/// </summary>
		public event ILinkConflictWindowEvents_OnKeyDownEventHandler OnKeyDown
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ILinkConflictWindowEvents_SinkHelper pSink = new ILinkConflictWindowEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_OnKeyDownDelegate = value;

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
						ILinkConflictWindowEvents_SinkHelper pSink = (ILinkConflictWindowEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (pSink.m_OnKeyDownDelegate != null && pSink.m_OnKeyDownDelegate.Equals(value))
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
		/// Same pattern, keyed on m_OnKeyUpDelegate.
		/// </summary>
		public event ILinkConflictWindowEvents_OnKeyUpEventHandler OnKeyUp
		{
			// Adds and initializes an event sink to receive events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();

					// Advise the COM object of our event sink.
					ILinkConflictWindowEvents_SinkHelper pSink = new ILinkConflictWindowEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_OnKeyUpDelegate = value;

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
						ILinkConflictWindowEvents_SinkHelper pSink = (ILinkConflictWindowEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (pSink.m_OnKeyUpDelegate != null && pSink.m_OnKeyUpDelegate.Equals(value))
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
		public ILinkConflictWindowEvents_EventProvider(Object container)
		{
			// The cast throws InvalidCastException if the object is not a connection point
			// container. No connection is made here.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}


		// Dispose - allows you to force the connection point to be released 
		// when you are done using it, instead of waiting for garbage collection.
		public void Dispose()
		{
			// Runs the finalization logic now, then suppresses the finalizer so that logic does
			// not run a second time.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
