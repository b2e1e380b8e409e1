// Stand-in for the ArcGIS ESRI.ArcGIS.Catalog library, written from the callers in this project.
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Catalog
{
    public interface IEnumGxObject { }
    public interface IGxCachedObjects
    {
        void LoadCachedObjects();
        void ReleaseCachedObjects();
    }
    public interface IGxCatalog { }
    public interface IGxDatabaseExtension
    {
        void set_Catalog(IGxCatalog p0);
        string get_Name();
        bool HasChildren(IWorkspace Workspace);
        IEnumGxObject GetChildren(IWorkspace Workspace);
        int Compare(IGxObject gxObject1, IGxObject gxObject2, bool ascending);
    }
    public interface IGxDataset
    {
        IDatasetName DatasetName { get; set; }
        IDataset Dataset { get; }
        esriDatasetType Type { get; }
    }
    /// <summary>
    /// IGxObject has no members here, while the ArcObjects interface gives a catalog object's Name,
    /// FullName, BaseName, Category and Parent.
    /// </summary>
    public interface IGxObject { }
    public interface IGxObjectContainer { }
    public interface IGxObjectEdit { }
    public interface IGxObjectFactory
    {
        IGxCatalog Catalog { set; }
        string Name { get; }
        bool HasChildren(string parentDir, IFileNames fileNames);
        IEnumGxObject GetChildren(string parentDir, IFileNames fileNames);
    }
    public interface IGxObjectFilter
    {
        string get_Name();
        string get_Description();
        bool CanDisplayObject(IGxObject @object);
        bool CanChooseObject(IGxObject @object, ref esriDoubleClickResult result);
        bool CanSaveObject(IGxObject Location, string newObjectName, ref bool objectAlreadyExists);
    }
    public interface IGxObjectUI { }
    public interface IGxPasteTarget { }
    public enum esriDoubleClickResult { }
}
