/*
 * Receives SelectionChanged callbacks from a COM source and forwards each one to the stored .NET
 * delegate, if one is set. The cookie field holds the value from Advise for a later Unadvise.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.SurveyExt
{
	#region ISurveyManagerEvents_EventProvider
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ISurveyManagerEvents_SinkHelper : ISurveyManagerEvents
	{
		public ESRI.ArcGIS.SurveyExt.ISurveyManagerEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
		public int m_dwCookie;

		public void SelectionChanged()
		{
			// Raise event
			if (m_SelectionChangedDelegate != null)
			{
				// A helper with no delegate set ignores the callback.
				m_SelectionChangedDelegate();
			}
		}

		internal ISurveyManagerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SelectionChangedDelegate = null;
		}

	}
	#endregion
}
