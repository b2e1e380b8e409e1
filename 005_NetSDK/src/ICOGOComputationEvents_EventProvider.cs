/*
 * Connects .NET event handlers to the COM connection point that the wrapped object exposes for its
 * before-compute and after-compute events. The constructor keeps the object as a connection point
 * container. The first add for either event calls Init, which finds the connection point and
 * creates the helper list. Each add then advises a new sink helper holding one delegate and keeps
 * its cookie. Each remove unadvises the first matching helper, and removing the last one releases
 * the connection point so the next add starts again with Init.
 */
namespace ESRI.ArcGIS.SurveyPkgs {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    /// Implementation of Interface ICOGOComputationEvents_Event
    /// </summary>
    internal sealed partial class ICOGOComputationEvents_EventProvider : ESRI.ArcGIS.SurveyPkgs.ICOGOComputationEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set by the constructor and read only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per add, in add order; null before the first add and after the last
        /// helper is removed, which the remove methods treat as nothing to do.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs and again after the last helper is removed; the add methods use
        /// null as the cue to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// This method is called in order to initialize the EventSink 
        /// Helper classes, in order to use the dispatch interface
        /// of the InterfaceC++ object with .NET event handling.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Names the outgoing event interface whose connection point is requested.
            System.Guid tempGUID = new System.Guid(new byte[] {104,220,167,61,127,28,214,17,146,107,0,80,139,72,174,130});
            // The field is assigned only after this call returns, so a lookup that throws leaves
            // the connection point null and the next add calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// This method adds a new delegate to the list of the OnBeforeCompute event receiver 
        /// </summary>
        public void add_OnBeforeCompute(ICOGOComputationEvents_OnBeforeComputeEventHandler handler) {
            // Locking the instance keeps Init, Advise and the list update together against
            // concurrent adds and removes on the same provider.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                // Every add gets its own helper and Advise call, so adding one handler twice makes
                // two subscriptions that need two removes.
                ICOGOComputationEvents_SinkHelper eventSinkHelper = new ICOGOComputationEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never put in the list.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // Unadvise later needs exactly this cookie, so it is kept on the helper.
                eventSinkHelper.m_dwCookie = cookie;
                // Only this delegate is set, so the helper forwards only the before-compute event
                // and only remove_OnBeforeCompute can match it.
                eventSinkHelper.m_OnBeforeComputeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// This method removes a delegate from the list of the OnBeforeCompute event receiver 
        /// </summary>
        public void remove_OnBeforeCompute(ICOGOComputationEvents_OnBeforeComputeEventHandler handler) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int i;
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) {
                        ICOGOComputationEvents_SinkHelper eventSinkHelper = ((ICOGOComputationEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality compares target and method, so a separately built but
                        // equal delegate matches; only the first match in add order is removed.
                        if (((eventSinkHelper.m_OnBeforeComputeDelegate != null) 
                                    && eventSinkHelper.m_OnBeforeComputeDelegate.Equals(handler))) {
                            // Breaking right after RemoveAt means no index shifted by the removal
                            // is visited.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Count was read before RemoveAt and covers helpers of both events:
                            // with two helpers it is 2 and the connection point is kept; removing
                            // a lone helper gives 1 and falls through to teardown.
                            if ((count > 1)) {
                                break;
                            }
                            // With no helper advised, the connection point wrapper is released and
                            // both fields are nulled so the next add calls Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This method adds a new delegate to the list of the OnAfterCompute event receiver 
        /// </summary>
        public void add_OnAfterCompute(ICOGOComputationEvents_OnAfterComputeEventHandler handler) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                ICOGOComputationEvents_SinkHelper eventSinkHelper = new ICOGOComputationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The helper carries only the after-compute delegate, so it is skipped by
                // remove_OnBeforeCompute.
                eventSinkHelper.m_OnAfterComputeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// This method removes a delegate from the list of the OnAfterCompute event receiver 
        /// </summary>
        public void remove_OnAfterCompute(ICOGOComputationEvents_OnAfterComputeEventHandler handler) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int i;
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) {
                        ICOGOComputationEvents_SinkHelper eventSinkHelper = ((ICOGOComputationEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers made by add_OnBeforeCompute have this field null, so both events
                        // share one list without matching each other.
                        if (((eventSinkHelper.m_OnAfterComputeDelegate != null) 
                                    && eventSinkHelper.m_OnAfterComputeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Constructor for the ICOGOComputationEvents_EventProvider object
        /// </summary>
        public ICOGOComputationEvents_EventProvider(object instance) {
            // For a COM object the cast queries for the container interface and throws
            // InvalidCastException if it is missing.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(instance));
        }
        
        #region IDisposable Members
        
        public void Dispose() {
            // Only suppresses finalization; advised helpers stay connected until removed.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
