/*
 * Segment is 1, the from point 1000 and the result point 2000, the same three values that
 * esriSurveyCOGODirDistRoleType uses.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("9A4EA180-131C-11D5-9781-00105A46CDDF")]
	public enum esriSurveyCOGODeltaXYRoleType
	{
		esriSurveyCOGODeltaXYRoleSegment = 1,
		esriSurveyCOGODeltaXYRoleFromPoint = 1000,
		esriSurveyCOGODeltaXYRoleResultPoint = 2000,
	}
}
