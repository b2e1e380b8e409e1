/*
 * Numbers coordinate fields from 0 upward in declaration order, with M0 first and Info last at 12.
 * This enum carries no Guid attribute.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	public enum esriSurveyASCoordinateFieldID
	{
		/// <summary>
		/// Values are implicit, so inserting a member shifts every later value.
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
