// Stand-in for the ArcObjects Spatial Analyst and GeoAnalyst raster operations (ArcGIS is not on these machines),
// written from the callers in this project: Euclidean allocation on a cell grid and its conversion to polygons.
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GeoAnalyst;
using NetTopologySuite.Operation.Union;
using Nts = NetTopologySuite.Geometries;

namespace ESRI.ArcGIS.GeoAnalyst
{
    public enum esriRasterEnvSettingEnum { esriRasterEnvMinOf = 1, esriRasterEnvMaxOf = 2, esriRasterEnvValue = 3 }
    public interface IRasterAnalysisEnvironment
    {
        IWorkspace OutWorkspace { get; set; }
        void SetCellSize(esriRasterEnvSettingEnum envType, ref object cellSizeProvider);
    }
    public interface IConversionOp { IGeoDataset RasterDataToPolygonFeatureData(IGeoDataset inRaster, IWorkspace outWorkspace, string outName, bool simplify); }

    /// <summary>A grid of integer cells (-1 is NoData), row 0 at the top.</summary>
    public class CellGrid : IGeoDataset
    {
        public double XMin, YMax, CellSize;
        public int Rows, Cols;
        public int[,] Value;
        public IEnvelope Extent { get { var e = new EnvelopeClass(); e.PutCoords(XMin, YMax - Rows * CellSize, XMin + Cols * CellSize, YMax); return e; } }
        public ISpatialReference SpatialReference { get; set; }
    }

    /// <summary>Turns each 4-connected group of equal cells into one polygon, with the fields ID and GRIDCODE.</summary>
    public class RasterConversionOpClass : IConversionOp
    {
        /// <summary>
        /// simplify is ignored in this stub, so polygon edges always follow cell boundaries; in
        /// ArcObjects a true value smooths the output outlines.
        /// </summary>
        public IGeoDataset RasterDataToPolygonFeatureData(IGeoDataset inRaster, IWorkspace outWorkspace, string outName, bool simplify)
        {
            var g = (CellGrid)inRaster;
            var group = new int[g.Rows, g.Cols];
            var codes = new List<int>();
            for (int r = 0; r < g.Rows; r++) for (int c = 0; c < g.Cols; c++) group[r, c] = -1;
            for (int r = 0; r < g.Rows; r++)
                for (int c = 0; c < g.Cols; c++)
                {
                    if (group[r, c] >= 0 || g.Value[r, c] < 0) continue;
                    int id = codes.Count; codes.Add(g.Value[r, c]);
                    var stack = new Stack<int[]>(); stack.Push(new[] { r, c }); group[r, c] = id;
                    while (stack.Count > 0)
                    {
                        var p = stack.Pop();
                        foreach (var d in new[] { new[] { 1, 0 }, new[] { -1, 0 }, new[] { 0, 1 }, new[] { 0, -1 } })
                        {
                            int rr = p[0] + d[0], cc = p[1] + d[1];
                            if (rr < 0 || cc < 0 || rr >= g.Rows || cc >= g.Cols || group[rr, cc] >= 0 || g.Value[rr, cc] != g.Value[r, c]) continue;
                            group[rr, cc] = id; stack.Push(new[] { rr, cc });
                        }
                    }
                }
            // runs of cells along each row, then the union of each group's runs
            var runs = codes.Select(x => new List<Nts.Geometry>()).ToList();
            var f = new Nts.GeometryFactory();
            for (int r = 0; r < g.Rows; r++)
                for (int c = 0; c < g.Cols;)
                {
                    int id = group[r, c], e = c;
                    while (e < g.Cols && group[r, e] == id) e++;
                    if (id >= 0)
                        runs[id].Add(f.ToGeometry(new Nts.Envelope(g.XMin + c * g.CellSize, g.XMin + e * g.CellSize, g.YMax - (r + 1) * g.CellSize, g.YMax - r * g.CellSize)));
                    c = e;
                }
            var fields = new FieldsClass();
            fields.AddField(new FieldClass { Name = "ID", Type = esriFieldType.esriFieldTypeInteger });
            fields.AddField(new FieldClass { Name = "GRIDCODE", Type = esriFieldType.esriFieldTypeInteger });
            fields.AddField(new FieldClass { Name = "Shape", Type = esriFieldType.esriFieldTypeGeometry, GeometryDef = new GeometryDefClass { GeometryType = esriGeometryType.esriGeometryPolygon } });
            var ws = (IFeatureWorkspace)outWorkspace;
            try { ((IDataset)ws.OpenFeatureClass(outName)).Delete(); } catch (System.IO.FileNotFoundException) { }
            var fc = ws.CreateFeatureClass(outName, fields, null, null, esriFeatureType.esriFTSimple, "Shape", "");
            var cursor = fc.Insert(true);
            for (int i = 0; i < codes.Count; i++)
            {
                var buf = fc.CreateFeatureBuffer();
                var shape = GeometryBase.Wrap(CascadedPolygonUnion.Union(runs[i]), esriGeometryType.esriGeometryPolygon);
                shape.SpatialReference = g.SpatialReference;
                buf.Shape = shape;
                buf.set_Value(2, i + 1);
                buf.set_Value(3, codes[i]);
                cursor.InsertFeature(buf);
            }
            cursor.Flush();
            return (IGeoDataset)fc;
        }
    }
}

namespace ESRI.ArcGIS.SpatialAnalyst
{
    public interface IDistanceOp { IGeoDataset EucAllocation(IGeoDataset inSourceData, ref object maxDistance, ref object valueRaster); }

    /// <summary>Euclidean allocation: each cell of the analysis extent (the source's) takes the OID of the nearest source feature.</summary>
    public class RasterDistanceOpClass : IDistanceOp, IRasterAnalysisEnvironment
    {
        double cellSize;
        public IWorkspace OutWorkspace { get; set; }
        /// <summary>
        /// envType is ignored and the provider is always converted to a double, so a raster or
        /// dataset passed with esriRasterEnvMinOf or esriRasterEnvMaxOf, which ArcObjects accepts,
        /// would throw here instead of supplying a cell size.
        /// </summary>
        public void SetCellSize(esriRasterEnvSettingEnum envType, ref object cellSizeProvider) { cellSize = Convert.ToDouble(cellSizeProvider); }
        /// <summary>
        /// valueRaster is ignored in this stub: each cell gets the nearest feature's OID, whereas
        /// Spatial Analyst takes the allocated zone values from that raster when one is given.
        /// </summary>
        public IGeoDataset EucAllocation(IGeoDataset inSourceData, ref object maxDistance, ref object valueRaster)
        {
            var fc = (IFeatureClass)inSourceData;
            var ext = inSourceData.Extent;
            double cs = cellSize > 0 ? cellSize : Math.Min(ext.Width, ext.Height) / 250;
            double max = maxDistance == null || maxDistance == Type.Missing ? double.MaxValue : Convert.ToDouble(maxDistance);
            var grid = new CellGrid { XMin = ext.XMin, YMax = ext.YMax, CellSize = cs, SpatialReference = inSourceData.SpatialReference };
            grid.Cols = Math.Max(1, (int)Math.Ceiling(ext.Width / cs - 1e-9));
            grid.Rows = Math.Max(1, (int)Math.Ceiling(ext.Height / cs - 1e-9));
            grid.Value = new int[grid.Rows, grid.Cols];
            var sources = new List<KeyValuePair<int, Nts.Coordinate[]>>();
            var cursor = fc.Search(null, false);
            for (var f = cursor.NextFeature(); f != null; f = cursor.NextFeature())
                if (f.Shape != null)
                {
                    var g = ((GeometryBase)f.Shape).ToNts();
                    for (int i = 0; i < g.NumGeometries; i++)
                    {
                        var part = g.GetGeometryN(i);
                        var lines = part is Nts.Polygon ? new[] { (Nts.Geometry)((Nts.Polygon)part).Shell }.Concat(((Nts.Polygon)part).Holes) : new[] { part };
                        foreach (var l in lines) sources.Add(new KeyValuePair<int, Nts.Coordinate[]>(f.OID, l.Coordinates));
                    }
                }
            for (int r = 0; r < grid.Rows; r++)
                for (int c = 0; c < grid.Cols; c++)
                {
                    double x = grid.XMin + (c + 0.5) * cs, y = grid.YMax - (r + 0.5) * cs, best = double.MaxValue;
                    int oid = -1;
                    foreach (var s in sources)
                    {
                        double d = SegmentsDistance(s.Value, x, y);
                        if (d < best) { best = d; oid = s.Key; }
                    }
                    grid.Value[r, c] = best <= max ? oid : -1;
                }
            // The grid is returned in memory and OutWorkspace is never used, whereas Spatial
            // Analyst writes its output raster to the analysis environment's workspace.
            return grid;
        }
        static double SegmentsDistance(Nts.Coordinate[] pts, double x, double y)
        {
            double best = double.MaxValue;
            for (int i = 0; i < pts.Length; i++)
            {
                var a = pts[i]; var b = pts[Math.Min(i + 1, pts.Length - 1)];
                double dx = b.X - a.X, dy = b.Y - a.Y, l2 = dx * dx + dy * dy;
                double t = l2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((x - a.X) * dx + (y - a.Y) * dy) / l2));
                double px = a.X + t * dx - x, py = a.Y + t * dy - y;
                best = Math.Min(best, px * px + py * py);
            }
            return Math.Sqrt(best);
        }
    }
}
