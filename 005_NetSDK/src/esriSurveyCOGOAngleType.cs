/*
 * Unknown is explicitly 0, Planar 1 and Spatial 2, so a default-initialised field reads as
 * Unknown.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("D7784DE3-9547-11D5-923C-00508B48AE82")]
	public enum esriSurveyCOGOAngleType
	{
		esriSurveyCOGOAngleUnknown = 0,
		esriSurveyCOGOAnglePlanar = 1,
		esriSurveyCOGOAngleSpatial,
	}
}
