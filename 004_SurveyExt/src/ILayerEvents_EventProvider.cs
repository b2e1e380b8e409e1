/*
 * Connects delegates in .NET code to the layer visibility notifications of a COM object. The
 * provider holds that object as an IConnectionPointContainer. On the first subscription it looks
 * up one connection point. Each added handler gets its own ILayerEvents_SinkHelper, which is
 * advised separately and forwards VisibilityChanged to its delegate. Adds and removes lock on the
 * provider. The last removal unadvises, releases the connection point and drops the helper list,
 * so the next add runs Init again.
 */
namespace ESRI.ArcGIS.SurveyExt {
    using System;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// ClassInterfaceType.None exposes the sink to COM only through ILayerEvents, and FHidden keeps
    /// it out of view in type libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class ILayerEvents_SinkHelper : ESRI.ArcGIS.Carto.ILayerEvents {
        public ILayerEvents_VisibilityChangedEventHandler m_VisibilityChangedDelegate;
        /// <summary>
        /// Holds the cookie returned by Advise. It stays 0 until the provider stores it, and remove
        /// passes it back to Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void VisibilityChanged(bool a) {
            // A sink whose delegate is still unset, as it is just after Advise, ignores the
            // notification.
            if (m_VisibilityChangedDelegate != null) {
                m_VisibilityChangedDelegate(a);
            }
        }

        internal ILayerEvents_SinkHelper() {
            m_dwCookie = 0;
            m_VisibilityChangedDelegate = null;
        }
    }

    internal sealed partial class ILayerEvents_EventProvider : ILayerEvents_Event, IDisposable {
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            ComTypes.IConnectionPoint pConnectionPoint = null;

            // Identifier of the event interface whose connection point is requested from the
            // container.
            Guid tmpGuid = new Guid(new byte[] { 0xb2, 0x26, 0xa4, 0xbd, 0x92, 0xa6, 0xd2, 0x11, 0xa3, 0x00, 0x08, 0x00, 0x09, 0xb6, 0xf2, 0x2b });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            m_ConnectionPoint = (ComTypes.IConnectionPoint)pConnectionPoint;

            // The list is created together with the connection point, and the last removal clears
            // both, so a null connection point means Init must run before the next Advise.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // ILayerEvents_Event Implementation
        public void add_VisibilityChanged(ILayerEvents_VisibilityChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                ILayerEvents_SinkHelper helper = new ILayerEvents_SinkHelper();
                int cookie;

                // Advise runs before the delegate is stored, so an event arriving in between
                // reaches a sink with a null delegate and is dropped. If Advise throws, the helper
                // is never listed and the finally block still releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_VisibilityChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_VisibilityChanged(ILayerEvents_VisibilityChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Only the first helper whose delegate equals the handler is removed, so a handler
                // added twice needs two removals. An unknown handler, or a call made before any
                // add, changes nothing.
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    while (helperIndex < helperCount) {
                        ILayerEvents_SinkHelper helper = (ILayerEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (helper.m_VisibilityChangedDelegate != null && helper.m_VisibilityChangedDelegate.Equals(handler)) {
                            // With helpers [A, B, C] and B's handler, index 1 matches. B is
                            // removed and unadvised, and because the count was 3 the connection
                            // point stays, leaving [A, C].
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // helperCount was read before RemoveAt, so 1 here means the list is
                            // now empty and the shared connection is torn down.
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

        public ILayerEvents_EventProvider(object obj) {
            // The cast throws if obj does not implement IConnectionPointContainer. No connection
            // is made until the first add.
            m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)obj;
        }
        // Disposes the object and suppresses finalization.
        public void Dispose() {
            // Finalize is invoked directly here, and SuppressFinalize then stops the garbage
            // collector from running it again.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }    
}
