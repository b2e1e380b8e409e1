/*
 * Declares a COM-imported interface that merges six SurveyExt interfaces into one type; its
 * CoClass attribute makes `new COGODistDistInterTool()` create a COGODistDistInterToolClass
 * instance.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.InteropServices;

    [ComImport, CoClass(typeof(COGODistDistInterToolClass)), Guid("BEE464BB-990C-48FD-B550-FD242105F4E3")]
    public interface COGODistDistInterTool : ESRI.ArcGIS.SurveyExt.ISurveyEditorTool, ESRI.ArcGIS.SurveyExt.ISurveyExplorerDetailView, ESRI.ArcGIS.SurveyExt.IMapTool, ESRI.ArcGIS.SurveyExt.IActiveObjectEditingState, ESRI.ArcGIS.SurveyExt.IActiveObjectDataState, ESRI.ArcGIS.SurveyExt.ISurveyEditorEvents
    {
    }
}
