/*
 * The first and second distances are 1 and 2, their points follow at 1001 and 1002 in the same
 * order, and the result point is 2000.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("5E4EDB91-063D-11D5-B35C-009027BE2299")]
	public enum esriSurveyCOGODistDistInterRoleType
	{
		esriSurveyCOGODistDistInterRoleFirstDistance = 1,
		esriSurveyCOGODistDistInterRoleSecondDistance,
		esriSurveyCOGODistDistInterRoleFirstPoint = 1001,
		esriSurveyCOGODistDistInterRoleSecondPoint,
		esriSurveyCOGODistDistInterRoleResultPoint = 2000,
	}
}
