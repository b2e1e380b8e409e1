/*
 * The right solution is 1 and the left is 2, so 0 matches no member.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("03283466-7126-4F02-84AA-3D5DD43AAAC0")]
	public enum esriSurveyCOGODistDistInterSolutionType
	{
		esriSurveyCOGODistDistInterRightSolution = 1,
		esriSurveyCOGODistDistInterLeftSolution,
	}
}
