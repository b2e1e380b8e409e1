/*
 * The first solution is 1 and the second is 2, so 0 matches no member.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("3B6EC082-19ED-11D5-9B64-00104B47DEC1")]
	public enum esriSurveyCOGODirDistInterSolutionType
	{
		esriSurveyCOGODirDistInterFirstSolution = 1,
		esriSurveyCOGODirDistInterSecondSolution,
	}
}
