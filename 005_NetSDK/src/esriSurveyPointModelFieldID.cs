/*
 * Has one point model field, Prefix, at 0, the default of an unset value.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("2C8785C7-F242-44D9-BEB8-51C92F94F920")]
    public enum esriSurveyPointModelFieldID
    {
        
        esriSurveyPointModelPrefix = 0,
    }
}
