/*
 * Lists how a coordinate was obtained. Numbering starts at 1, so 0 matches no member.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("ABCE84D1-5DF8-11D5-BB32-36DC01000000")]
	public enum esriSurveyASCoordinateType
	{
		/// <summary>
		/// Imported and Mean follow at 2 and 3.
		/// </summary>
		esriSurveyASCoordinateComputed = 1,
		esriSurveyASCoordinateImported,
		esriSurveyASCoordinateMean,
	}
}
