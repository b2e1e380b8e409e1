/*
 * Lists TPS part and object error codes as four consecutive negative values, which read as failing
 * COM HRESULTs.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("E245A5D5-4C11-4A77-A8DF-871C42E043E1")]
    public enum esriSurveyTPSError
    {
        
        E_TPS_PARTNOTREMOVABLE = -2147220736,
        
        E_TPS_PARTNOTCOMPLETE = -2147220735,
        
        E_TPS_PARTNOTADDABLE = -2147220734,
        
        E_TPS_OBJECTINUSE = -2147220733,
    }
}
