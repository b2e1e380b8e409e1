/*
 * Numbers composite measurement fields 0 to 4: subtype, then angle type and angle, then distance
 * type and distance.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("12D82652-BCC3-11D4-BA8B-5AF858000000")]
	public enum esriSurveyCOGOCompositeMeasFieldID
	{
		esriSurveyCOGOCompositeMeasSubType = 0,
		esriSurveyCOGOCompositeMeasAngleType,
		esriSurveyCOGOCompositeMeasAngle,
		esriSurveyCOGOCompositeMeasDistType,
		esriSurveyCOGOCompositeMeasDist,
	}
}
