/*
 * Lists twelve traverse record fields, numbered 0 to 11 without gaps, so each member's value
 * equals its position and can serve as a zero-based index.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    /// <summary>
    /// The fixed GUID ties this enum to one COM type identity, so changing it would stop it
    /// matching that type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FB108A52-5C44-11D5-9BE5-00104B47DEC1")]
    public enum esriSurveyCOGOTraverseFieldID
    {
        
        esriSurveyCOGOTraverseName = 0,
        
        esriSurveyCOGOTraverseCreationDate = 1,
        
        esriSurveyCOGOTraverseComment = 2,
        
        esriSurveyCOGOTraverseAngleType = 3,
        
        esriSurveyCOGOTraverseAdjustementMethod = 4,
        
        esriSurveyCOGOTraverseMisclosureLimit = 5,
        
        esriSurveyCOGOTraverseRelErrorLimit = 6,
        
        esriSurveyCOGOTraverseStdDevAngle = 7,
        
        esriSurveyCOGOTraverseStdDevDistance = 8,
        
        esriSurveyCOGOTraverseSideshots = 9,
        
        esriSurveyCOGOTraverseParameters = 10,
        
        esriSurveyCOGOTraverseResults = 11,
    }
}
