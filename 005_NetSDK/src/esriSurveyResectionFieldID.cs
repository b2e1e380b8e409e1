/*
 * Numbers resection record fields 0 to 5 without gaps; they match the free station fields up to
 * Results and add ComputeHeight at 5.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("7FB7A0F1-22E8-4826-B518-0B4CF1F97486")]
    public enum esriSurveyResectionFieldID
    {
        
        esriSurveyResectionName = 0,
        
        esriSurveyResectionDate = 1,
        
        esriSurveyResectionComment = 2,
        
        esriSurveyResectionLimits = 3,
        
        esriSurveyResectionResults = 4,
        
        esriSurveyResectionComputeHeight = 5,
    }
}
