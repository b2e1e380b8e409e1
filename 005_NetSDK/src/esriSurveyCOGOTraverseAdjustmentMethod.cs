namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// COGO traverse adjustment method
	/// </summary>
	public enum esriSurveyCOGOTraverseAdjustmentMethod
	{
		/// <summary>
		/// No adjustment method
		/// </summary>
		esriSurveyCOGOTraverseAdjustNone = 0,
		/// <summary>
		/// Crandall adjustment method
		/// </summary>
		esriSurveyCOGOTraverseAdjustCrandall = 1,
		/// <summary>
		/// Transit adjustment method
		/// </summary>
		esriSurveyCOGOTraverseAdjustTransit,
		/// <summary>
		/// Compass adjustment method
		/// </summary>
		esriSurveyCOGOTraverseAdjustCompass,
		/// <summary>
		/// Least square adjustment method
		/// </summary>
		esriSurveyCOGOTraverseAdjustLeastSquare,
	}
}
