/*
 * Declares the COM interface for COGODeflAngleDistTool: it combines six survey interfaces, and its
 * CoClass attribute lets new on the interface create COGODeflAngleDistToolClass.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[ComImport, Guid("38C544B0-632E-4F01-B165-C4B1E9E3850C"),
	CoClass(typeof(COGODeflAngleDistToolClass))]
	public interface COGODeflAngleDistTool : ESRI.ArcGIS.SurveyExt.ISurveyEditorTool, ESRI.ArcGIS.SurveyExt.ISurveyExplorerDetailView, ESRI.ArcGIS.SurveyExt.IMapTool, ESRI.ArcGIS.SurveyExt.IActiveObjectEditingState, ESRI.ArcGIS.SurveyExt.IActiveObjectDataState, ESRI.ArcGIS.SurveyExt.ISurveyEditorEvents
	{
	}
}
