// Stand-in for the ArcGIS ESRI.ArcGIS.Geometry library, written from the callers in this project.

namespace ESRI.ArcGIS.Geometry
{
    public interface IGeoTransformation { }
    public interface ITransformation { }
    public enum esriTransformDirection { }
}
