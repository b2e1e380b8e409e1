/*
 * Numbers traverse record fields 0 to 7 without gaps; after Name, Date and Comment come
 * computation settings, limits, setups and results, so Results is 7 here, not 4 as in the
 * tacheometry fields.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("8B75C7B3-3BC0-4096-B7C0-34C0BE7910DF")]
    public enum esriSurveyTraverseFieldID
    {
        
        esriSurveyTraverseName = 0,
        
        esriSurveyTraverseDate = 1,
        
        esriSurveyTraverseComment = 2,
        
        esriSurveyTraverseComputMethod = 3,
        
        esriSurveyTraverseComputeTach = 4,
        
        esriSurveyTraverseLimits = 5,
        
        esriSurveyTraverseSetups = 6,
        
        esriSurveyTraverseResults = 7,
    }
}
