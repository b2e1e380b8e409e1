/*
 * Empty interface that names the survey layer projects property page.
 */
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.SurveyExt
{
    public interface SurveyLayerProjectsPP
    {
    }
}
