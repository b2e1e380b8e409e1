/*
 * Chooses how the view zooms to a point-in-tolerance conflict: by percent (0, the default), at a
 * fixed scale or at a relative scale.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("621F523E-22AE-4D16-9101-D429D8DB0F4B")]
    public enum esriSurveyPointInToleranceConflictZoomOption
    {
        
        esriSurveyPointInToleranceConflictZoomPercent = 0,
        
        esriSurveyPointInToleranceConflictFixedScale = 1,
        
        esriSurveyPointInToleranceConflictRelativeScale = 2,
    }
}
