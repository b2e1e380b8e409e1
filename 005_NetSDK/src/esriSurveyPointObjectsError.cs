/*
 * Lists point object error codes as five consecutive negative values; as 32-bit numbers, negative
 * values read as failing COM HRESULTs.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("22FCBD91-609B-11D5-BB36-0E6E9D000000")]
    public enum esriSurveyPointObjectsError
    {
        
        E_PO_SURVEYDELETED = -2147220992,
        
        E_PO_NOCURRENTCOORD = -2147220991,
        
        E_PO_NOPROVIDER = -2147220990,
        
        E_PO_COORDINATEDELETED = -2147220989,
        
        E_PO_INVALIDCALL = -2147220988,
    }
}
