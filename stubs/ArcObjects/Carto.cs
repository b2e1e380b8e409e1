// Stand-in for the ArcObjects Carto library (ArcMap is not on these machines), written from the callers in this project.
// The map keeps its layers and graphic elements in lists; drawing is left to the host.
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    public enum esriViewDrawPhase { esriViewNone = 0, esriViewBackground = 1, esriViewGeography = 2, esriViewGeoSelection = 4, esriViewGraphics = 8, esriViewGraphicSelection = 16, esriViewForeground = 32 }
    public interface ILayer
    {
        string get_TipText(double x, double y, double Tolerance);
        void Draw(ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, IDisplay Display, ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
    }
    public interface IFeatureLayer : ILayer { string Name { get; set; } IFeatureClass FeatureClass { get; set; } }
    public class FeatureLayerClass : IFeatureLayer
    {
        public string Name { get; set; }
        public IFeatureClass FeatureClass { get; set; }
        public string get_TipText(double x, double y, double Tolerance) { return null; }
        /// <summary>
        /// The feature layer here draws nothing and gives null tip text, unlike ArcMap, where a
        /// feature layer draws its features and returns the tip for the feature at the given point.
        /// </summary>
        public void Draw(ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, IDisplay Display, ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel) { }
    }
    public interface IElement { IGeometry Geometry { get; set; } }
    public interface ILineElement { ILineSymbol Symbol { get; set; } }
    public interface IPolygonElement { }
    public interface IFillShapeElement { IFillSymbol Symbol { get; set; } }
    public interface IMarkerElement { IMarkerSymbol Symbol { get; set; } }
    public class LineElementClass : IElement, ILineElement { public IGeometry Geometry { get; set; } public ILineSymbol Symbol { get; set; } }
    public class PolygonElementClass : IElement, IPolygonElement, IFillShapeElement { public IGeometry Geometry { get; set; } public IFillSymbol Symbol { get; set; } }
    public class MarkerElementClass : IElement, IMarkerElement { public IGeometry Geometry { get; set; } public IMarkerSymbol Symbol { get; set; } }

    public interface IActiveView
    {
        IEnvelope Extent { get; set; }
        IScreenDisplay ScreenDisplay { get; }
        void PartialRefresh(esriViewDrawPhase phase, object data, IEnvelope envelope);
    }
    public interface IGraphicsContainer
    {
        void AddElement(IElement element, int zorder);
        void DeleteElement(IElement element);
        void DeleteAllElements();
    }
    public interface IMap
    {
        string Name { get; set; }
        int LayerCount { get; }
        ILayer get_Layer(int index);
        void AddLayer(ILayer layer);
        void DeleteLayer(ILayer layer);
    }

    /// <summary>The focus map: its layers, its graphics container and its view.</summary>
    public class MapClass : IMap, IActiveView, IGraphicsContainer
    {
        public readonly List<ILayer> Layers = new List<ILayer>();
        public readonly List<IElement> Elements = new List<IElement>();
        public int Refreshes;
        public string Name { get; set; } = "Layers";
        public int LayerCount { get { return Layers.Count; } }
        public ILayer get_Layer(int index) { return Layers[index]; }
        public void AddLayer(ILayer layer) { Layers.Insert(0, layer); }
        public void DeleteLayer(ILayer layer) { Layers.Remove(layer); }
        public IEnvelope Extent { get; set; }
        public IScreenDisplay ScreenDisplay { get; set; }
        /// <summary>
        /// Here PartialRefresh only counts the call in Refreshes and draws nothing, whereas ArcMap
        /// redraws the given phase of the view.
        /// </summary>
        public void PartialRefresh(esriViewDrawPhase phase, object data, IEnvelope envelope) { Refreshes++; }
        public void AddElement(IElement element, int zorder) { if (!Elements.Contains(element)) Elements.Add(element); }
        public void DeleteElement(IElement element)
        {
            if (!Elements.Remove(element)) throw new ArgumentException("The element is not in the graphics container.");
        }
        public void DeleteAllElements() { Elements.Clear(); }
    }
}
