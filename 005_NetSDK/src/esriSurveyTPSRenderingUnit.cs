/*
 * Picks the units for TPS rendering: default (0), map units or UI units.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("11C0D0AA-3337-48B1-8760-693A5184E9CC")]
    public enum esriSurveyTPSRenderingUnit
    {
        
        esriSurveyTPSRenderingUnitDefault = 0,
        
        esriSurveyTPSRenderingUnitMapUnits = 1,
        
        esriSurveyTPSRenderingUnitUIUnits = 2,
    }
}
