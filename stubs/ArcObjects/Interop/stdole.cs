// Stand-in for the ArcGIS stdole library, written from the callers in this project.

namespace stdole
{
    public interface IFontDisp { }
}
