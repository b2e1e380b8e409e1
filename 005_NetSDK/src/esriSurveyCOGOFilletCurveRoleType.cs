/*
 * Input roles come in bands: directions at 1 and 2, distances at 11 and 12, and points at 1001 and
 * 1002. Outputs are the tangent points at 2001 and 2002 and the circle center at 2011.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("F52A62B2-2813-11D5-9B79-00104B47DEC1")]
	public enum esriSurveyCOGOFilletCurveRoleType
	{
		esriSurveyCOGOFilletCurveRoleFirstDirection = 1,
		esriSurveyCOGOFilletCurveRoleSecondDirection,
		esriSurveyCOGOFilletCurveRoleFirstDistance = 11,
		esriSurveyCOGOFilletCurveRoleSecondDistance,
		esriSurveyCOGOFilletCurveRoleFirstPoint = 1001,
		esriSurveyCOGOFilletCurveRoleSecondPoint,
		esriSurveyCOGOFilletCurveRoleFirstTangentPoint = 2001,
		esriSurveyCOGOFilletCurveRoleSecondTangentPoint,
		esriSurveyCOGOFilletCurveRoleCircleCenterPoint = 2011,
	}
}
