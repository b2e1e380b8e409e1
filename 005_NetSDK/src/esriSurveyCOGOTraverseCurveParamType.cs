/*
 * Assigns each curve parameter code an explicit value, from None at 0 to CH at 6, so a default
 * value reads as None.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// Defines the curves parameters
	/// </summary>
	public enum esriSurveyCOGOTraverseCurveParamType
	{
		esriSurveyCOGOTraverseCurveTypeNone = 0,
		esriSurveyCOGOTraverseCurveTypeDI = 1,
		esriSurveyCOGOTraverseCurveTypeAL = 2,
		esriSurveyCOGOTraverseCurveTypeRA = 3,
		esriSurveyCOGOTraverseCurveTypeDE = 4,
		esriSurveyCOGOTraverseCurveTypeHDE = 5,
		esriSurveyCOGOTraverseCurveTypeCH = 6,
	}
}
