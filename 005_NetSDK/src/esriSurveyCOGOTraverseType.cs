/*
 * Selects bearing (0, the default) or angle-right entry for a traverse.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    public enum esriSurveyCOGOTraverseType
    {
        
        esriSurveyCOGOTraverseTypeBearing = 0,
        
        esriSurveyCOGOTraverseTypeAngleRight = 1,
    }
}
