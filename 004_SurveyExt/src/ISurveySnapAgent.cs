/*
 * Extends the editor's ISnapAgent for survey data. Renderers that pass CanHandle can be added to
 * the agent, Snap tests a point against geometry within a tolerance, and the snapped and master
 * survey objects are exposed as properties.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Editor;
namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// Provides access to members(s) of the ISurveySnapAgent interface.
    /// </summary>
    [Guid("398D0DA1-14A5-11D5-BAED-50A205000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]  
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface ISurveySnapAgent : ISnapAgent
    {
        /// <summary>
        /// Name and Snap are declared first because an IUnknown-based ComImport interface must list
        /// the inherited ISnapAgent slots itself, in vtable order.
        /// </summary>
        [DispId(1610678272)]
        string Name { get; }

     
        bool Snap(IGeometry geom, IPoint point, double tolerance);

        bool CanHandle(ISurveyRenderer Renderer);

        void AddRenderer(ISurveyRenderer Renderer);

        void Clear();

        [DispId(1610743811)]
        ISurveyObject SnappedSurveyObject { get; }

        [DispId(1610743812)]
        ISurveyObject MasterSurveyObject { get; }
    }
}
