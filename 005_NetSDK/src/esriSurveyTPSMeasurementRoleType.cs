/*
 * Marks a TPS measurement's origin point (1) or destination point (2); 0, the default value,
 * matches no member.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("9F04FC91-9BD7-11D4-BA61-E2C023000000")]
    public enum esriSurveyTPSMeasurementRoleType
    {
        
        esriSurveyTPSMeasurementRoleOriginPoint = 1,
        
        esriSurveyTPSMeasurementRoleDestinationPoint = 2,
    }
}
