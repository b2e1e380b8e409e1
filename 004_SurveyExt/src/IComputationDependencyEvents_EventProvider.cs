/*
 * Connects .NET handlers for OnTaskStarted and OnTaskFinished to a COM connection point. The
 * constructor only stores the source as an IConnectionPointContainer. The first add call runs
 * Init, which looks up the connection point and creates the helper list. Each added handler gets
 * its own sink helper, advised separately, and the helper keeps the returned cookie so a later
 * remove can unadvise exactly that connection. When the last helper is removed, the connection
 * point is released and both fields are cleared, so the next add runs Init again.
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
	#region IComputationDependencyEvents_EventProvider
    internal sealed partial class IComputationDependencyEvents_EventProvider : IComputationDependencyEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept for the provider's whole life so Init can look the connection point up again after
        /// a release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, in the order they were added. Null before the first
        /// add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is held; the add methods test it to decide whether Init must
        /// run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint eventObj = null;
            Guid refiid;
            // The GUID names the outgoing event interface whose connection point is requested from
            // the container.
            refiid = new Guid("b0996c81-4ab7-11d5-b38b-009027be2299");
            m_ConnectionPointContainer.FindConnectionPoint(ref refiid, out eventObj);
            m_ConnectionPoint = (IConnectionPoint)eventObj;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // Add / remove methods for OnTaskStarted
        public void add_OnTaskStarted(IComputationDependencyEvents_OnTaskStartedEventHandler obj)
        {
            // Locks on the provider itself so Init, Advise and list updates from concurrent calls
            // cannot interleave. The finally block releases the lock even if Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init on demand (when OnTaskStarted handler is added)
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IComputationDependencyEvents_SinkHelper eventSinkHelper = new IComputationDependencyEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list, so no entry is left
                // without a cookie.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this delegate is set on the helper, so its OnTaskFinished callback stays
                // null and does nothing. Adding the same handler twice creates two helpers and two
                // connections.
                eventSinkHelper.m_OnTaskStartedDelegate = obj;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_OnTaskStarted(IComputationDependencyEvents_OnTaskStartedEventHandler obj)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Check on ConnectionPoint - if null, there are no event handlers registered anyway
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before removal. The loop breaks right after RemoveAt, so
                    // the shortened list is never indexed with this stale count.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        IComputationDependencyEvents_SinkHelper eventSinkHelper = (IComputationDependencyEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first helper holding an equal delegate is removed, so a handler
                        // added twice needs two removes.
                        if (eventSinkHelper.m_OnTaskStartedDelegate != null && eventSinkHelper.m_OnTaskStartedDelegate.Equals(obj) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: two handlers are added, then one is removed; the count here
                            // is 2, so the connection stays. Removing the other sees 1 and
                            // releases it.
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

        // Add / remove methods for OnTaskFinished
        public void add_OnTaskFinished(IComputationDependencyEvents_OnTaskFinishedEventHandler obj)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init on demand (when OnTaskFinished handler is added)
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IComputationDependencyEvents_SinkHelper eventSinkHelper = new IComputationDependencyEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnTaskFinishedDelegate = obj;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_OnTaskFinished(IComputationDependencyEvents_OnTaskFinishedEventHandler obj)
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
                        IComputationDependencyEvents_SinkHelper eventSinkHelper = (IComputationDependencyEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A helper added for OnTaskStarted has a null OnTaskFinished delegate and
                        // is skipped here. Removing one event's handler therefore never unadvises
                        // the other's.
                        if (eventSinkHelper.m_OnTaskFinishedDelegate != null && eventSinkHelper.m_OnTaskFinishedDelegate.Equals(obj) == true)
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
        public IComputationDependencyEvents_EventProvider(Object connectionPoint)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container. Nothing is connected until a handler is added.
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPoint;
        }
        public void Dispose()
        {
            // Runs Finalize directly, then tells the garbage collector not to run it again for
            // this instance.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
	#endregion
}
