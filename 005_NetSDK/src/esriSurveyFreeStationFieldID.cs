/*
 * Numbers the five free station record fields 0 to 4 in a gapless run; the GUID below fixes the
 * enum's COM identity.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("2889646C-83FE-44C4-AD7B-3A2B931A51FB")]
    public enum esriSurveyFreeStationFieldID
    {
        
        esriSurveyFreeStationName = 0,
        
        esriSurveyFreeStationDate = 1,
        
        esriSurveyFreeStationComment = 2,
        
        esriSurveyFreeStationLimits = 3,
        
        esriSurveyFreeStationResults = 4,
    }
}
