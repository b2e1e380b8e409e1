/*
 * Segment is 1, the from point 1000 and the result point 2000, each set explicitly.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("E45E7F10-185F-11D5-9FF9-00104B4C8512")]
	public enum esriSurveyCOGODirDistRoleType
	{
		esriSurveyCOGODirDistRoleSegment = 1,
		esriSurveyCOGODirDistRoleFromPoint = 1000,
		esriSurveyCOGODirDistRoleResultPoint = 2000,
	}
}
