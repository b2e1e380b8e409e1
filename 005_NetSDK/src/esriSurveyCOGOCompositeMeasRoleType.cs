/*
 * Numbers six roles from 1: two segments, then Point11, Point12, Point21 and Point22 at 3 to 6.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("12D82655-BCC3-11D4-BA8B-5AF858000000")]
	public enum esriSurveyCOGOCompositeMeasRoleType
	{
		esriSurveyCOGOCompositeMeasRoleSegment1 = 1,
		esriSurveyCOGOCompositeMeasRoleSegment2,
		esriSurveyCOGOCompositeMeasRolePoint11,
		esriSurveyCOGOCompositeMeasRolePoint12,
		esriSurveyCOGOCompositeMeasRolePoint21,
		esriSurveyCOGOCompositeMeasRolePoint22,
	}
}
