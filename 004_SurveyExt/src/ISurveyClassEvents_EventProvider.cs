/*
 * Lets .NET code subscribe to OnCreate, OnDelete and OnChange raised by a COM source, each of
 * which passes along an ISurveyObject. The sink helper implements the COM event interface and
 * forwards each call, with its argument unchanged, to the delegate it holds. The provider lazily
 * finds the connection point on the first add. It then advises one fresh helper per handler and
 * records the cookie on that helper. A remove searches the helper list for an equal delegate of
 * the same event, unadvises it, and releases the connection point once no helper is left. Add and
 * remove calls lock on the provider, so they run one at a time.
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
	#region ISurveyClassEvents_EventProvider
	/// <summary>
	/// No class interface is generated, so COM reaches the helper only through the event interface;
	/// the type is hidden in the type library.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class ISurveyClassEvents_SinkHelper : ISurveyClassEvents
	{
		/// <summary>
		/// Each helper is created for one event, so only one of these three delegates is non-null;
		/// calls for the other two events are dropped by this helper.
		/// </summary>
		public ESRI.ArcGIS.SurveyExt.ISurveyClassEvents_OnCreateEventHandler m_OnCreateDelegate;
		public ESRI.ArcGIS.SurveyExt.ISurveyClassEvents_OnDeleteEventHandler m_OnDeleteDelegate;
		public ESRI.ArcGIS.SurveyExt.ISurveyClassEvents_OnChangeEventHandler m_OnChangeDelegate;
		/// <summary>
		/// Set from Advise right after registration and passed to Unadvise when the handler is
		/// removed.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The COM source calls this. The object argument goes to the handler as received, with no
		/// check for null.
		/// </summary>
		public void OnCreate(ISurveyObject Discriptor)
		{
			// Raise event
			if (m_OnCreateDelegate != null)
			{
				m_OnCreateDelegate(Discriptor);
			}
		}

		public void OnDelete(ISurveyObject Discriptor)
		{
			// Raise event
			if (m_OnDeleteDelegate != null)
			{
				m_OnDeleteDelegate(Discriptor);
			}
		}

		public void OnChange(ISurveyObject Discriptor)
		{
			// Raise event
			if (m_OnChangeDelegate != null)
			{
				m_OnChangeDelegate(Discriptor);
			}
		}

		internal ISurveyClassEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCreateDelegate = null;
			m_OnDeleteDelegate = null;
			m_OnChangeDelegate = null;
		}

	}
	internal sealed partial class ISurveyClassEvents_EventProvider : ISurveyClassEvents_Event, IDisposable
	{
		/// <summary>
		/// Stays set after a release so Init can run again on a later add.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint eventObj = null;
			Guid refiid;
			// The GUID identifies the outgoing interface whose connection point the container is
			// asked for.
			refiid = new Guid("05ca93f1-2d06-11d4-bc1e-204c4f4f5020");
			m_ConnectionPointContainer.FindConnectionPoint(ref refiid, out eventObj);
			m_ConnectionPoint = (IConnectionPoint)eventObj;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Add / remove methods for OnCreate
		public void add_OnCreate(ISurveyClassEvents_OnCreateEventHandler obj)
		{
			// Locking on this instance serializes all six add and remove methods. Exit sits in
			// finally, so a throwing Advise or Init still releases the lock.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init on demand (when OnCreate handler is added)
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				ISurveyClassEvents_SinkHelper eventSinkHelper = new ISurveyClassEvents_SinkHelper();
				int cookie = 0;
				// If Advise throws, the list is not touched, so the list and the set of live
				// connections stay in step.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnCreateDelegate = obj;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnCreate(ISurveyClassEvents_OnCreateEventHandler obj)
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
						ISurveyClassEvents_SinkHelper eventSinkHelper = (ISurveyClassEvents_SinkHelper)m_aEventSinkHelpers[i];
						// The null check skips helpers made for OnDelete or OnChange. Only the
						// first matching helper is removed, so a handler added twice needs two
						// removes.
						if (eventSinkHelper.m_OnCreateDelegate != null && eventSinkHelper.m_OnCreateDelegate.Equals(obj) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// The count is taken before RemoveAt, so 1 here means the list has
							// just become empty. Releasing and nulling both fields sends the next
							// add back through Init.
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

		// Add / remove methods for OnDelete
		public void add_OnDelete(ISurveyClassEvents_OnDeleteEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init on demand (when OnDelete handler is added)
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				// Same sequence as add_OnCreate; the three events share one connection point and
				// one helper list, but each handler has its own connection.
				ISurveyClassEvents_SinkHelper eventSinkHelper = new ISurveyClassEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnDeleteDelegate = obj;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnDelete(ISurveyClassEvents_OnDeleteEventHandler obj)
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
						ISurveyClassEvents_SinkHelper eventSinkHelper = (ISurveyClassEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (eventSinkHelper.m_OnDeleteDelegate != null && eventSinkHelper.m_OnDeleteDelegate.Equals(obj) == true)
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

		// Add / remove methods for OnChange
		public void add_OnChange(ISurveyClassEvents_OnChangeEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init on demand (when OnChange handler is added)
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				// A new helper and a separate Advise are used even if the same delegate is already
				// registered for another event.
				ISurveyClassEvents_SinkHelper eventSinkHelper = new ISurveyClassEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnChangeDelegate = obj;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnChange(ISurveyClassEvents_OnChangeEventHandler obj)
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
						ISurveyClassEvents_SinkHelper eventSinkHelper = (ISurveyClassEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Matching uses delegate equality, so a newly built delegate for the same
						// method and target also matches.
						if (eventSinkHelper.m_OnChangeDelegate != null && eventSinkHelper.m_OnChangeDelegate.Equals(obj) == true)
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
		public ISurveyClassEvents_EventProvider(Object connectionPoint)
		{
			// The cast throws if the object is not a connection point container; nothing is
			// advised here.
			m_ConnectionPointContainer = (IConnectionPointContainer)connectionPoint;
		}
		public void Dispose()
		{
			// Calls Finalize itself, then suppresses finalization so it does not run a second
			// time.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	#endregion
}
