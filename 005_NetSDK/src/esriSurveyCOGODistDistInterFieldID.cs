/*
 * Declares a single field index, Solution, with the value 0.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("2B93CD52-018C-11D5-B357-009027BE2299")]
	public enum esriSurveyCOGODistDistInterFieldID
	{
		esriSurveyCOGODistDistInterSolution = 0,
	}
}
