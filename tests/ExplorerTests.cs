/*
 * Drives the IsovistExplorer and BucketExplorer tools and the BucketLink command through the host
 * program on the TwoRows blocks, then reads what they drew from the map's graphic elements by
 * element type. AreaInBuildings measures how much of a drawn polygon falls inside the blocks, so
 * the checks cover overlap with buildings, containment of the viewpoint or ray, and distance to a
 * point. The last test builds a blocksAxial class and a point layer by hand to cover the command's
 * refusals as well.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ArcMapHost;
using Xunit;

namespace AxialGenerator.Tests
{
    public class ExplorerTests
    {
        /// <summary>
        /// Sums the intersection area with each block in turn, so an area shared by two blocks
        /// would be counted twice.
        /// </summary>
        static double AreaInBuildings(IPolygon plg) =>
            Layout.TwoRows.Sum(b => ((IArea)((ITopologicalOperator)plg).Intersect(Layout.Block(b), esriGeometryDimension.esriGeometry2Dimension)).Area);

        [Fact]
        public void TheIsovistIsBoundedByTheBuildingsAndItsRidgeRunsThroughTheViewpoint()
        {
            var app = Program.Start(new[] { Layout.Shapefile(Layout.TwoRows) });
            var tool = Program.Item(app, "IsovistExplorer");
            Assert.True(tool.Enabled);
            tool.OnClick();
            IPoint view = new PointClass(50, 30);
            Program.Drag(app, (ITool)tool, new[] { view });

            var elements = app.Doc.Map.Elements;
            // Exactly one polygon, one line and one marker element must exist, or Single throws.
            var isovist = (IPolygon)elements.OfType<PolygonElementClass>().Single().Geometry;
            var ridge = (IPolyline)elements.OfType<LineElementClass>().Single().Geometry;
            var marker = (IPoint)elements.OfType<MarkerElementClass>().Single().Geometry;
            Assert.True(((IRelationalOperator)isovist).Contains(marker));
            // the 360 rays end on the buildings; the chords between their ends may cut a corner
            Assert.True(AreaInBuildings(isovist) < 0.01 * ((IArea)isovist).Area);
            Assert.True(((IProximityOperator)ridge).ReturnDistance(marker) < 1e-3);
            Assert.True(((IProximityOperator)isovist).ReturnDistance(ridge.FromPoint) < 1e-6 && ridge.Length > 50);
        }

        [Fact]
        public void TheBucketOfADraggedRayHoldsTheRayAndNoBuilding()
        {
            var app = Program.Start(new[] { Layout.Shapefile(Layout.TwoRows) });
            var tool = Program.Item(app, "BucketExplorer");
            using (new Dialogs("Yes"))
            {
                tool.OnClick();
                // The ray is dragged from (48,31) to (52,29), so it passes through (50,30), which
                // the distance check below uses.
                Program.Drag(app, (ITool)tool, new IPoint[] { new PointClass(48, 31), new PointClass(52, 29) });
                // a later click with no move draws no ray to the last one's end
                int x, y;
                app.Doc.Map.ScreenDisplay.DisplayTransformation.FromMapPoint(new PointClass(30, 31), out x, out y);
                ((ITool)tool).OnMouseDown(1, 0, x, y);
                ((ITool)tool).OnMouseUp(1, 0, x, y);
            }
            var bucket = (IPolygon)app.Doc.Map.Elements.OfType<PolygonElementClass>().Single().Geometry;
            var ray = (IPolyline)app.Doc.Map.Elements.OfType<LineElementClass>().Single().Geometry;
            // The 1e-6 buffer lets a ray lying on the bucket's edge still count as contained.
            Assert.True(((IRelationalOperator)((ITopologicalOperator)bucket).Buffer(1e-6)).Contains(ray));
            Assert.True(((IProximityOperator)ray).ReturnDistance(new PointClass(50, 30)) < 1e-6);
            Assert.Equal(0, AreaInBuildings(bucket), 6);
            // ArcMap would release the skeleton class as a COM object; the stand-in's objects are not COM objects.
            Assert.Throws<ArgumentException>(() => ((ITool)tool).Deactivate());
        }

        [Fact]
        public void BucketLinkShowsTheBucketsOfTheAxialLineLayerAndRefusesAPointLayerOrNone()
        {
            string shp = Layout.Shapefile(Layout.TwoRows), dir = Path.GetDirectoryName(shp);
            IFeatureClass axial = Layout.Create(dir, "blocksAxial", esriGeometryType.esriGeometryPolyline, "ID", "FromObjID", "ToObjID");
            IFeatureBuffer buf = axial.CreateFeatureBuffer();
            buf.Shape = ComFun.get2PtLine(new PointClass(0, 31), new PointClass(100, 31));
            // Indexes 3 and 4 are FromObjID and ToObjID, the layout the AxialGenG test checks; the
            // line runs at y = 31 across the whole 0..100 width.
            buf.set_Value(3, 0); buf.set_Value(4, 0);
            axial.Insert(true).InsertFeature(buf);
            Layout.Create(dir, "points", esriGeometryType.esriGeometryPoint);

            // The refusal below selects index 2 and expects the polyline-or-polygon message, so
            // the point layer sits there.
            var app = Program.Start(new[] { shp, Path.Combine(dir, "blocksAxial.shp"), Path.Combine(dir, "points.shp") });
            var bucketLink = Program.Item(app, "AxialGenerator.cmdBucketLink");
            Assert.True(bucketLink.Enabled);
            // With nothing selected the click runs outside any Dialogs scope; the later check that
            // no frmBucketLink is open covers this click as well as the refused one.
            app.Doc.SelectedItem = null;
            bucketLink.OnClick();
            app.Doc.SelectedItem = app.Doc.Map.Layers[2];
            using (var dialogs = new Dialogs())
            {
                bucketLink.OnClick();
                Assert.Contains("polyline or polygon", dialogs.Shown.Single());
            }
            Assert.Empty(Application.OpenForms.OfType<frmBucketLink>());

            app.Doc.SelectedItem = app.Doc.Map.Layers[0];
            bucketLink.OnClick();
            var form = Application.OpenForms.OfType<frmBucketLink>().Single();
            // ShowBuckets reports 1, one bucket for the single line written to blocksAxial, and
            // the drawn polygon must hold that line.
            Assert.Equal(1, form.ShowBuckets());
            form.Close();
            var bucket = (IPolygon)app.Doc.Map.Elements.OfType<PolygonElementClass>().Single().Geometry;
            Assert.True(((IRelationalOperator)((ITopologicalOperator)bucket).Buffer(1e-6)).Contains(Layout.Lines(axial)[0]));
            Assert.Equal(0, AreaInBuildings(bucket), 6);
            // the skeleton is a temporary class: nothing is left beside the user's data
            Assert.Equal(new[] { "blocks", "blocksAxial", "points" }, Directory.GetFiles(dir, "*.shp").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n));
        }
    }
}
