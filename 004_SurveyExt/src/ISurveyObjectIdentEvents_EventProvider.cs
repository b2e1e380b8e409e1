/*
 * Forwards ClassSelectionChanged, FieldChanged, EnterFocus and KillFocus callbacks from a COM
 * source to .NET delegates. The sink helper implements the COM event interface and calls whichever
 * single delegate it was given. FieldChanged passes its integer argument on unchanged. The
 * provider looks up the connection point on the first add. Each added handler then gets its own
 * advised helper, whose cookie is stored on it. A remove finds the first helper holding an equal
 * delegate for that event, unadvises it, and releases the connection point after the last helper
 * goes, so a later add starts again from Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.SurveyExt
{
	#region ISurveyObjectIdentEvents_EventProvider
	/// <summary>
	/// No class interface is generated, so COM reaches this object only through the event
	/// interface; the type is hidden in the type library.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class ISurveyObjectIdentEvents_SinkHelper : ISurveyObjectIdentEvents
	{
		/// <summary>
		/// Only one of these four delegates is set on any helper the provider creates. The rest
		/// stay null, and their callbacks do nothing here.
		/// </summary>
		public ESRI.ArcGIS.SurveyExt.ISurveyObjectIdentEvents_ClassSelectionChangedEventHandler m_ClassSelectionChangedDelegate;
		public ESRI.ArcGIS.SurveyExt.ISurveyObjectIdentEvents_FieldChangedEventHandler m_FieldChangedDelegate;
		public ESRI.ArcGIS.SurveyExt.ISurveyObjectIdentEvents_EnterFocusEventHandler m_EnterFocusDelegate;
		public ESRI.ArcGIS.SurveyExt.ISurveyObjectIdentEvents_KillFocusEventHandler m_KillFocusDelegate;
		/// <summary>
		/// Cookie returned by Advise, kept so Unadvise can drop this helper's connection alone.
		/// </summary>
		public int m_dwCookie;

		public void ClassSelectionChanged()
		{
			// Raise event
			if (m_ClassSelectionChangedDelegate != null)
			{
				m_ClassSelectionChangedDelegate();
			}
		}

		/// <summary>
		/// The integer from the COM call goes to the handler as is.
		/// </summary>
		public void FieldChanged(int FID)
		{
			// Raise event
			if (m_FieldChangedDelegate != null)
			{
				m_FieldChangedDelegate(FID);
			}
		}

		public void EnterFocus()
		{
			// Raise event
			if (m_EnterFocusDelegate != null)
			{
				m_EnterFocusDelegate();
			}
		}

		public void KillFocus()
		{
			// Raise event
			if (m_KillFocusDelegate != null)
			{
				m_KillFocusDelegate();
			}
		}

		internal ISurveyObjectIdentEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClassSelectionChangedDelegate = null;
			m_FieldChangedDelegate = null;
			m_EnterFocusDelegate = null;
			m_KillFocusDelegate = null;
		}

	}
	internal sealed partial class ISurveyObjectIdentEvents_EventProvider : ISurveyObjectIdentEvents_Event, IDisposable
	{
		/// <summary>
		/// Kept after the connection point is released, so later adds can look it up again through
		/// Init.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Null exactly when the connection point is null. Init sets both, and the last remove
		/// clears both.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint eventObj = null;
			Guid refiid;
			// The GUID names the outgoing event interface whose connection point is requested.
			refiid = new Guid("01cfdd81-a019-11d4-ba62-e41870000000");
			m_ConnectionPointContainer.FindConnectionPoint(ref refiid, out eventObj);
			m_ConnectionPoint = (IConnectionPoint)eventObj;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Add / remove methods for ClassSelectionChanged
		public void add_ClassSelectionChanged(ISurveyObjectIdentEvents_ClassSelectionChangedEventHandler obj)
		{
			// Locks on the provider so concurrent add and remove calls cannot race on Init, the
			// list or the connection point. The lock is released in finally.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init on demand (when ClassSelectionChanged handler is added)
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				ISurveyObjectIdentEvents_SinkHelper eventSinkHelper = new ISurveyObjectIdentEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the helper is listed; if it throws, nothing is recorded and
				// the lock is still released.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// The delegate is assigned after Advise returns, so a callback arriving in between
				// finds it null and is ignored.
				eventSinkHelper.m_ClassSelectionChangedDelegate = obj;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_ClassSelectionChanged(ISurveyObjectIdentEvents_ClassSelectionChangedEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Check on ConnectionPoint - if null, there are no event handlers registered anyway
				if (m_aEventSinkHelpers != null) 
				{
					int numEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < numEventSinkHelpers; i++) 
					{
						ISurveyObjectIdentEvents_SinkHelper eventSinkHelper = (ISurveyObjectIdentEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers made for the other three events have a null delegate here and
						// are skipped. Only the first equal match is removed.
						if (eventSinkHelper.m_ClassSelectionChangedDelegate != null && eventSinkHelper.m_ClassSelectionChangedDelegate.Equals(obj) == true)
						{
							// Removal happens before Unadvise, and the loop breaks right after, so
							// the count read before the loop is never used on the shortened list.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// Example: with three helpers listed, this count is 3 and the
							// connection stays. When only one is left, the count is 1, and the
							// connection point is released and both fields are nulled.
							if (numEventSinkHelpers == 1)	// no more connected event handlers
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Add / remove methods for FieldChanged
		public void add_FieldChanged(ISurveyObjectIdentEvents_FieldChangedEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init on demand (when FieldChanged handler is added)
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				ISurveyObjectIdentEvents_SinkHelper eventSinkHelper = new ISurveyObjectIdentEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Same sequence as add_ClassSelectionChanged; all four events share one connection
				// point and one helper list.
				eventSinkHelper.m_FieldChangedDelegate = obj;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_FieldChanged(ISurveyObjectIdentEvents_FieldChangedEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Check on ConnectionPoint - if null, there are no event handlers registered anyway
				if (m_aEventSinkHelpers != null) 
				{
					int numEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < numEventSinkHelpers; i++) 
					{
						ISurveyObjectIdentEvents_SinkHelper eventSinkHelper = (ISurveyObjectIdentEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Matching uses delegate equality, so a delegate newly built for the same
						// method and target also matches.
						if (eventSinkHelper.m_FieldChangedDelegate != null && eventSinkHelper.m_FieldChangedDelegate.Equals(obj) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (numEventSinkHelpers == 1)	// no more connected event handlers
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Add / remove methods for EnterFocus
		public void add_EnterFocus(ISurveyObjectIdentEvents_EnterFocusEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init on demand (when EnterFocus handler is added)
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				ISurveyObjectIdentEvents_SinkHelper eventSinkHelper = new ISurveyObjectIdentEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Registering one delegate for several events creates one helper per event, each
				// with its own cookie.
				eventSinkHelper.m_EnterFocusDelegate = obj;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_EnterFocus(ISurveyObjectIdentEvents_EnterFocusEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Check on ConnectionPoint - if null, there are no event handlers registered anyway
				if (m_aEventSinkHelpers != null) 
				{
					int numEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < numEventSinkHelpers; i++) 
					{
						ISurveyObjectIdentEvents_SinkHelper eventSinkHelper = (ISurveyObjectIdentEvents_SinkHelper)m_aEventSinkHelpers[i];
						// If no helper matches, or the list is null, the call returns without
						// changing anything.
						if (eventSinkHelper.m_EnterFocusDelegate != null && eventSinkHelper.m_EnterFocusDelegate.Equals(obj) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (numEventSinkHelpers == 1)	// no more connected event handlers
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Add / remove methods for KillFocus
		public void add_KillFocus(ISurveyObjectIdentEvents_KillFocusEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init on demand (when KillFocus handler is added)
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				ISurveyObjectIdentEvents_SinkHelper eventSinkHelper = new ISurveyObjectIdentEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Each KillFocus handler gets its own connection, so removing one leaves the
				// others connected.
				eventSinkHelper.m_KillFocusDelegate = obj;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_KillFocus(ISurveyObjectIdentEvents_KillFocusEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Check on ConnectionPoint - if null, there are no event handlers registered anyway
				if (m_aEventSinkHelpers != null) 
				{
					int numEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < numEventSinkHelpers; i++) 
					{
						ISurveyObjectIdentEvents_SinkHelper eventSinkHelper = (ISurveyObjectIdentEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (eventSinkHelper.m_KillFocusDelegate != null && eventSinkHelper.m_KillFocusDelegate.Equals(obj) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (numEventSinkHelpers == 1)	// no more connected event handlers
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public ISurveyObjectIdentEvents_EventProvider(Object connectionPoint)
		{
			// The cast throws if the object is not a connection point container. No connection is
			// made until the first add.
			m_ConnectionPointContainer = (IConnectionPointContainer)connectionPoint;
		}
		public void Dispose()
		{
			// Runs Finalize directly, then tells the garbage collector not to call it again for
			// this instance.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	#endregion
}
