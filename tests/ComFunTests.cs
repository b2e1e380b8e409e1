/*
 * Exercises ComFun helpers directly on shapefiles written by Layout: the layer type check, the
 * conversion of polygon outlines into a polyline class along with the extent it leaves in the
 * static m_EnvGeo, extending a base line through a built bspTree to the first obstacles, and the
 * test of whether a line crosses any outline.
 */
using System;
using System.IO;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using Xunit;

namespace AxialGenerator.Tests
{
    public class ComFunTests
    {
        [Fact]
        public void APointLayerIsRefused()
        {
            IFeatureClass points = Layout.Create(Layout.NewFolder(), "points", esriGeometryType.esriGeometryPoint);
            using (var dialogs = new Dialogs())
            {
                Assert.False(ComFun.checkAxialFCls(points));
                Assert.Contains("polyline or polygon", dialogs.Shown[0]);
            }
        }

        [Fact]
        public void PolygonOutlinesBecomeClosedRingsWithOIDsFromZeroAndTheBoundaryIsFound()
        {
            string dir = Layout.NewFolder();
            IFeatureClass polygons = Layout.Create(dir, "plg", esriGeometryType.esriGeometryPolygon);
            IFeatureCursor insert = polygons.Insert(true);
            foreach (var b in new[] { Layout.TwoRows[0], new double[] { 0, 0, 100, 60 }, Layout.TwoRows[3] })
            {
                IFeatureBuffer buf = polygons.CreateFeatureBuffer();
                buf.Shape = Layout.Block(b);
                insert.InsertFeature(buf);
            }
            insert.Flush();

            string name, path; double cellsize; bool pass;
            // The expected cell size 60.0/250 = 0.24 matches the 60-unit side of the 0..100 by
            // 0..60 outline divided by 250.
            IFeatureClass lines = ComFun.checkBuildingFCls(polygons, out name, out path, out cellsize, out pass);
            Assert.True(pass);
            Assert.Equal("plg", name);
            Assert.Equal(dir, path);
            Assert.Equal(60.0 / 250, cellsize, 9);
            Assert.Equal(esriGeometryType.esriGeometryPolyline, lines.ShapeType);
            Assert.Equal(3, lines.FeatureCount(null));
            for (int oid = 0; oid < 3; oid++)
            {
                var ring = (IPolyline)lines.GetFeature(oid).ShapeCopy;
                Assert.True(((IRelationalOperator)ring.FromPoint).Equals(ring.ToPoint));
            }
            // m_EnvGeo is static state read after checkBuildingFCls; its 6000 area is the 100 by
            // 60 outline, which holds (50,30).
            Assert.Equal(6000, ((IArea)ComFun.m_EnvGeo).Area, 6);
            Assert.True(((IRelationalOperator)new PointClass(50, 30)).Within(ComFun.m_EnvGeo));
            ComFun.delFCls(lines);
            // The converted class is expected as plg_Line.shp in the temp folder's AxialGen
            // directory, and delFCls removes it.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "AxialGen", "plg_Line.shp")));
        }

        [Fact]
        public void ABaseLineIsExtendedBothWaysToTheFirstObstacles()
        {
            IFeatureClass fc = Layout.Write(Layout.NewFolder(), "blocks", Layout.TwoRows);
            var map = new MapClass();
            var tree = new bspTree(8, map);
            bspNode root = tree.InitTree(fc);
            tree.BuildTree(root, 0);

            // Along y = 30 the base line from 45 to 55 runs out to x = 0 and x = 100 with object
            // ID 0 at both ends; along y = 20 it stops at x = 41 on object 1 and x = 58 on object
            // 2.
            bspExtLine line = ComFun.extendBaseLine(new PointClass(45, 30), new PointClass(55, 30), tree, root);
            Assert.Equal(0, line.fromObjID);
            Assert.Equal(0, line.toObjID);
            Assert.Equal(0, line.esriRayLine.FromPoint.X, 6);
            Assert.Equal(100, line.esriRayLine.ToPoint.X, 6);

            line = ComFun.extendBaseLine(new PointClass(45, 20), new PointClass(55, 20), tree, root);
            Assert.Equal(1, line.fromObjID);
            Assert.Equal(2, line.toObjID);
            Assert.Equal(41, line.esriRayLine.FromPoint.X, 6);
            Assert.Equal(58, line.esriRayLine.ToPoint.X, 6);
        }

        [Fact]
        public void OnlyALineThatCrossesNoOutlineIsFree()
        {
            IFeatureClass fc = Layout.Write(Layout.NewFolder(), "blocks", Layout.TwoRows);
            // True means free: the y = 30 segment crosses nothing, while x = 30 from y = 30 down
            // to 20 crosses an outline, the same start line that AxialGenL refuses.
            Assert.True(ComFun.LnInterFeatCls(fc, ComFun.get2PtLine(new PointClass(45, 30), new PointClass(55, 30))));
            Assert.False(ComFun.LnInterFeatCls(fc, ComFun.get2PtLine(new PointClass(30, 30), new PointClass(30, 20))));
        }
    }
}
