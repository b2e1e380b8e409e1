/*
 * Lets handlers in .NET code receive the argument-free NetworkSurveyChanged notification from a
 * COM object. The provider keeps the object as an IConnectionPointContainer and finds a single
 * connection point the first time a handler is added. For each handler it advises a new
 * ISurveyAnalystEvents_SinkHelper and keeps the helper in a list. That helper invokes the handler
 * on every notification it receives. Adds and removes lock on the provider. Removing the last
 * handler unadvises, releases the connection point and clears the list.
 */
namespace ESRI.ArcGIS.SurveyExt {
    using System;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Without a generated class interface, COM reaches the sink only through ISurveyAnalystEvents.
    /// FHidden keeps the type out of view in type libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class ISurveyAnalystEvents_SinkHelper : ISurveyAnalystEvents {
        public ISurveyAnalystEvents_NetworkSurveyChangedEventHandler m_NetworkSurveyChangedDelegate;
        /// <summary>
        /// Cookie returned by Advise. It stays 0 until add stores it and is used by remove for
        /// Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void NetworkSurveyChanged() {
            // The null check covers the gap between Advise and the delegate assignment.
            if (m_NetworkSurveyChangedDelegate != null) {
                m_NetworkSurveyChangedDelegate();
            }
        }

        internal ISurveyAnalystEvents_SinkHelper() {
            m_dwCookie = 0;
            m_NetworkSurveyChangedDelegate = null;
        }
    }

    internal sealed partial class ISurveyAnalystEvents_EventProvider : ISurveyAnalystEvents_Event, IDisposable {
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            ComTypes.IConnectionPoint pConnectionPoint = null;

            // Identifier of the event interface whose connection point is looked up.
            Guid tmpGuid = new Guid(new byte[] { 0x1b, 0x0c, 0x16, 0x4d, 0xec, 0x04, 0xe0, 0x4b, 0x9c, 0xc6, 0x34, 0x94, 0xf1, 0xbd, 0xc8, 0xde });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            m_ConnectionPoint = (ComTypes.IConnectionPoint)pConnectionPoint;

            // The helper list is created together with the connection point, so both are null
            // before the first add and after the last removal.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // ISurveyAnalystEvents_Event Implementation
        public void add_NetworkSurveyChanged(ISurveyAnalystEvents_NetworkSurveyChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                ISurveyAnalystEvents_SinkHelper helper = new ISurveyAnalystEvents_SinkHelper();
                int cookie;

                // The sink is advised first and receives its delegate afterwards, so a
                // notification in between is ignored. If Advise throws, the helper is never added
                // and the lock is still released.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NetworkSurveyChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_NetworkSurveyChanged(ISurveyAnalystEvents_NetworkSurveyChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Finds the first helper whose delegate equals the handler. Delegate equality
                // compares target and method, so a new delegate built from the same instance
                // method still matches.
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    while (helperIndex < helperCount) {
                        ISurveyAnalystEvents_SinkHelper helper = (ISurveyAnalystEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (helper.m_NetworkSurveyChangedDelegate != null && helper.m_NetworkSurveyChangedDelegate.Equals(handler)) {
                            // With helpers [A, B] and B's handler, index 1 matches. B is removed
                            // and unadvised, and because the count was 2 the connection stays.
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count of 1 before RemoveAt means the list is now empty, so the
                            // connection point is released. The next add reaches Init again.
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

        public ISurveyAnalystEvents_EventProvider(object obj) {
            // The cast throws for an object that is not a connection point container.
            m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)obj;
        }
        // Disposes the object and suppresses finalization.
        public void Dispose() {
            // Calls Finalize directly, after which the garbage collector is told not to finalize
            // this object again.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }    
}
