/*
 * Routes SelectionChanged notifications from a COM object to delegates in .NET code. The provider
 * views the wrapped object as an IConnectionPointContainer and requests one connection point on
 * the first add. Each handler gets a fresh ISurveyManagerEvents_SinkHelper that is advised on its
 * own. The helper is given the handler and kept in a list. Adds and removes lock on the provider.
 * The last removal unadvises, releases the connection point and drops the list, so later adds
 * start over.
 */
namespace ESRI.ArcGIS.SurveyExt {
    using System;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;



    internal sealed partial class ISurveyManagerEvents_EventProvider : ISurveyManagerEvents_Event, IDisposable {
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            ComTypes.IConnectionPoint pConnectionPoint = null;

            // Identifier of the event interface whose connection point is requested.
            Guid tmpGuid = new Guid(new byte[] { 0x21, 0x19, 0x31, 0xee, 0x2e, 0xfd, 0xd4, 0x11, 0xba, 0xcb, 0xbc, 0xf0, 0xc1, 0x00, 0x00, 0x00 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            m_ConnectionPoint = (ComTypes.IConnectionPoint)pConnectionPoint;

            // The helper list is created only here, alongside the connection point. The last
            // removal clears both, which is why the null connection point test in add is enough to
            // trigger Init.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // ISurveyManagerEvents_Event Implementation
        public void add_SelectionChanged(ISurveyManagerEvents_SelectionChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                ISurveyManagerEvents_SinkHelper helper = new ISurveyManagerEvents_SinkHelper();
                int cookie;

                // Advise precedes the delegate assignment, so the helper can receive a
                // notification before it has a handler. If Advise throws, nothing is added and the
                // lock is released.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SelectionChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_SelectionChanged(ISurveyManagerEvents_SelectionChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Only the first helper whose delegate equals the handler is removed and
                // unadvised. No match, or no list yet, leaves everything unchanged.
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    while (helperIndex < helperCount) {
                        ISurveyManagerEvents_SinkHelper helper = (ISurveyManagerEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (helper.m_SelectionChangedDelegate != null && helper.m_SelectionChangedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // helperCount was taken before RemoveAt. For example, with helpers [A]
                            // removing A gives 1 here, so the connection point is released and
                            // both fields are nulled.
                            if (helperCount == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        helperIndex++;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public ISurveyManagerEvents_EventProvider(object obj) {
            // The cast throws if obj is not an IConnectionPointContainer, and no connection is
            // opened here.
            m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)obj;
        }
        // Disposes the object and suppresses finalization.
        public void Dispose() {
            // Runs Finalize on demand, then stops the runtime from finalizing this object later.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }    
}
