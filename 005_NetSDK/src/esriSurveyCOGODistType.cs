/*
 * Unknown is 0, Planar 1 and Spatial 2, matching esriSurveyCOGOAngleType value for value.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("D7784DE5-9547-11D5-923C-00508B48AE82")]
	public enum esriSurveyCOGODistType
	{
		esriSurveyCOGODistUnknown = 0,
		esriSurveyCOGODistPlanar = 1,
		esriSurveyCOGODistSpatial,
	}
}
