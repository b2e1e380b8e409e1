// Stand-in for ArcGIS types (ArcMapUI, Carto, Display, Geodatabase, Geometry, SystemUI, esriSystem) used by several parts, written from the callers in this project.
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.ArcMapUI
{
    public interface IMxDocument { }
}

namespace ESRI.ArcGIS.Carto
{
    public interface IFeatureLayer { }
    public interface IGraphicsContainer { }
    public interface ILayer
    {
        string get_TipText(double x, double y, double Tolerance);
        void Draw(esriDrawPhase DrawPhase, IDisplay Display, ITrackCancel TrackCancel);
    }
    public interface IMap { }
}

namespace ESRI.ArcGIS.Display
{
    public interface IColor { }
    public interface IDisplay { }
    public interface IScreenDisplay { }
    public struct tagRECT { }
}

namespace ESRI.ArcGIS.Geodatabase
{
    public interface IDataset { }
    public interface IFeature { }
    public interface IFeatureClass { }
    public interface IFeatureCursor { }
    public interface IField { }
    public interface IFields { }
    public interface IGeometryDef { }
    public interface IQueryFilter { }
    public interface ISpatialFilter { }
    public interface IWorkspace { }
    public enum esriFieldType { esriFieldTypeInteger = 1, esriFieldTypeDouble = 3, esriFieldTypeGeometry = 7 }
}

namespace ESRI.ArcGIS.Geometry
{
    public interface IEnvelope { }
    public interface IGeometry { }
    public interface IPoint { }
    public interface IPolyline { }
    public interface ISegment { }
    public interface ISpatialReference { }
}

namespace ESRI.ArcGIS.SystemUI
{
    public interface ICommand
    {
        void OnCreate(object hook);
        void OnClick();
    }
    public interface ITool
    {
        void OnMouseDown(int button, int shift, int x, int y);
        void OnMouseMove(int button, int shift, int x, int y);
        void OnMouseUp(int button, int shift, int x, int y);
        void OnDblClick();
        void OnKeyDown(int keyCode, int shift);
        void OnKeyUp(int keyCode, int shift);
        bool OnContextMenu(int x, int y);
        void Refresh(int hdc);
        bool Deactivate();
    }
}

namespace ESRI.ArcGIS.esriSystem
{
    public interface IArray { }
    public interface IExtension
    {
        void Startup(ref object initializationData);
        void Shutdown();
    }
    public interface IExtensionConfig { }
    public interface ITrackCancel { }
    public interface UID { }
    public enum esriExtensionState { esriESEnabled = 1 }
}
