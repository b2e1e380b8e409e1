/*
 * The left solution is 0, the default, and the right is 1, unlike
 * esriSurveyCOGODistDistInterSolutionType, which starts at 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("7EAD8E22-3D40-11D5-A01F-00104B4C8512")]
	public enum esriSurveyCOGOCircularCurveSolutionType
	{
		esriSurveyCOGOCircularCurveLeftSolution = 0,
		esriSurveyCOGOCircularCurveRightSolution,
	}
}
