// Stand-in for the ArcGIS ESRI.ArcGIS.Editor library, written from the callers in this project.

namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// Empty here; the ArcObjects ISnapAgent has Name and Snap.
    /// </summary>
    public interface ISnapAgent { }
}
