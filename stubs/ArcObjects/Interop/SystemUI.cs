// Stand-in for the ArcGIS ESRI.ArcGIS.SystemUI library, written from the callers in this project.

namespace ESRI.ArcGIS.SystemUI
{
    public interface ICompletionNotify { }
    public interface IItemDef { }
    /// <summary>
    /// Lacks ArcObjects' ItemCount, Name and Caption.
    /// </summary>
    public interface IMenuDef
    {
        void GetItemInfo(int pos, IItemDef itemDef);
    }
    public interface IOperation { }
    public interface IToolBarDef
    {
        int ItemCount { get; }
        void GetItemInfo(int pos, IItemDef itemDef);
        string Name { get; }
        string Caption { get; }
    }
    public interface IToolControl { }
    public enum esriCmdBarType { }
}
