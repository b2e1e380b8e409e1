// Stand-in for the ArcGIS ESRI.ArcGIS.Display library, written from the callers in this project.

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Empty here; the ArcObjects ITextSymbol has Text, Font and Size.
    /// </summary>
    public interface ITextSymbol { }
}
