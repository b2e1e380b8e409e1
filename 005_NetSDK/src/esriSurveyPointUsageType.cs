/*
 * Classifies a point's usage: unknown at 0, then fixed height, fixed position, fixed, and new at
 * 4.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("D6E0E2AC-24A0-4EA4-AEA5-D167A90476BC")]
    public enum esriSurveyPointUsageType
    {
        
        esriSurveyPointUsageUnknown = 0,
        
        esriSurveyPointUsageFixedHeight = 1,
        
        esriSurveyPointUsageFixedPos = 2,
        
        esriSurveyPointUsageFixed = 3,
        
        esriSurveyPointUsageNew = 4,
    }
}
