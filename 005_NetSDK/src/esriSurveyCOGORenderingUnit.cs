/*
 * Default is 0, map units 1 and UI units 2, all set explicitly.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("B84012D0-3D8B-4C7F-B741-7E31B4664E43")]
	public enum esriSurveyCOGORenderingUnit
	{
		esriSurveyCOGORenderingUnitDefault = 0,
		esriSurveyCOGORenderingUnitMapUnits = 1,
		esriSurveyCOGORenderingUnitUIUnits = 2,
	}
}
