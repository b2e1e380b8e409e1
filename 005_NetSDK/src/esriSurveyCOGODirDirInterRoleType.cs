/*
 * Groups roles by band: directions at 1 and 2, base segments at 11 and 12, offset segments at 21
 * and 22, input points at 1001 and 1002, and the result point at 2000.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("F08B00FA-A551-4353-BFA7-6DE965B41EF2")]
	public enum esriSurveyCOGODirDirInterRoleType
	{
		esriSurveyCOGODirDirInterRoleFirstDirection = 1,
		esriSurveyCOGODirDirInterRoleSecondDirection,
		esriSurveyCOGODirDirInterRoleFirstBaseSegment = 11,
		esriSurveyCOGODirDirInterRoleSecondBaseSegment,
		esriSurveyCOGODirDirInterRoleFirstOffsetSegment = 21,
		esriSurveyCOGODirDirInterRoleSecondOffsetSegment,
		esriSurveyCOGODirDirInterRoleFirstPoint = 1001,
		esriSurveyCOGODirDirInterRoleSecondPoint,
		esriSurveyCOGODirDirInterRoleResultPoint = 2000,
	}
}
