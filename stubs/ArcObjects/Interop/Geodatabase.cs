// Stand-in for the ArcGIS ESRI.ArcGIS.Geodatabase library, written from the callers in this project.

namespace ESRI.ArcGIS.Geodatabase
{
    public interface IDatasetName { }
    public interface IEnumDataset { }
    public interface IEnumDatasetName { }
    public interface IEnumFeature { }
    public interface IEnumFeatureClass { }
    public interface IEnumIDs { }
    public interface IGeodatabaseRelease { }
    public interface IIndex { }
    public interface IIndexes { }
    public interface IMetadata { }
    public interface IWorkspaceExtension { }
    public interface IWorkspaceExtensionControl { }
    public interface IWorkspaceHelper { }
    public interface IWorkspaceName { }
    /// <summary>
    /// Empty here; the ArcObjects enum names dataset kinds such as esriDTFeatureClass and
    /// esriDTTable.
    /// </summary>
    public enum esriDatasetType { }
    public enum esriDrawStyle { }
    public enum esriMetadataSyncAction { }
    public enum esriSetOperation { }
}
