/*
 * Routes callbacks from a COM layer-events source to .NET delegates for DrawingPropsChanged and
 * DataSourceChanged. The sink helper is the object handed to the connection point: the source
 * calls its methods, and each method invokes its stored delegate when one is set. The provider
 * creates one helper per added handler, advises it and keeps it together with its cookie. Removing
 * the handler unadvises that helper. Removing the last one releases the connection point, so the
 * next add looks it up again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.SurveyExt
{
	#region ILayerEventsEx_EventProvider
	/// <summary>
	/// No class interface is generated, so COM sees only the implemented event interface; the type
	/// is also hidden in the type library.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class ILayerEventsEx_SinkHelper : ILayerEventsEx
	{
		/// <summary>
		/// The provider sets just one of these two delegates per helper. The other stays null, so
		/// this helper ignores that callback.
		/// </summary>
		public ESRI.ArcGIS.SurveyExt.ILayerEventsEx_DrawingPropsChangedEventHandler m_DrawingPropsChangedDelegate;
		public ESRI.ArcGIS.SurveyExt.ILayerEventsEx_DataSourceChangedEventHandler m_DataSourceChangedDelegate;
		/// <summary>
		/// The cookie returned by Advise for this helper; Unadvise needs it to drop exactly this
		/// connection.
		/// </summary>
		public int m_dwCookie;

		public void DrawingPropsChanged()
		{
			// Raise event
			if (m_DrawingPropsChangedDelegate != null)
			{
				m_DrawingPropsChangedDelegate();
			}
		}

		public void DataSourceChanged()
		{
			// Raise event
			if (m_DataSourceChangedDelegate != null)
			{
				m_DataSourceChangedDelegate();
			}
		}

		internal ILayerEventsEx_SinkHelper()
		{
			m_dwCookie = 0;
			m_DrawingPropsChangedDelegate = null;
			m_DataSourceChangedDelegate = null;
		}

	}
	internal sealed partial class ILayerEventsEx_EventProvider : ILayerEventsEx_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint eventObj = null;
			Guid refiid;
			refiid = new Guid("3b61f4e1-8829-11d4-ba53-02a839000000");
			m_ConnectionPointContainer.FindConnectionPoint(ref refiid, out eventObj);
			m_ConnectionPoint = (IConnectionPoint)eventObj;
			// The helper list is created together with the connection point, and both are nulled
			// together on the last remove.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Add / remove methods for DrawingPropsChanged
		public void add_DrawingPropsChanged(ILayerEventsEx_DrawingPropsChangedEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init on demand (when DrawingPropsChanged handler is added)
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				ILayerEventsEx_SinkHelper eventSinkHelper = new ILayerEventsEx_SinkHelper();
				int cookie = 0;
				// The helper is added to the list only after Advise succeeds, so every listed
				// helper holds a real cookie.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_DrawingPropsChangedDelegate = obj;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_DrawingPropsChanged(ILayerEventsEx_DrawingPropsChangedEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Check on ConnectionPoint - if null, there are no event handlers registered anyway
				if (m_aEventSinkHelpers != null) 
				{
					int numEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < numEventSinkHelpers; i++) 
					{
						ILayerEventsEx_SinkHelper eventSinkHelper = (ILayerEventsEx_SinkHelper)m_aEventSinkHelpers[i];
						if (eventSinkHelper.m_DrawingPropsChangedDelegate != null && eventSinkHelper.m_DrawingPropsChangedDelegate.Equals(obj) == true)
						{
							// The loop stops right after this removal, so the count read before it
							// is never used on the shortened list.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// One helper before the removal means the list is now empty, so the
							// connection point's COM reference is released.
							if (numEventSinkHelpers == 1)	// no more connected event handlers
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

		// Add / remove methods for DataSourceChanged
		public void add_DataSourceChanged(ILayerEventsEx_DataSourceChangedEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init on demand (when DataSourceChanged handler is added)
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				ILayerEventsEx_SinkHelper eventSinkHelper = new ILayerEventsEx_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_DataSourceChangedDelegate = obj;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_DataSourceChanged(ILayerEventsEx_DataSourceChangedEventHandler obj)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Check on ConnectionPoint - if null, there are no event handlers registered anyway
				if (m_aEventSinkHelpers != null) 
				{
					int numEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < numEventSinkHelpers; i++) 
					{
						ILayerEventsEx_SinkHelper eventSinkHelper = (ILayerEventsEx_SinkHelper)m_aEventSinkHelpers[i];
						if (eventSinkHelper.m_DataSourceChangedDelegate != null && eventSinkHelper.m_DataSourceChangedDelegate.Equals(obj) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (numEventSinkHelpers == 1)	// no more connected event handlers
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		public ILayerEventsEx_EventProvider(Object connectionPoint)
		{
			// Only casts and stores the container; no connection is made until a handler is added.
			m_ConnectionPointContainer = (IConnectionPointContainer)connectionPoint;
		}
		public void Dispose()
		{
			// Runs Finalize directly, then stops the garbage collector from calling it again.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	#endregion
}
