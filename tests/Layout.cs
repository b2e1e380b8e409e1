using System;
using System.IO;
using System.Linq;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace AxialGenerator.Tests
{
    /// <summary>Writes small layouts: an enclosing boundary and rectangular buildings, as closed polylines.</summary>
    static class Layout
    {
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "axgen-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static IPolyline Rect(double x0, double y0, double x1, double y1)
        {
            IPointCollection pc = new PolylineClass();
            object m = Type.Missing;
            foreach (var p in new[] { new[] { x0, y0 }, new[] { x0, y1 }, new[] { x1, y1 }, new[] { x1, y0 }, new[] { x0, y0 } })
                pc.AddPoint(new PointClass(p[0], p[1]), ref m, ref m);
            return (IPolyline)pc;
        }

        /// <summary>A 100 x 60 boundary with buildings given as x0,y0,x1,y1 (the boundary is FID 0).</summary>
        public static IFeatureClass Write(string dir, string name, params double[][] buildings)
        {
            var ws = (IFeatureWorkspace)new ShapefileWorkspaceFactoryClass().OpenFromFile(dir, 0);
            IFieldsEdit fields = new FieldsClass();
            IFieldEdit shape = new FieldClass();
            IGeometryDefEdit def = new GeometryDefClass();
            def.GeometryType = esriGeometryType.esriGeometryPolyline;
            shape.Name = "SHAPE"; shape.Type = esriFieldType.esriFieldTypeGeometry; shape.GeometryDef = def;
            fields.AddField(shape);
            var fc = ws.CreateFeatureClass(name, fields, null, null, esriFeatureType.esriFTSimple, "SHAPE", "");
            var cursor = fc.Insert(true);
            foreach (var b in new[] { new double[] { 0, 0, 100, 60 } }.Concat(buildings))
            {
                var buf = fc.CreateFeatureBuffer();
                buf.Shape = Rect(b[0], b[1], b[2], b[3]);
                cursor.InsertFeature(buf);
            }
            cursor.Flush();
            return fc;
        }

        /// <summary>Four buildings in two rows.</summary>
        public static readonly double[][] TwoRows =
        {
            new double[] { 10, 10, 40, 25 }, new double[] { 60, 10, 90, 25 },
            new double[] { 10, 35, 40, 50 }, new double[] { 60, 35, 90, 50 },
        };
    }
}
