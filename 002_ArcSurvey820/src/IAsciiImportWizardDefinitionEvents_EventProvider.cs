/*
 * Bridges COM connection-point events from an ASCII import wizard definition object to .NET
 * delegates. The event provider treats a runtime-callable wrapper as an IConnectionPointContainer
 * and, on the first subscription, looks up the connection point for the events interface. Every
 * add creates a new sink helper, registers it with Advise and keeps it, with its cookie, in one
 * list shared by all four events. Every remove finds the matching helper and calls Unadvise; when
 * the last helper goes, it releases the connection point so that a later add starts over. Sink
 * helpers receive the COM calls and pass each one to the delegate they hold, if any; a second
 * helper class does the same for the delimiter definition events.
 */
namespace ESRI.ArcGIS.SurveyDataEx
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// FHidden hides the class from type-library browsers, and ClassInterfaceType.None means no
    /// class interface is generated, so COM sees the object only through the events interface it
    /// implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IAsciiImportWizardDefinitionEvents_SinkHelper : IAsciiImportWizardDefinitionEvents
    {
        /// <summary>
        /// Only the field for the event that was subscribed is set; the other three stay null, and
        /// their callbacks do nothing.
        /// </summary>
        public IAsciiImportWizardDefinitionEvents_DelimiterTypeChangedEventHandler m_DelimiterTypeChangedDelegate;
        public IAsciiImportWizardDefinitionEvents_IgnoreAtTopChangedEventHandler m_IgnoreAtTopChangedDelegate;
        public IAsciiImportWizardDefinitionEvents_IgnoreAtBottomChangedEventHandler m_IgnoreAtBottomChangedDelegate;
        public IAsciiImportWizardDefinitionEvents_StartAtKeywordChangedEventHandler m_StartAtKeywordChangedDelegate;
        /// <summary>
        /// Cookie returned by Advise for this helper; the provider's remove accessors pass it to
        /// Unadvise to end exactly this connection.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each callback checks its delegate for null, so a helper created for another event
        /// ignores this call instead of throwing.
        /// </summary>
        public void DelimiterTypeChanged(esriSurveyAIWDelimiterTypes delimiterType)
        {
            if (this.m_DelimiterTypeChangedDelegate != null)
            {
                this.m_DelimiterTypeChangedDelegate(delimiterType);
            }
        }

        public void IgnoreAtTopChanged(int lineCount)
        {
            if (this.m_IgnoreAtTopChangedDelegate != null)
            {
                this.m_IgnoreAtTopChangedDelegate(lineCount);
            }
        }
        
        public void IgnoreAtBottomChanged(int lineCount)
        {
            if (this.m_IgnoreAtBottomChangedDelegate != null)
            {
                this.m_IgnoreAtBottomChangedDelegate(lineCount);
            }
        }

        /// <summary>
        /// The keyword is forwarded unchanged, null included.
        /// </summary>
        public void StartAtKeywordChanged(string keyword)
        {
            if (this.m_StartAtKeywordChangedDelegate != null)
            {
                this.m_StartAtKeywordChangedDelegate(keyword);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers; it starts with no cookie and no
        /// delegates until an add accessor fills them in.
        /// </summary>
        internal IAsciiImportWizardDefinitionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DelimiterTypeChangedDelegate = null;
            this.m_IgnoreAtTopChangedDelegate = null;
            this.m_IgnoreAtBottomChangedDelegate = null;
            this.m_StartAtKeywordChangedDelegate = null;
        }
    }

    internal sealed partial class IAsciiImportWizardDefinitionEvents_EventProvider : IAsciiImportWizardDefinitionEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object's connection-point container, set once by the constructor and used by Init
        /// to find the events connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every live sink helper for all four events together; null before the first add and
        /// again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the events interface; null means not yet found or already released,
        /// which makes the next add call Init again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add accessors while the lock is held. If FindConnectionPoint throws,
        /// m_ConnectionPoint stays null, no list is created, and the next add tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ippoint;
            // Interface ID of the events interface whose connection point is wanted.
            Guid tdguid = new Guid(new byte[] { 0x89, 0x17, 0xcb, 180, 13, 0xee, 0xd4, 0x11, 0xa9, 0x77, 0, 0x50, 4, 0x30, 0x26, 0xd0 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tdguid, out ippoint);
            this.m_ConnectionPoint = (IConnectionPoint) ippoint;
            // A new empty list is made each time the connection point is acquired, so no helpers
            // carry over from an earlier connection.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event IAsciiImportWizardDefinitionEvents_DelimiterTypeChangedEventHandler DelimiterTypeChanged
        {
            add
            {
                // Locks on the provider itself, so adds and removes for all four events run one at
                // a time, along with the Init they may trigger.
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // A fresh helper per subscription: adding three handlers gives three helpers
                    // and three Advise calls, each with its own cookie.
                    IAsciiImportWizardDefinitionEvents_SinkHelper item = new IAsciiImportWizardDefinitionEvents_SinkHelper();
                    int dwCookie = 0;
                    // Advise runs before the helper is stored. If it throws, finally releases the
                    // lock and the helper never enters the list.
                    this.m_ConnectionPoint.Advise(item, out dwCookie);
                    item.m_dwCookie = dwCookie;
                    item.m_DelimiterTypeChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Finds the first helper whose DelimiterTypeChanged delegate equals value (same target
            // and method), unadvises it and stops. A handler added twice needs two removes; a
            // handler never added, or a remove before any add, changes nothing.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is read before the removal; the loop breaks right after RemoveAt,
                        // so the shifted indexes are never read.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            IAsciiImportWizardDefinitionEvents_SinkHelper helper = (IAsciiImportWizardDefinitionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_DelimiterTypeChangedDelegate != null) && helper.m_DelimiterTypeChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count == 1 means this was the only helper left for any of the
                                // four events, since they share the list. Example: with two
                                // DelimiterTypeChanged handlers and one IgnoreAtTopChanged
                                // handler, count is 3 and the connection point stays; only
                                // removing the last of the three releases it.
                                if (count == 1)
                                {
                                    // Releasing the wrapper and nulling both fields puts the
                                    // provider back in its initial state, so a later add calls
                                    // Init and connects again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as DelimiterTypeChanged, but the handler is stored in and matched against
        /// m_IgnoreAtTopChangedDelegate.
        /// </summary>
        public event IAsciiImportWizardDefinitionEvents_IgnoreAtTopChangedEventHandler IgnoreAtTopChanged
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IAsciiImportWizardDefinitionEvents_SinkHelper item = new IAsciiImportWizardDefinitionEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out dwCookie);
                    item.m_dwCookie = dwCookie;
                    item.m_IgnoreAtTopChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            IAsciiImportWizardDefinitionEvents_SinkHelper helper = (IAsciiImportWizardDefinitionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Only helpers created by this event's add have this delegate set, so
                            // a handler subscribed to another event is never matched here, even if
                            // it is the same delegate.
                            if ((helper.m_IgnoreAtTopChangedDelegate != null) && helper.m_IgnoreAtTopChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The connection point is released only when the shared list held
                                // one helper, whatever event that helper served.
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern again, for m_IgnoreAtBottomChangedDelegate.
        /// </summary>
        public event IAsciiImportWizardDefinitionEvents_IgnoreAtBottomChangedEventHandler IgnoreAtBottomChanged
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IAsciiImportWizardDefinitionEvents_SinkHelper item = new IAsciiImportWizardDefinitionEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out dwCookie);
                    item.m_dwCookie = dwCookie;
                    item.m_IgnoreAtBottomChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            IAsciiImportWizardDefinitionEvents_SinkHelper helper = (IAsciiImportWizardDefinitionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Equality is checked only on this event's field; a null field means
                            // the helper belongs to a different event and is skipped.
                            if ((helper.m_IgnoreAtBottomChangedDelegate != null) && helper.m_IgnoreAtBottomChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern again, for m_StartAtKeywordChangedDelegate.
        /// </summary>
        public event IAsciiImportWizardDefinitionEvents_StartAtKeywordChangedEventHandler StartAtKeywordChanged
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IAsciiImportWizardDefinitionEvents_SinkHelper item = new IAsciiImportWizardDefinitionEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out dwCookie);
                    item.m_dwCookie = dwCookie;
                    item.m_StartAtKeywordChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            IAsciiImportWizardDefinitionEvents_SinkHelper helper = (IAsciiImportWizardDefinitionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Helpers for other events have this field null and are skipped; the
                            // first helper that matches is the only one removed.
                            if ((helper.m_StartAtKeywordChangedDelegate != null) && helper.m_StartAtKeywordChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not support connection points.
        /// Nothing is connected until the first add.
        /// </summary>
        public IAsciiImportWizardDefinitionEvents_EventProvider(object rcw)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) rcw;
        }

        /// <summary>
        /// Runs Cleanup, then tells the garbage collector not to run a finalizer for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same sink pattern as above for the delimiter definition events: eight optional delegates and
    /// one cookie, with each callback forwarding only when its delegate is set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper : IAsciiImportWizardDelimiterDefinitionEvents
    {
        /// <summary>
        /// Like the other helper's fields, each delegate is public so code creating the helper can
        /// set the one it needs directly.
        /// </summary>
        public IAsciiImportWizardDelimiterDefinitionEvents_TreatConsecutiveDelimitersAsOneChangedEventHandler m_TreatConsecutiveDelimitersAsOneChangedDelegate;
        public IAsciiImportWizardDelimiterDefinitionEvents_AttributeSeparatorChangedEventHandler m_AttributeSeparatorChangedDelegate;
        public IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByTabChangedEventHandler m_DelimitedByTabChangedDelegate;
        public IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySemicolonChangedEventHandler m_DelimitedBySemicolonChangedDelegate;
        public IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCommaChangedEventHandler m_DelimitedByCommaChangedDelegate;
        public IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySpaceChangedEventHandler m_DelimitedBySpaceChangedDelegate;
        public IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCharactersChangedEventHandler m_DelimitedByCharactersChangedDelegate;
        /// <summary>
        /// PositionArrayChanged carries no arguments, so this delegate is called with none.
        /// </summary>
        public IAsciiImportWizardDelimiterDefinitionEvents_PositionArrayChangedEventHandler m_PositionArrayChangedDelegate;
        /// <summary>
        /// Cookie slot for Unadvise, with the same role as m_dwCookie in the definition events
        /// helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// treatAsOne is passed through as received; this helper does no delimiter handling of its
        /// own.
        /// </summary>
        public void TreatConsecutiveDelimitersAsOneChanged(bool treatAsOne)
        {
            if (this.m_TreatConsecutiveDelimitersAsOneChangedDelegate != null)
            {
                this.m_TreatConsecutiveDelimitersAsOneChangedDelegate(treatAsOne);
            }
        }

        public void AttributeSeparatorChanged(string separator)
        {
            if (this.m_AttributeSeparatorChangedDelegate != null)
            {
                this.m_AttributeSeparatorChangedDelegate(separator);
            }
        }
        
        public void DelimitedByTabChanged(bool delimited)
        {
            if (this.m_DelimitedByTabChangedDelegate != null)
            {
                this.m_DelimitedByTabChangedDelegate(delimited);
            }
        }

        public void DelimitedBySemicolonChanged(bool delimited)
        {
            if (this.m_DelimitedBySemicolonChangedDelegate != null)
            {
                this.m_DelimitedBySemicolonChangedDelegate(delimited);
            }
        }

        public void DelimitedByCommaChanged(bool delimited)
        {
            if (this.m_DelimitedByCommaChangedDelegate != null)
            {
                this.m_DelimitedByCommaChangedDelegate(delimited);
            }
        }

        public void DelimitedBySpaceChanged(bool delimited)
        {
            if (this.m_DelimitedBySpaceChangedDelegate != null)
            {
                this.m_DelimitedBySpaceChangedDelegate(delimited);
            }
        }

        /// <summary>
        /// The characters string is forwarded as given, with no parsing or checks.
        /// </summary>
        public void DelimitedByCharactersChanged(string characters)
        {
            if (this.m_DelimitedByCharactersChangedDelegate != null)
            {
                this.m_DelimitedByCharactersChangedDelegate(characters);
            }
        }

        public void PositionArrayChanged()
        {
            if (this.m_PositionArrayChangedDelegate != null)
            {
                this.m_PositionArrayChangedDelegate();
            }
        }

        /// <summary>
        /// All eight delegates start null, so every callback is a no-op until a delegate is
        /// assigned.
        /// </summary>
        internal IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_TreatConsecutiveDelimitersAsOneChangedDelegate = null;
            this.m_AttributeSeparatorChangedDelegate = null;
            this.m_DelimitedByTabChangedDelegate = null;
            this.m_DelimitedBySemicolonChangedDelegate = null;
            this.m_DelimitedByCommaChangedDelegate = null;
            this.m_DelimitedBySpaceChangedDelegate = null;
            this.m_DelimitedByCharactersChangedDelegate = null;
            this.m_PositionArrayChangedDelegate = null;
        }
    }
}
