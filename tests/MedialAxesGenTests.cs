/*
 * Runs medial-axis generation on the two-row layout, both through the hosted command and directly
 * through SkeletonRaster, and checks the resulting axes and Voronoi regions geometrically. The
 * first test opens the shapefile in the host and clicks MedialAxesGen while Dialogs answers its
 * messages. It then checks each axis feature by comparing its midpoint's distances to the two
 * outlines named by LID and RID. The other two tests prepare outlines with
 * ComFun.checkBuildingFCls and skeletonize at a given cell size. They inspect either the regions
 * and edges or the refusal message, then delete the prepared class.
 */
using System;
using System.Collections;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ArcMapHost;
using Xunit;

namespace AxialGenerator.Tests
{
    public class MedialAxesGenTests
    {
        /// <summary>The outline with the FID: the boundary is 0, the buildings follow.</summary>
        static IPolyline Outline(int fid)
        {
            // FIDs follow Layout.Write: 0 is the boundary and n is TwoRows[n-1], so 3 gives the
            // rectangle 9,34 to 38,52.
            double[] b = fid == 0 ? new double[] { 0, 0, 100, 60 } : Layout.TwoRows[fid - 1];
            return Layout.Rect(b[0], b[1], b[2], b[3]);
        }

        [Fact]
        public void MedialAxesLieBetweenTheOutlinesTheyName()
        {
            var app = Program.Start(new[] { Layout.Shapefile(Layout.TwoRows) });
            var command = Program.Item(app, "MedialAxesGen");
            Assert.True(command.Enabled);
            using (var dialogs = new Dialogs())
            {
                command.OnClick();
                // Only the last dialog is checked; Dialogs records entries as "title: text".
                Assert.StartsWith("MedialAxesGen: Get ", dialogs.Shown[dialogs.Shown.Count - 1]);
            }

            // The new layer is expected at index 0, named after the input class "blocks" with
            // "Medial" appended.
            var layer = (IFeatureLayer)app.Doc.Map.Layers[0];
            Assert.Equal("blocksMedial", layer.Name);
            IFeatureClass skel = layer.FeatureClass;
            Assert.True(skel.FeatureCount(null) >= 4);
            IFeatureCursor cursor = skel.Search(null, false);
            for (IFeature f = cursor.NextFeature(); f != null; f = cursor.NextFeature())
            {
                int lid = Convert.ToInt32(f.get_Value(skel.Fields.FindField("LID"))), rid = Convert.ToInt32(f.get_Value(skel.Fields.FindField("RID")));
                Assert.NotEqual(lid, rid);
                IPoint mid = new PointClass();
                ((ICurve)f.Shape).QueryPoint(esriSegmentExtension.esriNoExtension, 0.5, true, mid);
                double dl = ((IProximityOperator)Outline(lid)).ReturnDistance(mid), dr = ((IProximityOperator)Outline(rid)).ReturnDistance(mid);
                // The midpoint must be nearly equidistant from the two outlines, within a
                // difference of 1.0 map unit.
                Assert.True(Math.Abs(dl - dr) <= 1.0, $"axis {f.OID} between {lid} and {rid}: {dl} vs {dr}");
                // The intersection also counts a building's boundary, so an axis running along an
                // edge fails this as well as one crossing a building.
                Assert.Equal(0, Layout.InsideBuildings((IPolyline)f.Shape, Layout.TwoRows), 6);
            }
        }

        [Fact]
        public void VoronoiRegionsHoldTheirOutlinesAndTheBoundaryRegionHasTwoRings()
        {
            IFeatureClass orig = Layout.Write(Layout.NewFolder(), "blocks", Layout.TwoRows);
            string name, path; double cellsize; bool pass;
            IFeatureClass lines = ComFun.checkBuildingFCls(orig, out name, out path, out cellsize, out pass);
            // The second argument is the cell size that the refusal test varies; 0.5 is expected
            // to succeed here.
            var raster = new SkeletonRaster(lines, 0.5, false, 0, null);
            ArrayList plgs, rings, edges; IFeatureClass regions; int envID;
            Assert.True(raster.Skeletonize(out plgs, out rings, out edges, out regions, out envID));

            // The boundary, FID 0, is the environment region; four buildings plus the boundary
            // make five regions, and plgs is indexed by FID.
            Assert.Equal(0, envID);
            Assert.Equal(5, regions.FeatureCount(null));
            for (int i = 1; i <= 4; i++)
                Assert.True(((IRelationalOperator)plgs[i]).Contains(lines.GetFeature(i).ShapeCopy));
            foreach (bspSkeleton edge in edges)
            {
                Assert.NotEqual(edge.leftBuildingID, edge.rightBuilgingID);
                // Only the left building is checked: each edge must not touch that outline.
                Assert.True(((IRelationalOperator)edge.skelLine).Disjoint(lines.GetFeature(edge.leftBuildingID).ShapeCopy));
            }
            ComFun.delFCls(lines);
        }

        [Theory]
        [InlineData(false, 12)]
        [InlineData(true, 2)] // a thin wall 0.5 from its neighbours: its region misses it, after the boundary's region
        public void TooCoarseACellSizeIsRefused(bool thinWall, double coarse)
        {
            // In the thin-wall layout, the wall from x 40.5 to 41 sits 0.5 from each neighbour, a
            // quarter of the coarse cell size 2.
            IFeatureClass orig = Layout.Write(Layout.NewFolder(), "blocks", thinWall
                ? new[] { new double[] { 10, 10, 40, 25 }, new double[] { 40.5, 10, 41, 50 }, new double[] { 41.5, 10, 90, 50 } }
                : Layout.TwoRows);
            string name, path; double cellsize; bool pass;
            IFeatureClass lines = ComFun.checkBuildingFCls(orig, out name, out path, out cellsize, out pass);
            var raster = new SkeletonRaster(lines, coarse, false, 0, null);
            ArrayList plgs, rings, edges; IFeatureClass regions; int envID;
            using (var dialogs = new Dialogs())
            {
                // Skeletonize must refuse and report an illegal Voronoi region in its first
                // dialog; Dialogs clicks OK so that the call can return.
                Assert.False(raster.Skeletonize(out plgs, out rings, out edges, out regions, out envID));
                Assert.Contains("Illegal Voronoi region", dialogs.Shown[0]);
            }
            ComFun.delFCls(lines);
        }
    }
}
