/*
 * Direction is 1 and distance 2, their points follow at 1001 and 1002 in the same order, and the
 * result point is 2000.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("3B6EC084-19ED-11D5-9B64-00104B47DEC1")]
	public enum esriSurveyCOGODirDistInterRoleType
	{
		esriSurveyCOGODirDistInterRoleDirection = 1,
		esriSurveyCOGODirDistInterRoleDistance,
		esriSurveyCOGODirDistInterRoleDirectionPoint = 1001,
		esriSurveyCOGODirDistInterRoleDistancePoint,
		esriSurveyCOGODirDistInterRoleResultPoint = 2000,
	}
}
