/*
 * Picks a traverse reference direction kind from 0 to 4; None is 0, so an unset value means no
 * reference direction.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    public enum esriSurveyCOGOTraverseRefDirType
    {
        
        esriSurveyCOGOTraverseRefDirTypeNone = 0,
        
        esriSurveyCOGOTraverseRefDirTypeST = 1,
        
        esriSurveyCOGOTraverseRefDirTypeTA = 2,
        
        esriSurveyCOGOTraverseRefDirTypeCP = 3,
        
        esriSurveyCOGOTraverseRefDirTypeCH = 4,
    }
}
