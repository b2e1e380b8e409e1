/*
 * Builds small test layouts as polyline shapefiles in fresh temporary folders and reads geometry
 * back out of them. Write creates the shapefile through Create, then inserts a 100 x 60 boundary
 * first so it gets FID 0, followed by each building rectangle. Rect traces an axis-aligned
 * rectangle as a closed five-point polyline. Block turns that ring into a simplified polygon,
 * which InsideBuildings uses to measure how much of a line falls within the buildings. Lines
 * copies the shape of every feature out of a feature class.
 */
using System;
using System.IO;
using System.Collections.Generic;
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
            // The "N" format gives 32 hex digits without hyphens, so each call gets its own folder
            // under axgen-tests; nothing here deletes them.
            string dir = Path.Combine(Path.GetTempPath(), "axgen-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static IPolyline Rect(double x0, double y0, double x1, double y1)
        {
            // The points run (x0,y0), (x0,y1), (x1,y1), (x1,y0), back to (x0,y0), so the last
            // repeats the first and closes the line; Type.Missing for before and after appends
            // each point.
            IPointCollection pc = new PolylineClass();
            object m = Type.Missing;
            foreach (var p in new[] { new[] { x0, y0 }, new[] { x0, y1 }, new[] { x1, y1 }, new[] { x1, y0 }, new[] { x0, y0 } })
                pc.AddPoint(new PointClass(p[0], p[1]), ref m, ref m);
            return (IPolyline)pc;
        }

        /// <summary>A new shapefile in the folder, with integer fields.</summary>
        public static IFeatureClass Create(string dir, string name, esriGeometryType type, params string[] intFields)
        {
            var ws = (IFeatureWorkspace)new ShapefileWorkspaceFactoryClass().OpenFromFile(dir, 0);
            IFieldsEdit fields = new FieldsClass();
            foreach (var f in intFields)
            {
                IFieldEdit field = new FieldClass();
                field.Name = f; field.Type = esriFieldType.esriFieldTypeInteger;
                fields.AddField(field);
            }
            // The geometry field comes after the integer fields and is named SHAPE, the same name
            // CreateFeatureClass is given as the shape field; no spatial reference is set.
            IFieldEdit shape = new FieldClass();
            IGeometryDefEdit def = new GeometryDefClass();
            def.GeometryType = type;
            shape.Name = "SHAPE"; shape.Type = esriFieldType.esriFieldTypeGeometry; shape.GeometryDef = def;
            fields.AddField(shape);
            return ws.CreateFeatureClass(name, fields, null, null, esriFeatureType.esriFTSimple, "SHAPE", "");
        }

        /// <summary>A 100 x 60 boundary with buildings given as x0,y0,x1,y1 (the boundary is FID 0).</summary>
        public static IFeatureClass Write(string dir, string name, params double[][] buildings)
        {
            var fc = Create(dir, name, esriGeometryType.esriGeometryPolyline);
            // Insert(true) buffers the inserts, and Flush below writes them before the class is
            // returned.
            var cursor = fc.Insert(true);
            // The boundary goes ahead of the buildings, so argument i becomes FID i+1; TwoRows[0],
            // for example, is FID 1.
            foreach (var b in new[] { new double[] { 0, 0, 100, 60 } }.Concat(buildings))
            {
                var buf = fc.CreateFeatureBuffer();
                buf.Shape = Rect(b[0], b[1], b[2], b[3]);
                cursor.InsertFeature(buf);
            }
            cursor.Flush();
            return fc;
        }

        /// <summary>Four buildings in two rows (FIDs 1 to 4).</summary>
        public static readonly double[][] TwoRows =
        {
            new double[] { 12, 9, 41, 27 }, new double[] { 58, 11, 88, 24 },
            new double[] { 9, 34, 38, 52 }, new double[] { 62, 36, 91, 49 },
        };

        /// <summary>The layout written in a new folder; returns the shapefile's path.</summary>
        public static string Shapefile(params double[][] buildings)
        {
            string dir = NewFolder();
            Write(dir, "blocks", buildings);
            // Write named the class "blocks", so its file is blocks.shp in the new folder.
            return Path.Combine(dir, "blocks.shp");
        }

        public static IPolygon Block(double[] b)
        {
            IPolygon plg = new PolygonClass();
            object m = Type.Missing;
            ((IGeometryCollection)plg).AddGeometry(Rect(b[0], b[1], b[2], b[3]), ref m, ref m);
            ((ITopologicalOperator)plg).Simplify();
            return plg;
        }

        /// <summary>The length of a line inside the buildings.</summary>
        public static double InsideBuildings(IPolyline line, double[][] buildings)
        {
            // A dimension-1 intersection keeps the line's parts inside or on each block; a line
            // along y=20 from 0 to 100 over TwoRows gives 29 (x 12 to 41) plus 30 (x 58 to 88), so
            // 59. Overlapping buildings would be counted twice.
            return buildings.Sum(b => ((IPolyline)((ITopologicalOperator)line).Intersect(Block(b), esriGeometryDimension.esriGeometry1Dimension)).Length);
        }

        public static List<IPolyline> Lines(IFeatureClass fc)
        {
            var lines = new List<IPolyline>();
            IFeatureCursor cursor = fc.Search(null, false);
            // ShapeCopy gives each list entry its own geometry, separate from the feature.
            for (IFeature f = cursor.NextFeature(); f != null; f = cursor.NextFeature()) lines.Add((IPolyline)f.ShapeCopy);
            return lines;
        }
    }
}
