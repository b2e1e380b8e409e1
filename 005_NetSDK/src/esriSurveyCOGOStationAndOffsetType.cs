/*
 * Gives three station kinds numbered 1 to 3, SpacedEven first.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	public enum esriSurveyCOGOStationAndOffsetType
	{
		esriSurveyCOGOStationAndOffsetSpacedEven = 1,
		esriSurveyCOGOStationAndOffsetFixedDist,
		esriSurveyCOGOStationAndOffsetVariableDist,
	}
}
