/*
 * Numbers tacheometry record fields 0 to 4, matching the free station and resection numbering from
 * Name through Results.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("9C09A767-8A91-11D4-BA58-FC66BB000000")]
    public enum esriSurveyTacheometryFieldID
    {
        
        esriSurveyTacheometryName = 0,
        
        esriSurveyTacheometryDate = 1,
        
        esriSurveyTacheometryComment = 2,
        
        esriSurveyTacheometryLimits = 3,
        
        esriSurveyTacheometryResults = 4,
    }
}
