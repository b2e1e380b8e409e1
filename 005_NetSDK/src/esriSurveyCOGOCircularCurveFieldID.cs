/*
 * Declares two field indices: the solution field at 0 and the create-center-point field after it
 * at 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("C9DB5DD0-3D55-11D5-A01F-00104B4C8512")]
	public enum esriSurveyCOGOCircularCurveFieldID
	{
		esriSurveyCOGOCircularCurveSolutionField = 0,
		esriSurveyCOGOCircularCurveCreateCenterPoint,
	}
}
