/*
 * Declares one field index, UseOffset, fixed at 0.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("2041F64A-006F-4602-B53F-BB9BDD26D3BE")]
	public enum esriSurveyCOGODirDirInterFieldID
	{
		esriSurveyCOGODirDirInterUseOffset = 0,
	}
}
