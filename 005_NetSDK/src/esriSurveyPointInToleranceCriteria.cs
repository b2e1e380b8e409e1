/*
 * Sets which points a point-in-tolerance check covers, from the explorer selection (0) through the
 * dataset and current extent to the whole project (3).
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("18B81EDB-F54C-4AA0-96FA-1454C1C12F00")]
    public enum esriSurveyPointInToleranceCriteria
    {
        
        esriSurveySelectedPointsInSurveyExplorer = 0,
        
        esriSurveyPointsInSurveyDataset = 1,
        
        esriSurveyPointsInCurrentExtent = 2,
        
        esriSurveyPointsInSurveyProject = 3,
    }
}
