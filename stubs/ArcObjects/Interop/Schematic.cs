// Stand-in for the ArcGIS ESRI.ArcGIS.Schematic library, written from the callers in this project.

namespace ESRI.ArcGIS.Schematic
{
    public interface INgAttributeFunction { }
    public interface INgAttributePropertySet { }
    public interface ISchematicDataset { }
}
