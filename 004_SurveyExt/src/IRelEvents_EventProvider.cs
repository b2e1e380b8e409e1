/*
 * Connects COM connection-point events to .NET handlers for three events: OnCreateRel, OnDeleteRel
 * and OnChangeRel. The constructor only stores the source as an IConnectionPointContainer, and
 * Init looks up the connection point lazily on the first add_ call. Each add_ creates its own sink
 * helper, advises it, and keeps it with its cookie in a list that all three events share. Each
 * remove_ unadvises the first helper holding an equal delegate. Every add and remove locks on this
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;


namespace ESRI.ArcGIS.SurveyExt
{
 internal sealed partial class IRelEvents_EventProvider : ESRI.ArcGIS.SurveyExt.IRelEvents_Event, System.IDisposable
 {
 #region Initialize Event Provider

 /// <summary>
 /// Must run under the lock. It replaces m_aEventSinkHelpers with a new empty list, which is why it
 /// is called only while m_ConnectionPoint is null.
 /// </summary>
 private void Init()
 {
 IConnectionPoint tmpConnectionPoint = null;
 System.Guid tmpGuid;
 // The Guid is built from raw bytes and names the event interface whose connection point is
 // requested.
 tmpGuid = new System.Guid(new byte[] { 0x31, 0xb4, 0xdb, 0x2c, 0xe6, 0x70, 0xd5, 0x11, 0xbb, 0x42, 0x0, 0xd0, 0x59, 0xc, 0x1e, 0x5c });
 m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid,out tmpConnectionPoint);
 m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmpConnectionPoint;

 m_aEventSinkHelpers = new System.Collections.ArrayList();
 }

 #endregion

 #region IRelEvents_Event Implementation

 public void add_OnCreateRel(ESRI.ArcGIS.SurveyExt.IRelEvents_OnCreateRelEventHandler handler)
 {
 System.Threading.Monitor.Enter(this);
 try
 {
 if (m_ConnectionPoint == null)
 {
 Init();
 }

 IRelEvents_SinkHelper tmpSinkHelper = new IRelEvents_SinkHelper();

 int cookie = 0;
 // Advise registers the helper as a sink and returns a cookie, which is stored on the helper
 // because Unadvise needs it to drop this exact connection.
 m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
 tmpSinkHelper.m_dwCookie = cookie;
 // Only this event's delegate is set, so adding the same handler twice creates two separate
 // connections, and removing it takes two remove calls.
 tmpSinkHelper.m_OnCreateRelDelegate = handler;
 m_aEventSinkHelpers.Add(tmpSinkHelper);
 }
 finally
 {
 System.Threading.Monitor.Exit(this);
 }

 }

 public void remove_OnCreateRel(ESRI.ArcGIS.SurveyExt.IRelEvents_OnCreateRelEventHandler handler)
 {
 System.Threading.Monitor.Enter(this);
 try
 {
 if (m_aEventSinkHelpers != null)
 {
 int nCount = m_aEventSinkHelpers.Count;
 for (int i = 0; i < nCount; i++)
 {
 IRelEvents_SinkHelper tmpSinkHelper = (IRelEvents_SinkHelper)m_aEventSinkHelpers[i];
 // Delegate.Equals compares target and method, so an equal handler finds its helper, while a
 // handler that was never added leaves everything unchanged.
 if(tmpSinkHelper.m_OnCreateRelDelegate != null && tmpSinkHelper.m_OnCreateRelDelegate.Equals(handler))
 {
 m_aEventSinkHelpers.RemoveAt(i);
 m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

 // nCount was read before RemoveAt, so 1 means the list is now empty. Because helpers of all three
 // events share the list, the connection point is released only after the last helper of any event
 // is removed, and the next add_ runs Init again.
 if(nCount == 1)
 {//we have removed the last one
 Marshal.ReleaseComObject(m_ConnectionPoint);
 m_ConnectionPoint = null;
 m_aEventSinkHelpers = null;
 }
 break;
 }
 }
 }
 }
 finally
 {
 System.Threading.Monitor.Exit(this);
 }
 }

 public void add_OnDeleteRel(ESRI.ArcGIS.SurveyExt.IRelEvents_OnDeleteRelEventHandler handler)
 {
 System.Threading.Monitor.Enter(this);
 try
 {
 if (m_ConnectionPoint == null)
 {
 Init();
 }

 IRelEvents_SinkHelper tmpSinkHelper = new IRelEvents_SinkHelper();

 int cookie = 0;
 m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
 tmpSinkHelper.m_dwCookie = cookie;
 tmpSinkHelper.m_OnDeleteRelDelegate = handler;
 m_aEventSinkHelpers.Add(tmpSinkHelper);
 }
 finally
 {
 System.Threading.Monitor.Exit(this);
 }

 }

 public void remove_OnDeleteRel(ESRI.ArcGIS.SurveyExt.IRelEvents_OnDeleteRelEventHandler handler)
 {
 System.Threading.Monitor.Enter(this);
 try
 {
 if (m_aEventSinkHelpers != null)
 {
 int nCount = m_aEventSinkHelpers.Count;
 for (int i = 0; i < nCount; i++)
 {
 IRelEvents_SinkHelper tmpSinkHelper = (IRelEvents_SinkHelper)m_aEventSinkHelpers[i];
 if(tmpSinkHelper.m_OnDeleteRelDelegate != null && tmpSinkHelper.m_OnDeleteRelDelegate.Equals(handler))
 {
 m_aEventSinkHelpers.RemoveAt(i);
 m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

 if(nCount == 1)
 {//we have removed the last one
 Marshal.ReleaseComObject(m_ConnectionPoint);
 m_ConnectionPoint = null;
 m_aEventSinkHelpers = null;
 }
 break;
 }
 }
 }
 }
 finally
 {
 System.Threading.Monitor.Exit(this);
 }
 }

 public void add_OnChangeRel(ESRI.ArcGIS.SurveyExt.IRelEvents_OnChangeRelEventHandler handler)
 {
 System.Threading.Monitor.Enter(this);
 try
 {
 if (m_ConnectionPoint == null)
 {
 Init();
 }

 IRelEvents_SinkHelper tmpSinkHelper = new IRelEvents_SinkHelper();

 int cookie = 0;
 m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
 tmpSinkHelper.m_dwCookie = cookie;
 tmpSinkHelper.m_OnChangeRelDelegate = handler;
 m_aEventSinkHelpers.Add(tmpSinkHelper);
 }
 finally
 {
 System.Threading.Monitor.Exit(this);
 }

 }

 public void remove_OnChangeRel(ESRI.ArcGIS.SurveyExt.IRelEvents_OnChangeRelEventHandler handler)
 {
 System.Threading.Monitor.Enter(this);
 try
 {
 if (m_aEventSinkHelpers != null)
 {
 int nCount = m_aEventSinkHelpers.Count;
 for (int i = 0; i < nCount; i++)
 {
 IRelEvents_SinkHelper tmpSinkHelper = (IRelEvents_SinkHelper)m_aEventSinkHelpers[i];
 if(tmpSinkHelper.m_OnChangeRelDelegate != null && tmpSinkHelper.m_OnChangeRelDelegate.Equals(handler))
 {
 m_aEventSinkHelpers.RemoveAt(i);
 m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

 if(nCount == 1)
 {//we have removed the last one
 Marshal.ReleaseComObject(m_ConnectionPoint);
 m_ConnectionPoint = null;
 m_aEventSinkHelpers = null;
 }
 break;
 }
 }
 }
 }
 finally
 {
 System.Threading.Monitor.Exit(this);
 }
 }

 #endregion
 private IConnectionPointContainer m_ConnectionPointContainer;
 private System.Collections.ArrayList m_aEventSinkHelpers;
 private IConnectionPoint m_ConnectionPoint;

 #region Constructor and Dispose
 /// <summary>
 /// obj must implement IConnectionPointContainer, or this cast throws InvalidCastException.
 /// </summary>
 public IRelEvents_EventProvider(object obj)
 {
 m_ConnectionPointContainer = (IConnectionPointContainer) obj;
 }

 public void Dispose()
 {
 // Runs Finalize directly, then suppresses finalization so the garbage collector does not run it a
 // second time.
 this.Finalize();
 GC.SuppressFinalize(this);
 }
 #endregion
 }
}
