/*
 * Assigns role codes in bands: reference directions at 1 to 3, first-parameter roles from 11,
 * second-parameter roles from 21, radius segments from 101, the from point at 1000 and result
 * points from 2000.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("7EAD8E20-3D40-11D5-A01F-00104B4C8512")]
	public enum esriSurveyCOGOCircularCurveRoleType
	{
		esriSurveyCOGOCircularCurveRoleRefDirTangent = 1,
		esriSurveyCOGOCircularCurveRoleRefDirChord,
		esriSurveyCOGOCircularCurveRoleRefDirCenter,
		/// <summary>
		/// Each parameter band runs in the order chord, arc, radius, center angle, half center
		/// angle. So ArcParam1 is 12 and ArcParam2 is 22.
		/// </summary>
		esriSurveyCOGOCircularCurveRoleChordParam1 = 11,
		esriSurveyCOGOCircularCurveRoleArcParam1,
		esriSurveyCOGOCircularCurveRoleRadiusParam1,
		esriSurveyCOGOCircularCurveRoleCenterAngleParam1,
		esriSurveyCOGOCircularCurveRoleHalfCenterAngleParam1,
		esriSurveyCOGOCircularCurveRoleChordParam2 = 21,
		esriSurveyCOGOCircularCurveRoleArcParam2,
		esriSurveyCOGOCircularCurveRoleRadiusParam2,
		esriSurveyCOGOCircularCurveRoleCenterAngleParam2,
		esriSurveyCOGOCircularCurveRoleHalfCenterAngleParam2,
		esriSurveyCOGOCircularCurveRoleRadiusSegment1 = 101,
		esriSurveyCOGOCircularCurveRoleRadiusSegment2,
		esriSurveyCOGOCircularCurveRoleFromPoint = 1000,
		esriSurveyCOGOCircularCurveRoleResultPoint = 2000,
		/// <summary>
		/// CenterPoint takes 2001 because it follows ResultPoint.
		/// </summary>
		esriSurveyCOGOCircularCurveRoleCenterPoint,
	}
}
