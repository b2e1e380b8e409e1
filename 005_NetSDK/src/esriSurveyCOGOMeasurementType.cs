/*
 * Gives each COGO measurement kind an explicit value, from Unknown at 0 to Parallel at 6, so
 * reordering the members cannot change their numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("332384C1-18A5-11D5-BAF3-7E38D9000000")]
	public enum esriSurveyCOGOMeasurementType
	{
		esriSurveyCOGOMeasurementUnknown = 0,
		esriSurveyCOGOMeasurementSegment = 1,
		esriSurveyCOGOMeasurementDirection = 2,
		esriSurveyCOGOMeasurementDistance = 3,
		esriSurveyCOGOMeasurementVector = 4,
		esriSurveyCOGOMeasurementAngle = 5,
		esriSurveyCOGOMeasurementParallel = 6,
	}
}
