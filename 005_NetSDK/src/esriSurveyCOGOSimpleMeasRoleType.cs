/*
 * The origin point is 1 and the destination point is 2, both set explicitly.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("12D82654-BCC3-11D4-BA8B-5AF858000000")]
	public enum esriSurveyCOGOSimpleMeasRoleType
	{
		esriSurveyCOGOSimpleMeasRoleOriginPoint = 1,
		esriSurveyCOGOSimpleMeasRoleDestinationPoint = 2,
	}
}
