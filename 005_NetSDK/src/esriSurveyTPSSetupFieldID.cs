/*
 * Numbers the four TPS setup record fields 0 to 3; instrument height sits at 1, ahead of date and
 * comment.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("9C09A763-8A91-11D4-BA58-FC66BB000000")]
    public enum esriSurveyTPSSetupFieldID
    {
        
        esriSurveyTPSSetupName = 0,
        
        esriSurveyTPSSetupInstrumentHeight = 1,
        
        esriSurveyTPSSetupDate = 2,
        
        esriSurveyTPSSetupComment = 3,
    }
}
