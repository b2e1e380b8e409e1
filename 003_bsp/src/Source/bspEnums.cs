/*
 * Lists three axis choices and two object kinds, polyline and polygon.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace AxialGenerator
{
    public enum bspAxis { X_axis, Y_axis, No_axis };
    public enum bspObjectType { bspPolyline, bspPolygon };
}
