/*
 * Connects delegates in .NET code to three notifications of a COM control: ValueChanged,
 * EnterFocus and KillFocus. The provider treats the control as an IConnectionPointContainer and
 * finds one connection point when the first handler of any kind is added. Each handler gets its
 * own IUOMControlEvents_SinkHelper, advised separately with its own cookie. COM calls all three
 * methods on every advised helper, but a helper fills only the delegate slot for the event it was
 * added for, so it forwards just that event. All six add and remove methods lock on the provider
 * and share one list. The connection point is released only when the last helper of any kind is
 * removed.
 */
namespace ESRI.ArcGIS.SurveyExt {
    using System;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// No class interface is generated, so COM sees the sink only as IUOMControlEvents. FHidden
    /// keeps it hidden in type libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IUOMControlEvents_SinkHelper : IUOMControlEvents {
        /// <summary>
        /// Filled only on helpers created by add_ValueChanged. Elsewhere it stays null, and
        /// ValueChanged is ignored.
        /// </summary>
        public IUOMControlEvents_ValueChangedEventHandler m_ValueChangedDelegate;
        /// <summary>
        /// Filled only on helpers created by add_EnterFocus.
        /// </summary>
        public IUOMControlEvents_EnterFocusEventHandler m_EnterFocusDelegate;
        /// <summary>
        /// Filled only on helpers created by add_KillFocus.
        /// </summary>
        public IUOMControlEvents_KillFocusEventHandler m_KillFocusDelegate;
        /// <summary>
        /// Cookie from Advise, which stays 0 until add stores it. Remove hands it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void ValueChanged() {
            // This check also lets a focus-only helper ignore ValueChanged calls, which reach
            // every advised sink.
            if (m_ValueChangedDelegate != null) {
                m_ValueChangedDelegate();
            }
        }

        public void EnterFocus() {
            if (m_EnterFocusDelegate != null) {
                m_EnterFocusDelegate();
            }
        }

        public void KillFocus() {
            if (m_KillFocusDelegate != null) {
                m_KillFocusDelegate();
            }
        }

        internal IUOMControlEvents_SinkHelper() {
            m_dwCookie = 0;
            m_ValueChangedDelegate = null;
            m_EnterFocusDelegate = null;
            m_KillFocusDelegate = null;
        }
    }

    internal sealed partial class IUOMControlEvents_EventProvider : IUOMControlEvents_Event, IDisposable {
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            ComTypes.IConnectionPoint pConnectionPoint = null;

            // Identifier of the event interface whose connection point the control is asked for.
            Guid tmpGuid = new Guid(new byte[] { 0x0a, 0x02, 0x22, 0x66, 0xc1, 0xa1, 0xd5, 0x11, 0x92, 0x40, 0x00, 0x50, 0x8b, 0x48, 0xae, 0x82 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            m_ConnectionPoint = (ComTypes.IConnectionPoint)pConnectionPoint;

            // The one list shared by all three events is created together with the connection
            // point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // IUOMControlEvents_Event Implementation
        public void add_ValueChanged(IUOMControlEvents_ValueChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IUOMControlEvents_SinkHelper helper = new IUOMControlEvents_SinkHelper();
                int cookie;

                // Advise happens before the delegate is set, so an early ValueChanged is dropped.
                // If Advise throws, no helper is listed and the finally block releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ValueChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_ValueChanged(IUOMControlEvents_ValueChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Only the first helper whose ValueChanged delegate equals the handler is removed.
                // Helpers for focus events never match because that slot is null on them.
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    while (helperIndex < helperCount) {
                        IUOMControlEvents_SinkHelper helper = (IUOMControlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (helper.m_ValueChangedDelegate != null && helper.m_ValueChangedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count includes helpers for all three events and was read before
                            // RemoveAt. With one ValueChanged helper and one KillFocus helper it
                            // is 2, so the connection remains.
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

        public void add_EnterFocus(IUOMControlEvents_EnterFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IUOMControlEvents_SinkHelper helper = new IUOMControlEvents_SinkHelper();
                int cookie;

                // Same flow as add_ValueChanged, with EnterFocus as the only slot filled.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EnterFocusDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_EnterFocus(IUOMControlEvents_EnterFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    while (helperIndex < helperCount) {
                        IUOMControlEvents_SinkHelper helper = (IUOMControlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        // Matches only helpers created by add_EnterFocus. A handler removed
                        // through a different event is not found and stays subscribed.
                        if (helper.m_EnterFocusDelegate != null && helper.m_EnterFocusDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count of 1 before removal means this was the last helper of any
                            // kind. The connection point is released and both fields are cleared.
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

        public void add_KillFocus(IUOMControlEvents_KillFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IUOMControlEvents_SinkHelper helper = new IUOMControlEvents_SinkHelper();
                int cookie;

                // Same flow again, filling only the KillFocus slot. A helper advised before the
                // assignment ignores any early KillFocus.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KillFocusDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_KillFocus(IUOMControlEvents_KillFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    while (helperIndex < helperCount) {
                        IUOMControlEvents_SinkHelper helper = (IUOMControlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        // Only helpers added for KillFocus can match here.
                        if (helper.m_KillFocusDelegate != null && helper.m_KillFocusDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Tears down the shared connection only when the list held this single
                            // helper. For example, after removing every ValueChanged and
                            // EnterFocus handler, removing the last KillFocus handler arrives here
                            // with a count of 1.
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

        public IUOMControlEvents_EventProvider(object obj) {
            // The cast throws if the control is not a connection point container. Connecting waits
            // for the first add.
            m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)obj;
        }
        // Disposes the object and suppresses finalization.
        public void Dispose() {
            // Calls Finalize explicitly, then prevents a second run by the garbage collector.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }    
}
