/*
 * Connects COM connection-point events to .NET delegates for three event interfaces. An event
 * provider wraps an object cast to IConnectionPointContainer. On the first add_ call it looks up
 * one connection point by a fixed interface ID; every add_ then creates a new sink helper, advises
 * it, stores the returned cookie on it and keeps it in a list. The COM source calls the interface
 * methods on each advised sink, and each sink forwards only to the single delegate it was given. A
 * remove_ call unadvises the first sink holding an equal delegate; when the last sink goes, the
 * provider releases the connection point so a later add_ starts over.
 */
namespace ESRI.ArcGIS.SurveyPkgs {
    
    
    /// <summary>
    /// IPointInToleranceConflictWindowEvents_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IPointInToleranceConflictWindowEvents_SinkHelper : IPointInToleranceConflictWindowEvents {
        
        /// <summary>
        /// m_OnWindowCreatedDelegate
        /// </summary>
        public IPointInToleranceConflictWindowEvents_OnWindowCreatedEventHandler m_OnWindowCreatedDelegate;
        
        /// <summary>
        /// m_OnWindowDestroyedDelegate
        /// </summary>
        public IPointInToleranceConflictWindowEvents_OnWindowDestroyedEventHandler m_OnWindowDestroyedDelegate;
        
        /// <summary>
        /// m_OnWindowRefreshedDelegate
        /// </summary>
        public IPointInToleranceConflictWindowEvents_OnWindowRefreshedEventHandler m_OnWindowRefreshedDelegate;
        
        /// <summary>
        /// m_OnMouseMoveDelegate
        /// </summary>
        public IPointInToleranceConflictWindowEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        /// <summary>
        /// m_OnMouseDownDelegate
        /// </summary>
        public IPointInToleranceConflictWindowEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        /// <summary>
        /// m_OnMouseUpDelegate
        /// </summary>
        public IPointInToleranceConflictWindowEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        /// <summary>
        /// m_OnKeyDownDelegate
        /// </summary>
        public IPointInToleranceConflictWindowEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        /// <summary>
        /// m_OnKeyUpDelegate
        /// </summary>
        public IPointInToleranceConflictWindowEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        /// <summary>
        /// m_dwCookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// OnWindowCreated
        /// </summary>
        public void OnWindowCreated() {
            // Each sink is made by one add_ call with only one delegate field set, yet the COM
            // source calls every event method on every advised sink. This null check is what makes
            // a sink ignore events it was not made for. Example: after add_OnMouseMove and
            // add_OnKeyDown, a window-created event reaches both sinks and neither forwards it.
            if ((this.m_OnWindowCreatedDelegate != null)) {
                // The handler runs synchronously on whatever thread raised the COM event, and
                // nothing here catches an exception it throws.
                this.m_OnWindowCreatedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// OnWindowDestroyed
        /// </summary>
        public void OnWindowDestroyed() {
            // Works the same as OnWindowCreated. Only a sink made by add_OnWindowDestroyed has
            // this delegate set, so only that sink reacts.
            if ((this.m_OnWindowDestroyedDelegate != null)) {
                this.m_OnWindowDestroyedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// OnWindowRefreshed
        /// </summary>
        public void OnWindowRefreshed() {
            // Only a sink made by add_OnWindowRefreshed has this delegate; on any other sink this
            // event is silently dropped.
            if ((this.m_OnWindowRefreshedDelegate != null)) {
                this.m_OnWindowRefreshedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// OnMouseMove
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public void OnMouseMove(int button, int shift, int x, int y) {
            // The button, shift and coordinate values are passed through unchanged. No range check
            // or interpretation happens here, so their meaning is whatever the COM source sends.
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(button, shift, x, y);
                return;
            }
        }
        
        /// <summary>
        /// OnMouseDown
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public void OnMouseDown(int button, int shift, int x, int y) {
            // Forwards the same four integers as OnMouseMove, but only from sinks made by
            // add_OnMouseDown.
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(button, shift, x, y);
                return;
            }
        }
        
        /// <summary>
        /// OnMouseUp
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public void OnMouseUp(int button, int shift, int x, int y) {
            // Only a sink made by add_OnMouseUp forwards this; with no handler the call returns
            // without effect.
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(button, shift, x, y);
                return;
            }
        }
        
        /// <summary>
        /// OnKeyDown
        /// </summary>
        /// <param name="keyCode">keyCode</param>
        /// <param name="shift">shift</param>
        public void OnKeyDown(int keyCode, int shift) {
            // keyCode and shift go to the handler unchanged; this method does not translate or
            // filter key codes.
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(keyCode, shift);
                return;
            }
        }
        
        /// <summary>
        /// OnKeyUp
        /// </summary>
        /// <param name="keyCode">keyCode</param>
        /// <param name="shift">shift</param>
        public void OnKeyUp(int keyCode, int shift) {
            // Only sinks made by add_OnKeyUp forward this event; all other sinks return
            // immediately.
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(keyCode, shift);
                return;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so the event providers in this assembly create the sinks. A
        /// sink starts with cookie 0 and every delegate null. Each add_ method then sets the cookie
        /// from Advise and exactly one delegate.
        /// </summary>
        internal IPointInToleranceConflictWindowEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnWindowCreatedDelegate = null;
            this.m_OnWindowDestroyedDelegate = null;
            this.m_OnWindowRefreshedDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
        }
    }
    
    /// <summary>
    /// IPointInToleranceConflictWindowEvents_EventProvider
    /// </summary>
    internal sealed partial class IPointInToleranceConflictWindowEvents_EventProvider : IPointInToleranceConflictWindowEvents_Event, System.IDisposable {
        
        /// <summary>
        /// m_ConnectionPointContainer
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// m_aEventSinkHelpers
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// m_ConnectionPoint
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Init
        /// </summary>
        private void Init() {
            // Init runs lazily on the first add_ call. It runs again after the last sink is
            // removed, because remove_ resets both the connection point and the list to null.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes. This ID selects which of the
            // container's connection points the provider attaches to.
            System.Guid tmpIID = new System.Guid(new byte[] { 222, 172, 78, 141, 225, 57, 132, 65, 131, 245, 75, 211, 119, 239, 57, 145 });
            // FindConnectionPoint returns no status here. If the container does not offer this ID,
            // the COM failure surfaces as an exception and neither field below is set.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // The list is created together with the connection point, so the two are non-null
            // together. The remove_ methods rely on this: they test only the list before using the
            // point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// add_OnWindowCreated
        /// </summary>
        /// <param name="handler">handler</param>
        public void add_OnWindowCreated(IPointInToleranceConflictWindowEvents_OnWindowCreatedEventHandler handler) {
            // Locking on the provider instance serializes every add_ and remove_ call, so Init,
            // Advise and list updates from different threads cannot interleave.
            System.Threading.Monitor.Enter(this);
            try {
                // Null means either no handler has been added yet or the last one was removed; in
                // both cases the connection point must be looked up again.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new sink is made per call, even for a handler already added. Adding the same
                // delegate twice advises two sinks, and the handler then runs twice per event.
                IPointInToleranceConflictWindowEvents_SinkHelper tmpSinkHelper = new IPointInToleranceConflictWindowEvents_SinkHelper();
                int tmpCookie = 0;
                // Advise registers the sink with the COM source and returns a cookie. If Advise
                // throws, the sink is never added to the list, and the lock is still released by
                // the finally block.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is what Unadvise needs to identify this sink later, so it is stored
                // on the sink itself.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The delegate is assigned after Advise. An event raised in that gap reaches a
                // sink whose delegate is still null, and the sink's null check drops it.
                tmpSinkHelper.m_OnWindowCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                // Releasing in finally keeps an exception from Init or Advise from leaving the
                // provider locked for every later add_ or remove_.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnWindowCreated
        /// </summary>
        /// <param name="handler">handler</param>
        public void remove_OnWindowCreated(IPointInToleranceConflictWindowEvents_OnWindowCreatedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means Init has never run or every sink was already removed. Removing
                // in that state does nothing, just as removing a handler that was never added
                // finds no match.
                if ((this.m_aEventSinkHelpers != null)) {
                    // cnt is read once and not updated after RemoveAt. That is safe only because
                    // the loop breaks straight after the first removal.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            IPointInToleranceConflictWindowEvents_SinkHelper tmp = ((IPointInToleranceConflictWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegates compare equal when target and method match, so a new
                            // delegate built from the same method and object still matches. Sinks
                            // made for other events have this field null and are skipped. Only the
                            // first match in list order is removed, so a handler added twice needs
                            // two remove calls.
                            if (((tmp.m_OnWindowCreatedDelegate != null) 
                                        && ((tmp.m_OnWindowCreatedDelegate == handler) != false))) {
                                // The sink leaves the list before Unadvise. If Unadvise throws,
                                // the sink is already gone from the list but may still be advised.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie tells the COM source to stop
                                // calling this sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // cnt is the count before removal, so cnt <= 1 means the list is
                                // now empty. Example: one sink, cnt 1. After removal the point is
                                // released and both fields are nulled, so the next add_ runs Init.
                                // With cnt 3, nothing is released.
                                if ((cnt <= 1)) {
                                    // ReleaseComObject drops the runtime wrapper's reference to
                                    // the connection point now, instead of waiting for garbage
                                    // collection.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // Advances to the next sink when this one holds a different handler or
                            // belongs to another event.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_OnWindowDestroyed
        /// </summary>
        /// <param name="handler">handler</param>
        public void add_OnWindowDestroyed(IPointInToleranceConflictWindowEvents_OnWindowDestroyedEventHandler handler) {
            // Same lock as every other add_ and remove_ method, since they all share the one
            // connection point and sink list.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // This sink will carry only the destroyed handler; the window-created, mouse and
                // key events it receives are ignored by its null checks.
                IPointInToleranceConflictWindowEvents_SinkHelper tmpSinkHelper = new IPointInToleranceConflictWindowEvents_SinkHelper();
                int tmpCookie = 0;
                // Each advised sink adds one more callback the COM source makes for every event of
                // the interface.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The handler goes into the destroyed slot, which remove_OnWindowDestroyed later
                // matches against.
                tmpSinkHelper.m_OnWindowDestroyedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnWindowDestroyed
        /// </summary>
        /// <param name="handler">handler</param>
        public void remove_OnWindowDestroyed(IPointInToleranceConflictWindowEvents_OnWindowDestroyedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Returns without effect when no sink exists.
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            IPointInToleranceConflictWindowEvents_SinkHelper tmp = ((IPointInToleranceConflictWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Matches only sinks whose destroyed delegate equals the handler; a
                            // sink made for another event never matches here, even if it holds the
                            // same method.
                            if (((tmp.m_OnWindowDestroyedDelegate != null) 
                                        && ((tmp.m_OnWindowDestroyedDelegate == handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // Only the removal of the last remaining sink of any event kind
                                // releases the connection point; sinks for other events keep it
                                // alive.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_OnWindowRefreshed
        /// </summary>
        /// <param name="handler">handler</param>
        public void add_OnWindowRefreshed(IPointInToleranceConflictWindowEvents_OnWindowRefreshedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The lazy lookup is repeated in every add_ method, so whichever event is
                // subscribed first triggers Init.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPointInToleranceConflictWindowEvents_SinkHelper tmpSinkHelper = new IPointInToleranceConflictWindowEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The sink forwards OnWindowRefreshed only, through this delegate.
                tmpSinkHelper.m_OnWindowRefreshedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnWindowRefreshed
        /// </summary>
        /// <param name="handler">handler</param>
        public void remove_OnWindowRefreshed(IPointInToleranceConflictWindowEvents_OnWindowRefreshedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            IPointInToleranceConflictWindowEvents_SinkHelper tmp = ((IPointInToleranceConflictWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only the first equal refreshed delegate in list order is removed.
                            if (((tmp.m_OnWindowRefreshedDelegate != null) 
                                        && ((tmp.m_OnWindowRefreshedDelegate == handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // When this was the only sink in the list, the point and list are
                                // dropped together, keeping them non-null or null as a pair.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_OnMouseMove
        /// </summary>
        /// <param name="handler">handler</param>
        public void add_OnMouseMove(IPointInToleranceConflictWindowEvents_OnMouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // After the last sink was removed earlier, this finds a null point again and
                // repeats Init with a fresh empty list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPointInToleranceConflictWindowEvents_SinkHelper tmpSinkHelper = new IPointInToleranceConflictWindowEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The mouse-move handler receives the raw button, shift and coordinate values from
                // OnMouseMove.
                tmpSinkHelper.m_OnMouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnMouseMove
        /// </summary>
        /// <param name="handler">handler</param>
        public void remove_OnMouseMove(IPointInToleranceConflictWindowEvents_OnMouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            IPointInToleranceConflictWindowEvents_SinkHelper tmp = ((IPointInToleranceConflictWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Equality uses the delegate's target and method, so removing a lambda
                            // requires passing the same delegate instance that was added.
                            if (((tmp.m_OnMouseMoveDelegate != null) 
                                        && ((tmp.m_OnMouseMoveDelegate == handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // With several sinks, say cnt 2, only Unadvise runs and the shared
                                // point stays in use by the remaining sink.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_OnMouseDown
        /// </summary>
        /// <param name="handler">handler</param>
        public void add_OnMouseDown(IPointInToleranceConflictWindowEvents_OnMouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPointInToleranceConflictWindowEvents_SinkHelper tmpSinkHelper = new IPointInToleranceConflictWindowEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Same pattern as add_OnMouseMove, storing the handler in the mouse-down slot.
                tmpSinkHelper.m_OnMouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnMouseDown
        /// </summary>
        /// <param name="handler">handler</param>
        public void remove_OnMouseDown(IPointInToleranceConflictWindowEvents_OnMouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            IPointInToleranceConflictWindowEvents_SinkHelper tmp = ((IPointInToleranceConflictWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only sinks whose mouse-down delegate equals the handler match; the
                            // loop stops at the first one.
                            if (((tmp.m_OnMouseDownDelegate != null) 
                                        && ((tmp.m_OnMouseDownDelegate == handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_OnMouseUp
        /// </summary>
        /// <param name="handler">handler</param>
        public void add_OnMouseUp(IPointInToleranceConflictWindowEvents_OnMouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPointInToleranceConflictWindowEvents_SinkHelper tmpSinkHelper = new IPointInToleranceConflictWindowEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The sink forwards only OnMouseUp to this handler.
                tmpSinkHelper.m_OnMouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnMouseUp
        /// </summary>
        /// <param name="handler">handler</param>
        public void remove_OnMouseUp(IPointInToleranceConflictWindowEvents_OnMouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            IPointInToleranceConflictWindowEvents_SinkHelper tmp = ((IPointInToleranceConflictWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmp.m_OnMouseUpDelegate != null) 
                                        && ((tmp.m_OnMouseUpDelegate == handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // Releasing the point here means a later remove_ finds a null list
                                // and returns at once.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_OnKeyDown
        /// </summary>
        /// <param name="handler">handler</param>
        public void add_OnKeyDown(IPointInToleranceConflictWindowEvents_OnKeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPointInToleranceConflictWindowEvents_SinkHelper tmpSinkHelper = new IPointInToleranceConflictWindowEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Key-down sinks receive keyCode and shift unchanged from the COM source.
                tmpSinkHelper.m_OnKeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnKeyDown
        /// </summary>
        /// <param name="handler">handler</param>
        public void remove_OnKeyDown(IPointInToleranceConflictWindowEvents_OnKeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            IPointInToleranceConflictWindowEvents_SinkHelper tmp = ((IPointInToleranceConflictWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The first equal key-down delegate is unadvised and removed; any
                            // later duplicate stays subscribed.
                            if (((tmp.m_OnKeyDownDelegate != null) 
                                        && ((tmp.m_OnKeyDownDelegate == handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_OnKeyUp
        /// </summary>
        /// <param name="handler">handler</param>
        public void add_OnKeyUp(IPointInToleranceConflictWindowEvents_OnKeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPointInToleranceConflictWindowEvents_SinkHelper tmpSinkHelper = new IPointInToleranceConflictWindowEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The last add_ method; like the others it creates and advises one sink per call.
                tmpSinkHelper.m_OnKeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnKeyUp
        /// </summary>
        /// <param name="handler">handler</param>
        public void remove_OnKeyUp(IPointInToleranceConflictWindowEvents_OnKeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            IPointInToleranceConflictWindowEvents_SinkHelper tmp = ((IPointInToleranceConflictWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmp.m_OnKeyUpDelegate != null) 
                                        && ((tmp.m_OnKeyUpDelegate == handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // Same last-sink rule: the release happens only when the list held
                                // a single sink before this removal.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the container does not implement
        /// IConnectionPointContainer. No COM call is made here; the connection point is looked up
        /// on the first add_.
        /// </summary>
        public IPointInToleranceConflictWindowEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Uses reflection to find the non-public instance method named Finalize and invokes it
            // directly, so the finalizer's work runs at Dispose time.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // SuppressFinalize stops the garbage collector from running that finalizer a second
            // time.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// ISurveyPointMergeToolEvents_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class ISurveyPointMergeToolEvents_SinkHelper : ISurveyPointMergeToolEvents {
        
        /// <summary>
        /// m_OnMergeFinishedDelegate
        /// </summary>
        public ISurveyPointMergeToolEvents_OnMergeFinishedEventHandler m_OnMergeFinishedDelegate;
        
        /// <summary>
        /// m_OnMergeStartedDelegate
        /// </summary>
        public ISurveyPointMergeToolEvents_OnMergeStartedEventHandler m_OnMergeStartedDelegate;
        
        /// <summary>
        /// m_dwCookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// OnMergeFinished
        /// </summary>
        /// <param name="objects">objects</param>
        /// <param name="count">count</param>
        public void OnMergeFinished(ref object[] objects, int count) {
            // objects is passed by ref, so the handler may assign a different array and the caller
            // of OnMergeFinished sees it. count is forwarded as given and is not checked against
            // the array length.
            if ((this.m_OnMergeFinishedDelegate != null)) {
                this.m_OnMergeFinishedDelegate(ref objects, count);
                return;
            }
        }
        
        /// <summary>
        /// OnMergeStarted
        /// </summary>
        public void OnMergeStarted() {
            // A merge-started event takes no arguments; sinks made for merge-finished drop it
            // here.
            if ((this.m_OnMergeStartedDelegate != null)) {
                this.m_OnMergeStartedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Starts with cookie 0 and both delegates null; the provider's add_ methods fill in the
        /// cookie and one delegate.
        /// </summary>
        internal ISurveyPointMergeToolEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnMergeFinishedDelegate = null;
            this.m_OnMergeStartedDelegate = null;
        }
    }
    
    /// <summary>
    /// ISurveyPointMergeToolEvents_EventProvider
    /// </summary>
    internal sealed partial class ISurveyPointMergeToolEvents_EventProvider : ISurveyPointMergeToolEvents_Event, System.IDisposable {
        
        /// <summary>
        /// m_ConnectionPointContainer
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// m_aEventSinkHelpers
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// m_ConnectionPoint
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Init
        /// </summary>
        private void Init() {
            // Runs on first subscription or after the last merge sink was removed, mirroring the
            // window provider's Init.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // A separate 16-byte interface ID, so this provider attaches to a different connection
            // point than the window events provider.
            System.Guid tmpIID = new System.Guid(new byte[] { 40, 145, 10, 222, 133, 133, 95, 74, 186, 46, 33, 62, 193, 219, 151, 6 });
            // Throws if the container offers no connection point for this ID, leaving the provider
            // without a point or list.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // The list and point are set together; the remove_ methods test only the list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// add_OnMergeFinished
        /// </summary>
        /// <param name="handler">handler</param>
        public void add_OnMergeFinished(ISurveyPointMergeToolEvents_OnMergeFinishedEventHandler handler) {
            // Locking on this instance serializes merge subscriptions among themselves; it does
            // not lock the window events provider.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // One sink per call; adding the same merge-finished handler twice makes it run
                // twice per event.
                ISurveyPointMergeToolEvents_SinkHelper tmpSinkHelper = new ISurveyPointMergeToolEvents_SinkHelper();
                int tmpCookie = 0;
                // The cookie from Advise is stored on the sink and is what Unadvise takes later.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The handler receives the objects array by ref through the sink's
                // OnMergeFinished.
                tmpSinkHelper.m_OnMergeFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnMergeFinished
        /// </summary>
        /// <param name="handler">handler</param>
        public void remove_OnMergeFinished(ISurveyPointMergeToolEvents_OnMergeFinishedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // With no sinks, removal is a no-op.
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            ISurveyPointMergeToolEvents_SinkHelper tmp = ((ISurveyPointMergeToolEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Matches on delegate equality in the merge-finished slot;
                            // merge-started sinks are skipped because that slot is null on them.
                            if (((tmp.m_OnMergeFinishedDelegate != null) 
                                        && ((tmp.m_OnMergeFinishedDelegate == handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // cnt counts the sinks before removal, so 1 means the list just
                                // emptied and the connection point is released.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_OnMergeStarted
        /// </summary>
        /// <param name="handler">handler</param>
        public void add_OnMergeStarted(ISurveyPointMergeToolEvents_OnMergeStartedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Either event's first add_ performs Init, since both share one connection point.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ISurveyPointMergeToolEvents_SinkHelper tmpSinkHelper = new ISurveyPointMergeToolEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // This sink forwards only OnMergeStarted.
                tmpSinkHelper.m_OnMergeStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnMergeStarted
        /// </summary>
        /// <param name="handler">handler</param>
        public void remove_OnMergeStarted(ISurveyPointMergeToolEvents_OnMergeStartedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            ISurveyPointMergeToolEvents_SinkHelper tmp = ((ISurveyPointMergeToolEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Stops at the first equal merge-started delegate.
                            if (((tmp.m_OnMergeStartedDelegate != null) 
                                        && ((tmp.m_OnMergeStartedDelegate == handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // Only the last sink's removal releases the point; a
                                // merge-finished sink still in the list keeps it.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the cast container; a failing cast throws here rather than on the first
        /// subscription.
        /// </summary>
        public ISurveyPointMergeToolEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Invokes the non-public Finalize found by reflection so its clean-up runs
            // immediately.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The finalizer already ran through Dispose, so the garbage collector is told not to
            // run it again.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// ITPSComputationEvents_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class ITPSComputationEvents_SinkHelper : ITPSComputationEvents {
        
        /// <summary>
        /// m_OnBeforeComputeDelegate
        /// </summary>
        public ITPSComputationEvents_OnBeforeComputeEventHandler m_OnBeforeComputeDelegate;
        
        /// <summary>
        /// m_OnAfterComputeDelegate
        /// </summary>
        public ITPSComputationEvents_OnAfterComputeEventHandler m_OnAfterComputeDelegate;
        
        /// <summary>
        /// m_dwCookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// OnBeforeCompute
        /// </summary>
        public void OnBeforeCompute() {
            // Sinks for compute events follow the same one-delegate-per-sink rule; this one
            // forwards only when a before-compute handler was given.
            if ((this.m_OnBeforeComputeDelegate != null)) {
                this.m_OnBeforeComputeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// OnAfterCompute
        /// </summary>
        /// <param name="result">result</param>
        public void OnAfterCompute(int result) {
            // result is forwarded as the raw integer from the COM source; nothing here interprets
            // it.
            if ((this.m_OnAfterComputeDelegate != null)) {
                this.m_OnAfterComputeDelegate(result);
                return;
            }
        }
        
        /// <summary>
        /// Internal, with cookie 0 and both delegates null until whoever advises the sink assigns
        /// them.
        /// </summary>
        internal ITPSComputationEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnBeforeComputeDelegate = null;
            this.m_OnAfterComputeDelegate = null;
        }
    }
}
