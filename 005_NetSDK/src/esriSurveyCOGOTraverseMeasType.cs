/*
 * Marks a measurement as traverse or sideshot; traverse is 0, the default of an unset value.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    public enum esriSurveyCOGOTraverseMeasType
    {
        
        esriSurveyCOGOTraverseMeasTypeTraverse = 0,
        
        esriSurveyCOGOTraverseMeasTypeSideshot = 1,
    }
}
