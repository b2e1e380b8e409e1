/*
 * Connects delegates in .NET code to two property-edit callbacks from a COM object:
 * PropertyModified and ValidateProperty. The provider holds the object as an
 * IConnectionPointContainer and finds one connection point when the first handler of either kind
 * is added. Every handler gets its own IPropertyEditEvents_SinkHelper, advised separately with its
 * own cookie. Each advised helper receives both callbacks but holds a delegate only for the event
 * it was added for, so it ignores the other. All adds and removes lock on the provider and share
 * one helper list. Removing the last helper of either kind unadvises and releases the connection
 * point.
 */
namespace ESRI.ArcGIS.SurveyExt {
    using System;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Without a class interface, COM reaches the sink only through IPropertyEditEvents. FHidden
    /// keeps the type out of view in type libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IPropertyEditEvents_SinkHelper : IPropertyEditEvents {
        /// <summary>
        /// Set only on helpers created by add_PropertyModified. It stays null on helpers created
        /// for ValidateProperty.
        /// </summary>
        public IPropertyEditEvents_PropertyModifiedEventHandler m_PropertyModifiedDelegate;
        /// <summary>
        /// Set only on helpers created by add_ValidateProperty. It stays null on helpers created
        /// for PropertyModified.
        /// </summary>
        public IPropertyEditEvents_ValidatePropertyEventHandler m_ValidatePropertyDelegate;
        /// <summary>
        /// Cookie from Advise, kept so that remove can Unadvise exactly this sink. It is 0 until
        /// add stores it.
        /// </summary>
        public int m_dwCookie;

        public void PropertyModified(int a) {
            if (m_PropertyModifiedDelegate != null) {
                m_PropertyModifiedDelegate(a);
            }
        }

        /// <summary>
        /// c is passed by reference, so a handler can change it and the COM caller sees the new
        /// value. With no delegate, c goes back as it arrived.
        /// </summary>
        public void ValidateProperty(int a, object b, ref bool c) {
            if (m_ValidatePropertyDelegate != null) {
                m_ValidatePropertyDelegate(a, b, ref c);
            }
        }

        internal IPropertyEditEvents_SinkHelper() {
            m_dwCookie = 0;
            m_PropertyModifiedDelegate = null;
            m_ValidatePropertyDelegate = null;
        }
    }

    internal sealed partial class IPropertyEditEvents_EventProvider : IPropertyEditEvents_Event, IDisposable {
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            ComTypes.IConnectionPoint pConnectionPoint = null;

            // Identifier of the event interface whose connection point the container is asked for.
            Guid tmpGuid = new Guid(new byte[] { 0x61, 0xf2, 0x24, 0xa0, 0xf8, 0xa9, 0xd4, 0x11, 0xba, 0x7c, 0xfa, 0xd3, 0xd6, 0x00, 0x00, 0x00 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            m_ConnectionPoint = (ComTypes.IConnectionPoint)pConnectionPoint;

            // The list is created only here, alongside the connection point. A null connection
            // point therefore also means there is no list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // IPropertyEditEvents_Event Implementation
        public void add_PropertyModified(IPropertyEditEvents_PropertyModifiedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IPropertyEditEvents_SinkHelper helper = new IPropertyEditEvents_SinkHelper();
                int cookie;

                // The sink is advised before its delegate is stored, so a callback in that gap
                // finds null and is ignored. If Advise throws, nothing is listed and the lock is
                // still released.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PropertyModifiedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_PropertyModified(IPropertyEditEvents_PropertyModifiedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Only the first helper whose PropertyModified delegate equals the handler is
                // removed. Helpers added for ValidateProperty never match here, even with the same
                // delegate object.
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    while (helperIndex < helperCount) {
                        IPropertyEditEvents_SinkHelper helper = (IPropertyEditEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (helper.m_PropertyModifiedDelegate != null && helper.m_PropertyModifiedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count covers helpers of both events and was read before removal.
                            // With one helper of each kind it is 2, so the connection survives,
                            // and the later removal of the other helper sees 1 and releases it.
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

        public void add_ValidateProperty(IPropertyEditEvents_ValidatePropertyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IPropertyEditEvents_SinkHelper helper = new IPropertyEditEvents_SinkHelper();
                int cookie;

                // This follows the same path as add_PropertyModified. The helper differs only in
                // which delegate slot is filled.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ValidatePropertyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_ValidateProperty(IPropertyEditEvents_ValidatePropertyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    while (helperIndex < helperCount) {
                        IPropertyEditEvents_SinkHelper helper = (IPropertyEditEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        // Only helpers added through add_ValidateProperty can match, because the
                        // other slot stays null on them.
                        if (helper.m_ValidatePropertyDelegate != null && helper.m_ValidatePropertyDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Reached when this was the only listed helper. The connection point
                            // is released and both fields are cleared, so the next add of either
                            // kind calls Init.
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

        public IPropertyEditEvents_EventProvider(object obj) {
            // The cast throws for an object that is not a connection point container. No COM
            // connection is made here.
            m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)obj;
        }
        // Disposes the object and suppresses finalization.
        public void Dispose() {
            // Calls Finalize directly, then tells the garbage collector not to run it a second
            // time.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }    
}
