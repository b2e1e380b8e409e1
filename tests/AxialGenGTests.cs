/*
 * Checks the whole-map axial line generator in two ways: through the host program's AxialGenG
 * command on a TwoRows shapefile, and by calling checkBuildingFCls, the bspTree, SkeletonVoronoi,
 * skelRidgeLst and AxialSearch one by one for each search type. Both are judged alike: no line may
 * run inside a block, and Connected must reach every line from the first. A third test feeds
 * overlapping outlines and expects a refusal with no output file.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ArcMapHost;
using Xunit;

namespace AxialGenerator.Tests
{
    public class AxialGenGTests
    {
        /// <summary>True when every line can be reached from the first through lines that meet.</summary>
        public static bool Connected(IList<IPolyline> lines)
        {
            // A depth-first walk where two lines meet when they are not disjoint; each line is
            // marked on push, so it is pushed at most once. Example: A crosses B, B crosses C, A
            // misses C; popping A adds B, popping B adds C, so 3 of 3 are reached. An empty list
            // still starts with index 0 reached and gives false.
            var reached = new HashSet<int> { 0 };
            var stack = new Stack<int>(reached);
            while (stack.Count > 0)
            {
                int i = stack.Pop();
                for (int j = 0; j < lines.Count; j++)
                    if (!reached.Contains(j) && !((IRelationalOperator)lines[i]).Disjoint(lines[j])) { reached.Add(j); stack.Push(j); }
            }
            return reached.Count == lines.Count;
        }

        [Fact]
        public void AxialLinesCrossNoBuildingAndConnectTheOpenSpace()
        {
            var app = Program.Start(new[] { Layout.Shapefile(Layout.TwoRows) });
            var command = Program.Item(app, "AxialGenG");
            Assert.True(command.Enabled);
            using (var dialogs = new Dialogs())
            {
                command.OnClick();
                Assert.StartsWith("AxialGen 1.0: Get ", dialogs.Shown.Last());
            }
            // The result layer is expected at index 0, named after the input "blocks" with Axial
            // appended.
            var layer = (IFeatureLayer)app.Doc.Map.Layers[0];
            Assert.Equal("blocksAxial", layer.Name);
            // ExplorerTests writes a blocksAxial class by hand and sets its FromObjID and ToObjID
            // values at these same indexes 3 and 4.
            Assert.True(layer.FeatureClass.Fields.FindField("FromObjID") == 3 && layer.FeatureClass.Fields.FindField("ToObjID") == 4);
            var lines = Layout.Lines(layer.FeatureClass);
            Assert.True(lines.Count >= 4);
            foreach (var line in lines)
                Assert.Equal(0, Layout.InsideBuildings(line, Layout.TwoRows), 6);
            Assert.True(Connected(lines));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void EachSearchTypeReducesTheRaysToAxialLines(int searchType)
        {
            IFeatureClass orig = Layout.Write(Layout.NewFolder(), "blocks", Layout.TwoRows);
            var map = new MapClass();
            string name, path; double cellsize; bool pass;
            IFeatureClass lines = ComFun.checkBuildingFCls(orig, out name, out path, out cellsize, out pass);
            var tree = new bspTree(8, map);
            bspNode root = tree.InitTree(lines);
            tree.BuildTree(root, 0);
            var bucket = new RayBucketFromVoronoi(lines, tree, root, cellsize, map, map, null);
            IFeatureClass skel = bucket.SkeletonVoronoi(cellsize, true, path + "\\" + name + "Skel.shp");
            // InitPara runs after the skeleton is built and before m_meanWidth is read for the ray
            // step.
            bucket.InitPara();
            ArrayList rays = new AllRayByIsovistRidges(skel, lines, tree, root, bucket.m_meanWidth, 2, map).skelRidgeLst();
            ArrayList axial;
            new AllRay2AxialSeacrh(bucket, skel, map).AxialSearch(rays, false, 0.5, searchType, false, out axial);

            Assert.NotEmpty(axial);
            var axialLines = axial.Cast<bspExtLine>().Select(a => a.esriRayLine).ToList();
            foreach (var line in axialLines)
                Assert.Equal(0, Layout.InsideBuildings(line, Layout.TwoRows), 6);
            Assert.True(Connected(axialLines));
            ComFun.delFCls(lines);
            ComFun.delFCls(skel);
        }

        [Theory]
        [InlineData("Intersected Space Object Found", 30, 20, 50, 30)]
        [InlineData("Contained Space Object Found", 15, 12, 20, 20)]
        public void TheDataCheckRefusesOverlappingOutlines(string message, double x0, double y0, double x1, double y1)
        {
            // The third block's corners come in xmin, ymin, xmax, ymax order; by the expected
            // messages, the first case partly overlaps a block and the second lies wholly inside
            // one.
            string shp = Layout.Shapefile(Layout.TwoRows[0], Layout.TwoRows[1], new[] { x0, y0, x1, y1 });
            var app = Program.Start(new[] { shp });
            using (var dialogs = new Dialogs())
            {
                Program.Item(app, "AxialGenG").OnClick();
                Assert.Contains(message, dialogs.Shown.Last());
            }
            Assert.Single(app.Doc.Map.Layers);
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(shp), "blocksAxial.shp")));
        }
    }
}
