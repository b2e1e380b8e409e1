/*
 * Numbers the five circular curve parameters 0 to 4. ArcLength is 0, so a default value selects
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("7EAD8E23-3D40-11D5-A01F-00104B4C8512")]
	public enum esriSurveyCOGOCircularCurveParameter
	{
		esriSurveyCOGOCircularCurveArcLength = 0,
		esriSurveyCOGOCircularCurveChordLength,
		esriSurveyCOGOCircularCurveDeltaAngle,
		esriSurveyCOGOCircularCurveHalfDeltaAngle,
		esriSurveyCOGOCircularCurveRadius,
	}
}
