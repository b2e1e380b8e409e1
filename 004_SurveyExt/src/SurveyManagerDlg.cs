/*
 * Empty interface that names the survey manager dialog.
 */
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyExt
{
    public interface SurveyManagerDlg
    {
    }
}
