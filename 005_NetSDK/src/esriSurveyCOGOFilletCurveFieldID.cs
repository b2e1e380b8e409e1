/*
 * Declares a single field index, CreateCenterPoint, with the value 0.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("447B7792-3DFF-11D5-9B9D-00104B47DEC1")]
	public enum esriSurveyCOGOFilletCurveFieldID
	{
		esriSurveyCOGOFilletCurveCreateCenterPoint = 0,
	}
}
