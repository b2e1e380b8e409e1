/*
 * Gives four segment kinds numbered 1 to 4, Dist first. The Offest spelling is part of the member
 * names.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	public enum esriSurveyCOGOStationAndOffsetSegmentType
	{
		esriSurveyCOGOStationAndOffestSegmentDist = 1,
		esriSurveyCOGOStationAndOffestSegmentDeltaAngle,
		esriSurveyCOGOStationAndOffestSegmentChord,
		esriSurveyCOGOStationAndOffestSegmentTangent,
	}
}
