/*
 * Forwards source-object change notifications from a COM object to delegates in .NET code. The
 * provider treats the wrapped object as an IConnectionPointContainer and looks up one connection
 * point lazily on the first add. Each added handler gets a separate IReportInfoEvents_SinkHelper,
 * advised with its own cookie, which calls the handler with the boolean it receives. A lock on the
 * provider serializes adds and removes. Removing the last helper unadvises, releases the
 * connection point and discards the list, and the next add starts again from Init.
 */
namespace ESRI.ArcGIS.SurveyExt {
    using System;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// ClassInterfaceType.None limits the COM view of the sink to IReportInfoEvents. FHidden hides
    /// the type in type libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IReportInfoEvents_SinkHelper : IReportInfoEvents {
        public IReportInfoEvents_SourceObjectChangedEventHandler m_SourceObjectChangedDelegate;
        /// <summary>
        /// Cookie from Advise, which is 0 until add stores it and is needed to Unadvise this sink
        /// later.
        /// </summary>
        public int m_dwCookie;

        public void SourceObjectChanged(bool a) {
            // A null delegate, which is possible just after Advise, makes the sink ignore the
            // call.
            if (m_SourceObjectChangedDelegate != null) {
                m_SourceObjectChangedDelegate(a);
            }
        }

        internal IReportInfoEvents_SinkHelper() {
            m_dwCookie = 0;
            m_SourceObjectChangedDelegate = null;
        }
    }

    internal sealed partial class IReportInfoEvents_EventProvider : IReportInfoEvents_Event, IDisposable {
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            ComTypes.IConnectionPoint pConnectionPoint = null;

            // Identifier of the event interface whose connection point is requested.
            Guid tmpGuid = new Guid(new byte[] { 0x0e, 0xf3, 0xba, 0x49, 0xf6, 0x5f, 0xaa, 0x43, 0x80, 0xb9, 0x0a, 0x7c, 0x39, 0x70, 0xed, 0xbe });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            m_ConnectionPoint = (ComTypes.IConnectionPoint)pConnectionPoint;

            // The helper list exists only while a connection point is held. Both are set here and
            // both are cleared on the last removal.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // IReportInfoEvents_Event Implementation
        public void add_SourceObjectChanged(IReportInfoEvents_SourceObjectChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IReportInfoEvents_SinkHelper helper = new IReportInfoEvents_SinkHelper();
                int cookie;

                // Advise happens before the delegate is assigned, so an early notification is
                // silently dropped. If Advise throws, no helper is listed and the lock is released
                // by the finally block.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SourceObjectChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_SourceObjectChanged(IReportInfoEvents_SourceObjectChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is subscribed, so remove does nothing. Otherwise only
                // the first helper with an equal delegate is taken out, and a handler added twice
                // stays subscribed once.
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    while (helperIndex < helperCount) {
                        IReportInfoEvents_SinkHelper helper = (IReportInfoEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (helper.m_SourceObjectChangedDelegate != null && helper.m_SourceObjectChangedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // helperCount holds the size before RemoveAt. For example, with a
                            // single helper it is 1, so the connection point is released and both
                            // fields become null.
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

        public IReportInfoEvents_EventProvider(object obj) {
            // Throws if obj is not an IConnectionPointContainer. No connection is made until the
            // first add.
            m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)obj;
        }
        // Disposes the object and suppresses finalization.
        public void Dispose() {
            // Invokes Finalize explicitly, then suppresses the runtime's own finalization of this
            // object.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }    
}
