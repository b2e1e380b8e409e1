/*
 * Lets managed code create and call survey data-exchange COM objects, and routes COM
 * delimiter-change events to .NET delegates. The interfaces marked with CoClass let callers write
 * "new" on an interface name and get the matching class, whose extern members are dispatched by
 * the interop runtime to the native object. The event provider holds one connection point that it
 * finds the first time a handler is added. Each added handler gets its own sink helper, registered
 * with Advise and kept with its cookie in a list. Removing a handler unadvises its helper, and
 * removing the last one releases the connection point so the next add starts over with Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.SystemUI;
using System.Collections;
namespace ESRI.ArcGIS.SurveyDataEx
{
  /// <summary>
  /// Because of the CoClass attribute, "new ASDataExchangeMerger()" compiles to creating an
  /// ASDataExchangeMergerClass, the COM class declared below.
  /// </summary>
  [CoClass(typeof(ASDataExchangeMergerClass))]
  public interface ASDataExchangeMerger : IASDataExchangeMerger
  {
  }
  /// <summary>
  /// "new ArcMapImportCommand()" creates an ArcMapImportCommandClass, which exposes both the
  /// import-command interface and the ICommand members.
  /// </summary>
  [CoClass(typeof(ArcMapImportCommandClass))]
  public interface ArcMapImportCommand : IArcMapImportCommand, ICommand
  {
  }

  internal sealed partial class IAsciiImportWizardDelimiterDefinitionEvents_EventProvider : IAsciiImportWizardDelimiterDefinitionEvents_Event,System.IDisposable 
  {
    /// <summary>
    /// Runs lazily from every add_ method while m_ConnectionPoint is null, so it runs on the first
    /// subscription and again after the last handler has been removed. It needs
    /// m_ConnectionPointContainer, which the constructor sets. It gives the provider a fresh, empty
    /// helper list, so helpers from before a teardown are never reused.
    /// </summary>
    private void Init()
    {
      // FindConnectionPoint returns the point through an out parameter, so a local receives it
      // before it is stored in the field.
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      // The interface identifier of the event source, built from its 16 raw bytes.
      // FindConnectionPoint looks the connection point up by this value.
      System.Guid tmpGuid = new System.Guid(new byte[]{(byte)0x8A, (byte)0x17, (byte)0xCB, (byte)0xB4, (byte)0x0D, (byte)0xEE, (byte)0xD4, (byte)0x11, (byte)0xA9, (byte)0x77, (byte)0x00, (byte)0x50, (byte)0x04, (byte)0x30, (byte)0x26, (byte)0xD0});

      // If the container has no point for this identifier, the COM call fails and the failure
      // surfaces as an exception here, before any field is assigned.
      m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
      // Each entry is one sink helper that carries a cookie and a single delegate, in the order
      // the handlers were added.
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    /// <summary>
    /// Every call, even with a handler that is already subscribed, creates a new sink helper and
    /// makes a separate Advise call. Adding the same delegate twice therefore gives two live
    /// subscriptions, and two remove calls are needed to end both. The other add_ methods follow
    /// the same steps and differ only in which delegate field of the helper they fill.
    /// </summary>
    public void add_TreatConsecutiveDelimitersAsOneChanged(IAsciiImportWizardDelimiterDefinitionEvents_TreatConsecutiveDelimitersAsOneChangedEventHandler  handler)
    {
      // Locks on the provider instance itself, so every add and remove, across all event kinds,
      // runs one at a time against the shared list and connection point.
      System.Threading.Monitor.Enter(this);
      try{
        // Set up the connection point and helper list only when there is none, which is either
        // before the first subscription or after a remove dropped the last helper.
        if (m_ConnectionPoint == null){ Init(); }
        // Each helper fills only the delegate field for this event, and its other delegate fields
        // stay null. That is how each remove_ method tells which helpers belong to its own event.
        IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = new IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper();
        int cookie;
        // Advise registers the helper as a sink with the COM object and returns the cookie that
        // identifies this registration.
        m_ConnectionPoint.Advise(tmpSinkHelper,out cookie);
        // The cookie is kept on the helper because Unadvise needs this exact value later to end
        // the registration.
        tmpSinkHelper.m_dwCookie = cookie;
        tmpSinkHelper.m_TreatConsecutiveDelimitersAsOneChangedDelegate = handler;
        // The helper is added to the list only after Advise succeeds, so if Advise throws, no
        // half-registered entry is left behind.
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally{
        // Releasing the lock in finally keeps it from being held if Init or Advise throws.
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Walks the helpers in the order they were added and detaches the first one whose delegate for
    /// this event equals the handler, using delegate equality, which compares target and method. If
    /// nothing has been subscribed, or the handler isn't found, it does nothing. Only one match is
    /// removed per call. The other remove_ methods repeat this logic for their own delegate field.
    /// </summary>
    public void remove_TreatConsecutiveDelimitersAsOneChanged(IAsciiImportWizardDelimiterDefinitionEvents_TreatConsecutiveDelimitersAsOneChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try{ 
        // The list is null before the first add and again after the last helper has been removed,
        // and in both cases there is nothing to detach.
        if (m_aEventSinkHelpers != null)
        {
          // The count is read before the loop. Removing an item is followed at once by break, so
          // the stale count is never used to index past the end.
          int helperCount = m_aEventSinkHelpers.Count;
          for (int i = 0; i < helperCount; ++i)
          {
            IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = (IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Helpers made for other events have null in this field, so the null test skips them
            // before Equals is called.
            if ((tmpSinkHelper.m_TreatConsecutiveDelimitersAsOneChangedDelegate != null) && tmpSinkHelper.m_TreatConsecutiveDelimitersAsOneChangedDelegate.Equals(handler))
            {
              // The helper leaves the list before Unadvise is called. If Unadvise throws, the
              // entry is already gone, and finally still releases the lock.
              m_aEventSinkHelpers.RemoveAt(i);
              // Uses the cookie saved at add time to stop the COM object from calling this helper.
              m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
              // helperCount was read before RemoveAt, so a value of 1 means the list is now empty.
              // Example: one helper subscribed, count 1, the match is removed, and the connection
              // point is released.
              if (helperCount == 1)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // Stops after the first match, so a handler that was added twice keeps its second
              // subscription.
              break;
            }
          }
        }
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Subscribes to AttributeSeparatorChanged with the same steps as
    /// add_TreatConsecutiveDelimitersAsOneChanged, setting m_AttributeSeparatorChangedDelegate on
    /// the new helper.
    /// </summary>
    public void add_AttributeSeparatorChanged(IAsciiImportWizardDelimiterDefinitionEvents_AttributeSeparatorChangedEventHandler  handler)
    {
      System.Threading.Monitor.Enter(this);
      try{
        if (m_ConnectionPoint == null){ Init(); }
        IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = new IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(tmpSinkHelper,out cookie);
        tmpSinkHelper.m_dwCookie = cookie;
        tmpSinkHelper.m_AttributeSeparatorChangedDelegate = handler;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Detaches the first helper whose AttributeSeparatorChanged delegate equals the handler, and
    /// tears the connection down when that helper was the last one in the list.
    /// </summary>
    public void remove_AttributeSeparatorChanged(IAsciiImportWizardDelimiterDefinitionEvents_AttributeSeparatorChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try{ 
        if (m_aEventSinkHelpers != null)
        {
          int helperCount = m_aEventSinkHelpers.Count;
          for (int i = 0; i < helperCount; ++i)
          {
            IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = (IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmpSinkHelper.m_AttributeSeparatorChangedDelegate != null) && tmpSinkHelper.m_AttributeSeparatorChangedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
              if (helperCount == 1)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Subscribes to DelimitedByTabChanged through a new helper and its own Advise cookie,
    /// initializing the connection point first if needed.
    /// </summary>
    public void add_DelimitedByTabChanged(IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByTabChangedEventHandler  handler)
    {
      System.Threading.Monitor.Enter(this);
      try{
        if (m_ConnectionPoint == null){ Init(); }
        IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = new IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(tmpSinkHelper,out cookie);
        tmpSinkHelper.m_dwCookie = cookie;
        tmpSinkHelper.m_DelimitedByTabChangedDelegate = handler;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Matches only on m_DelimitedByTabChangedDelegate, so helpers that carry other events are
    /// never removed here.
    /// </summary>
    public void remove_DelimitedByTabChanged(IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByTabChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try{ 
        if (m_aEventSinkHelpers != null)
        {
          int helperCount = m_aEventSinkHelpers.Count;
          for (int i = 0; i < helperCount; ++i)
          {
            IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = (IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmpSinkHelper.m_DelimitedByTabChangedDelegate != null) && tmpSinkHelper.m_DelimitedByTabChangedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
              if (helperCount == 1)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Subscribes to DelimitedBySemicolonChanged. This uses the same connection point as the other
    /// delimiter events, because they all share one source interface.
    /// </summary>
    public void add_DelimitedBySemicolonChanged(IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySemicolonChangedEventHandler  handler)
    {
      System.Threading.Monitor.Enter(this);
      try{
        if (m_ConnectionPoint == null){ Init(); }
        IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = new IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(tmpSinkHelper,out cookie);
        tmpSinkHelper.m_dwCookie = cookie;
        tmpSinkHelper.m_DelimitedBySemicolonChangedDelegate = handler;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes one DelimitedBySemicolonChanged subscription. Calling it with a handler that was
    /// never added leaves every field unchanged.
    /// </summary>
    public void remove_DelimitedBySemicolonChanged(IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySemicolonChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try{ 
        if (m_aEventSinkHelpers != null)
        {
          int helperCount = m_aEventSinkHelpers.Count;
          for (int i = 0; i < helperCount; ++i)
          {
            IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = (IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmpSinkHelper.m_DelimitedBySemicolonChangedDelegate != null) && tmpSinkHelper.m_DelimitedBySemicolonChangedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
              if (helperCount == 1)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Subscribes to DelimitedByCommaChanged with a new helper, a separate Advise call and its own
    /// cookie.
    /// </summary>
    public void add_DelimitedByCommaChanged(IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCommaChangedEventHandler  handler)
    {
      System.Threading.Monitor.Enter(this);
      try{
        if (m_ConnectionPoint == null){ Init(); }
        IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = new IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(tmpSinkHelper,out cookie);
        tmpSinkHelper.m_dwCookie = cookie;
        tmpSinkHelper.m_DelimitedByCommaChangedDelegate = handler;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes the first matching DelimitedByCommaChanged helper and unadvises it with its cookie.
    /// </summary>
    public void remove_DelimitedByCommaChanged(IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCommaChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try{ 
        if (m_aEventSinkHelpers != null)
        {
          int helperCount = m_aEventSinkHelpers.Count;
          for (int i = 0; i < helperCount; ++i)
          {
            IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = (IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmpSinkHelper.m_DelimitedByCommaChangedDelegate != null) && tmpSinkHelper.m_DelimitedByCommaChangedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
              if (helperCount == 1)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Subscribes to DelimitedBySpaceChanged, storing the handler on a new helper after Advise
    /// returns its cookie.
    /// </summary>
    public void add_DelimitedBySpaceChanged(IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySpaceChangedEventHandler  handler)
    {
      System.Threading.Monitor.Enter(this);
      try{
        if (m_ConnectionPoint == null){ Init(); }
        IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = new IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(tmpSinkHelper,out cookie);
        tmpSinkHelper.m_dwCookie = cookie;
        tmpSinkHelper.m_DelimitedBySpaceChangedDelegate = handler;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes one DelimitedBySpaceChanged subscription. The connection point is released only when
    /// the list had exactly one helper left.
    /// </summary>
    public void remove_DelimitedBySpaceChanged(IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySpaceChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try{ 
        if (m_aEventSinkHelpers != null)
        {
          int helperCount = m_aEventSinkHelpers.Count;
          for (int i = 0; i < helperCount; ++i)
          {
            IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = (IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmpSinkHelper.m_DelimitedBySpaceChangedDelegate != null) && tmpSinkHelper.m_DelimitedBySpaceChangedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
              if (helperCount == 1)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Subscribes to DelimitedByCharactersChanged with the same lazy Init, Advise and list-add
    /// steps as the other add_ methods.
    /// </summary>
    public void add_DelimitedByCharactersChanged(IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCharactersChangedEventHandler  handler)
    {
      System.Threading.Monitor.Enter(this);
      try{
        if (m_ConnectionPoint == null){ Init(); }
        IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = new IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(tmpSinkHelper,out cookie);
        tmpSinkHelper.m_dwCookie = cookie;
        tmpSinkHelper.m_DelimitedByCharactersChangedDelegate = handler;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes the first helper whose DelimitedByCharactersChanged delegate equals the handler.
    /// </summary>
    public void remove_DelimitedByCharactersChanged(IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCharactersChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try{ 
        if (m_aEventSinkHelpers != null)
        {
          int helperCount = m_aEventSinkHelpers.Count;
          for (int i = 0; i < helperCount; ++i)
          {
            IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = (IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmpSinkHelper.m_DelimitedByCharactersChangedDelegate != null) && tmpSinkHelper.m_DelimitedByCharactersChangedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
              if (helperCount == 1)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Subscribes to PositionArrayChanged through its own sink helper and cookie.
    /// </summary>
    public void add_PositionArrayChanged(IAsciiImportWizardDelimiterDefinitionEvents_PositionArrayChangedEventHandler  handler)
    {
      System.Threading.Monitor.Enter(this);
      try{
        if (m_ConnectionPoint == null){ Init(); }
        IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = new IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(tmpSinkHelper,out cookie);
        tmpSinkHelper.m_dwCookie = cookie;
        tmpSinkHelper.m_PositionArrayChangedDelegate = handler;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes one PositionArrayChanged subscription and frees the connection point when none are
    /// left.
    /// </summary>
    public void remove_PositionArrayChanged(IAsciiImportWizardDelimiterDefinitionEvents_PositionArrayChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try{ 
        if (m_aEventSinkHelpers != null)
        {
          int helperCount = m_aEventSinkHelpers.Count;
          for (int i = 0; i < helperCount; ++i)
          {
            IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper tmpSinkHelper = (IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper)m_aEventSinkHelpers[i];
            if ((tmpSinkHelper.m_PositionArrayChangedDelegate != null) && tmpSinkHelper.m_PositionArrayChangedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
              if (helperCount == 1)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally{
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Only stores the container. No connection point is looked up until the first handler is
    /// added.
    /// </summary>
    public IAsciiImportWizardDelimiterDefinitionEvents_EventProvider(Object ObjWithConnPoints)
    {
          // The cast asks the COM object for IConnectionPointContainer. An object that doesn't
          // support it makes this throw InvalidCastException.
          m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ObjWithConnPoints;
    }

    /// <summary>
    /// Calls Finalize on this object directly, then SuppressFinalize so the runtime does not run
    /// that cleanup a second time during garbage collection.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      // Must follow the Finalize call, so the cleanup happens exactly once, here.
      System.GC.SuppressFinalize(this); 
    } 

    /// <summary>
    /// The event-source COM object as passed to the constructor, and used by Init each time a
    /// connection point is needed.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Null before the first add and after the last remove. Otherwise it holds one sink helper per
    /// live subscription, of any event kind.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not yet connected or torn down, and each add_ method checks it to decide whether
    /// to call Init.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
  }
  /// <summary>
  /// ComImport with FCanCreate lets the runtime create the native class by this Guid. Each extern
  /// member below is forwarded to the COM object, not run as managed code.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("D3494BEB-36BE-11D4-96B7-00105A46CDDF")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ArcMapImportCommandClass : ArcMapImportCommand, IArcMapImportCommand, ICommand
  {
    /// <summary>
    /// Read-only ICommand state that the COM object reports, and the host queries to decide how to
    /// show the command.
    /// </summary>
    public virtual extern bool Enabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    public virtual extern bool Checked
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// String getters are marshalled as BSTR, and the interop layer turns the returned value into a
    /// managed string.
    /// </summary>
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    public virtual extern string Caption
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    public virtual extern string Tooltip
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    public virtual extern string Message
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    public virtual extern string HelpFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    public virtual extern int HelpContextID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// The ComAliasName marks this int as an OLE_HANDLE, so the value is a handle and not a count
    /// or size.
    /// </summary>
    public virtual extern int Bitmap
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
      get;
    }

    public virtual extern string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// The hook argument is marshalled as an IDispatch pointer, so any object passed must be
    /// exposable to COM through IDispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
  }
  /// <summary>
  /// A creatable COM class whose members all forward to the native object through interop.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("4F5DAB19-C21B-11D4-91FF-00508B48AE82")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ASDataExchangeMergerClass : ASDataExchangeMerger, IASDataExchangeMerger
  {
    /// <summary>
    /// Each of the Merge methods takes the survey to merge into, an ITrackCancel the caller can use
    /// to watch or cancel progress, and an UpdateExisting flag passed through as a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MergeSurveyPoints([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker, [In] bool UpdateExisting);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MergeTPSSetups([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker, [In] bool UpdateExisting);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MergeSurveyFeatures([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker, [In] bool UpdateExisting);

    /// <summary>
    /// Unlike the other Merge methods, this one also takes an IOperationCodeHandler, which is
    /// passed to the COM object as an interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MergeData([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey, [In, MarshalAs(UnmanagedType.Interface)] IOperationCodeHandler OpCodeHandler, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker, [In] bool UpdateExisting);

    /// <summary>
    /// Works on a survey object set instead of a whole survey, and takes an operation-code handler
    /// and a cancel tracker but no UpdateExisting flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RetrieveData([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectSet Set, [In, MarshalAs(UnmanagedType.Interface)] IOperationCodeHandler OpCodeHandler, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
  }

  /// <summary>
  /// Joins the definition, delimiter, type and column interfaces with both event interfaces, so
  /// that "new AsciiImportWizardDefinition()" gives one object that can be used through any of
  /// them.
  /// </summary>
  [CoClass(typeof(AsciiImportWizardDefinitionClass))]
  public interface AsciiImportWizardDefinition : IAsciiImportWizardDefinition, IAsciiImportWizardDefinitionEvents_Event, IAsciiImportWizardDelimiterDefinition, IAsciiImportWizardTypeDefinition, IAsciiImportWizardColumnsDefinition, IAsciiImportWizardDelimiterDefinitionEvents_Event
  {
  }
  /// <summary>
  /// ComSourceInterfaces names the two event source interfaces as one string with null separators,
  /// and the second one is the delimiter event source that the provider above connects to.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("2D2115C8-E611-11D4-A974-0050043026D0")]
  [ComSourceInterfaces("ESRI.ArcGIS.SurveyDataEx.IAsciiImportWizardDefinitionEvents\0ESRI.ArcGIS.SurveyDataEx.IAsciiImportWizardDelimiterDefinitionEvents\0\0")]
  public class AsciiImportWizardDefinitionClass : AsciiImportWizardDefinition, IAsciiImportWizardDefinition, IAsciiImportWizardDefinitionEvents_Event, IAsciiImportWizardDelimiterDefinition, IAsciiImportWizardTypeDefinition, IAsciiImportWizardColumnsDefinition, IAsciiImportWizardDelimiterDefinitionEvents_Event
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PositionArrayBeginChanges();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PositionArrayEndChanges();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddColumnData([In, MarshalAs(UnmanagedType.Interface)] IAsciiWizardColumnData ColumnData);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveColumnData([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAllColumnData();

    /// <summary>
    /// Type is optional, and callers that leave it out pass 0 to the COM method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void LabelColumn([In] int Index, [In] int Type = 0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveLabelAtColumn([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAllLabels();
    /// <summary>
    /// These extern events have no managed add or remove body, and subscribing to them is handled
    /// by the interop runtime.
    /// </summary>
    public virtual extern event IAsciiImportWizardDefinitionEvents_DelimiterTypeChangedEventHandler DelimiterTypeChanged;
    public virtual extern event IAsciiImportWizardDefinitionEvents_IgnoreAtTopChangedEventHandler IgnoreAtTopChanged;
    public virtual extern event IAsciiImportWizardDefinitionEvents_IgnoreAtBottomChangedEventHandler IgnoreAtBottomChanged;
    public virtual extern event IAsciiImportWizardDefinitionEvents_StartAtKeywordChangedEventHandler StartAtKeywordChanged;
    /// <summary>
    /// The eight delimiter events from here on use the same handler types as the add_ and remove_
    /// methods of the event provider above.
    /// </summary>
    public virtual extern event IAsciiImportWizardDelimiterDefinitionEvents_TreatConsecutiveDelimitersAsOneChangedEventHandler TreatConsecutiveDelimitersAsOneChanged;
    public virtual extern event IAsciiImportWizardDelimiterDefinitionEvents_AttributeSeparatorChangedEventHandler AttributeSeparatorChanged;
    public virtual extern event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByTabChangedEventHandler DelimitedByTabChanged;
    public virtual extern event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySemicolonChangedEventHandler DelimitedBySemicolonChanged;
    public virtual extern event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCommaChangedEventHandler DelimitedByCommaChanged;
    public virtual extern event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySpaceChangedEventHandler DelimitedBySpaceChanged;
    public virtual extern event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCharactersChangedEventHandler DelimitedByCharactersChanged;
    public virtual extern event IAsciiImportWizardDelimiterDefinitionEvents_PositionArrayChangedEventHandler PositionArrayChanged;
  }
}
