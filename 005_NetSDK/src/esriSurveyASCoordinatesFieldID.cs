/*
 * Has the same member names in the same order as esriSurveyASCoordinateFieldID, so each value
 * matches by number, and adds a Guid for COM.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("9C09A762-8A91-11D4-BA58-FC66BB000000")]
	public enum esriSurveyASCoordinatesFieldID
	{
		/// <summary>
		/// Keep both enums in step: Qxx through Qzz take 1 to 6 here and there.
		/// </summary>
		esriSurveyASCoordinateM0,
		esriSurveyASCoordinateQxx,
		esriSurveyASCoordinateQxy,
		esriSurveyASCoordinateQxz,
		esriSurveyASCoordinateQyy,
		esriSurveyASCoordinateQyz,
		esriSurveyASCoordinateQzz,
		esriSurveyASCoordinateCreationRole,
		esriSurveyASCoordinateIncludeInMean,
		esriSurveyASCoordinateProvider,
		esriSurveyASCoordinateProvidingCoord,
		esriSurveyASCoordinateDate,
		esriSurveyASCoordinateInfo,
	}
}
