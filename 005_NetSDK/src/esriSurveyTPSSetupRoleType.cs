/*
 * Marks a TPS setup's point (1) or a measurement (2); 0 matches no member.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("04A36711-42BE-11D4-940C-009027BE2299")]
    public enum esriSurveyTPSSetupRoleType
    {
        
        esriSurveyTPSSetupRoleSetupPoint = 1,
        
        esriSurveyTPSSetupRoleMeasurement = 2,
    }
}
