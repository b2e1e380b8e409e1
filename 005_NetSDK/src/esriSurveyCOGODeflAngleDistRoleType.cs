/*
 * Every value is explicit: the angle is 1, the reference and relative directions 11 and 12, the
 * from point 1000 and the result point 2000.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("F2E53E64-B936-4520-9FEC-3F21F659D54C")]
	public enum esriSurveyCOGODeflAngleDistRoleType
	{
		esriSurveyCOGODeflAngleDistRoleAngle = 1,
		esriSurveyCOGODeflAngleDistRoleRefDirection = 11,
		esriSurveyCOGODeflAngleDistRoleRelDirection = 12,
		esriSurveyCOGODeflAngleDistRoleFromPoint = 1000,
		esriSurveyCOGODeflAngleDistRoleResultPoint = 2000,
	}
}
