/*
 * Acts as a COM event sink for ISurveyTreeEvents, passing each callback to the delegate stored in
 * its matching field and ignoring the callback when that field is null.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ISurveyTreeEvents_SinkHelper : ISurveyTreeEvents
	{		
		#region Member variables

		public ISurveyTreeEvents_OnDblclckItemEventHandler m_OnDblclckItemDelegate;
		public ISurveyTreeEvents_SelectedItemChangedEventHandler m_SelectedItemChangedDelegate;
		public ISurveyTreeEvents_SurveyMarkChangedEventHandler m_SurveyMarkChangedDelegate;
		/// <summary>
		/// Connection-point cookie slot, set to 0 by the constructor and left for the code that
		/// registers the sink to fill.
		/// </summary>
		public int m_dwCookie;

		#endregion

		internal ISurveyTreeEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnDblclckItemDelegate = null;
			m_SelectedItemChangedDelegate = null;
			m_SurveyMarkChangedDelegate = null;
		}

		#region ISurveyTreeEvents Members

		public void OnDblclckItem()
		{
			if (m_OnDblclckItemDelegate != null) m_OnDblclckItemDelegate();
		}

		public void SelectedItemChanged()
		{
			if (m_SelectedItemChangedDelegate != null) m_SelectedItemChangedDelegate();
		}

		public void SurveyMarkChanged()
		{
			if (m_SurveyMarkChangedDelegate != null) m_SurveyMarkChangedDelegate();
		}	
		#endregion
	}
}
