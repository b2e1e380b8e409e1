namespace ESRI.ArcGIS.SurveyPkgs
{
	using System.Runtime.InteropServices;


	/// <summary>
	/// Implementation of Sink Interface for the InterfaceC++ CoClass
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ICOGOComputationEvents_SinkHelper : ICOGOComputationEvents
	{
		/// <summary>
		/// Field for etOnBeforeComputeDelegateC++
		/// </summary>
		public ESRI.ArcGIS.SurveyPkgs.ICOGOComputationEvents_OnBeforeComputeEventHandler m_OnBeforeComputeDelegate;

		/// <summary>
		/// Field for etOnAfterComputeDelegateC++
		/// </summary>
		public ESRI.ArcGIS.SurveyPkgs.ICOGOComputationEvents_OnAfterComputeEventHandler m_OnAfterComputeDelegate;

		/// <summary>
		/// Field for Sink Helper Cookie
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Method for OnBeforeComputeSinkHelper
		/// </summary>
		public void OnBeforeCompute()
		{
			// With no handler attached the callback does nothing, so raising the event never
			// throws a NullReferenceException here.
			if( m_OnBeforeComputeDelegate != null )
				m_OnBeforeComputeDelegate();
		}

		/// <summary>
		/// Method for OnAfterComputeSinkHelper
		/// </summary>
		public void OnAfterCompute()
		{
			// Same rule as OnBeforeCompute: a null delegate means the event is silently dropped.
			if( m_OnAfterComputeDelegate != null )
				m_OnAfterComputeDelegate();
		}

		/// <summary>
		/// Constructor for the SinkHelper class
		/// </summary>
		internal ICOGOComputationEvents_SinkHelper()  
		{
			m_dwCookie = 0;
			// Both delegates start null, so neither callback invokes anything until a handler is
			// assigned.
			m_OnBeforeComputeDelegate = null;
			m_OnAfterComputeDelegate = null;
		}
	}
}
