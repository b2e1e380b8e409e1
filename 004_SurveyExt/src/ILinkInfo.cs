/*
 * Declares an imported IUnknown-based COM interface with read-only properties: a feature, a vertex
 * index, a link polyline, a visibility flag and a vertex state from esriSurveyFeatureVertexState.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("6AFD0448-947E-11D4-91F5-00508B48AE82")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILinkInfo
    {
        /// <summary>
        /// Only getters are declared, so each property takes one vtable slot in declaration order.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.Geodatabase.IFeature Feature
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610678273)]
        int VertexIndex { get; }
        
        [DispId(1610678274)]
        ESRI.ArcGIS.Geometry.IPolyline LinkLine { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(1610678275)]
        bool IsVisible { get; }
        
        [DispId(1610678276)]
        esriSurveyFeatureVertexState VertexState { get; }
    }
}
