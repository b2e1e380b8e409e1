/*
 * Picks point automation: none (0, the default), or copying from the GIS coordinate or the owner
 * survey.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    public enum esriSurveyPointManagementType
    {
        
        esriSurveyNoAutomation = 0,
        
        esriSurveyCopyFromGISCoordinate = 1,
        
        esriSurveyCopyFromOwnerSurvey = 2,
    }
}
