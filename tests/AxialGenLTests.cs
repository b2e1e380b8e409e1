/*
 * Drives the AxialGenL tool: a dragged start line yields axial lines that are checked like the
 * AxialGenG output (none inside a block, all connected) and for one line meeting the start line's
 * extension. A click with no move and a start line through a block are both refused without adding
 * a layer or graphics.
 */
using System.Linq;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ArcMapHost;
using Xunit;

namespace AxialGenerator.Tests
{
    public class AxialGenLTests
    {
        [Fact]
        public void AxialLinesGrowFromTheDraggedStartLine()
        {
            var app = Program.Start(new[] { Layout.Shapefile(Layout.TwoRows) });
            var tool = Program.Item(app, "AxialGenL");
            Assert.True(tool.Enabled);
            // The start line's midpoint is (50,30), with its ends on either side of y = 30.
            IPoint start = new PointClass(48, 31), end = new PointClass(52, 29);
            using (var dialogs = new Dialogs("OK", "Yes", "OK", "OK"))
            {
                tool.OnClick();
                Program.Drag(app, (ITool)tool, new[] { start, end });
                Assert.StartsWith("Axial Line Map: Get ", dialogs.Shown.Last());
            }
            var layer = (IFeatureLayer)app.Doc.Map.Layers[0];
            Assert.Equal("blocksAxial", layer.Name);
            var lines = Layout.Lines(layer.FeatureClass);
            Assert.True(lines.Count >= 3);
            foreach (var line in lines)
                Assert.Equal(0, Layout.InsideBuildings(line, Layout.TwoRows), 6);
            Assert.True(AxialGenGTests.Connected(lines));
            // the lines grow from the isovists along the start line, extended to the obstacles near (38,36) and (62,24)
            IPolyline extended = ComFun.get2PtLine(new PointClass(38, 36), new PointClass(62, 24));
            Assert.Contains(lines, l => !((IRelationalOperator)l).Disjoint(extended));
            // Unlike BucketExplorer in ExplorerTests, this tool's Deactivate returns true.
            Assert.True(((ITool)tool).Deactivate());
        }

        [Fact]
        public void AClickOrAStartLineAcrossABuildingIsRefused()
        {
            var app = Program.Start(new[] { Layout.Shapefile(Layout.TwoRows) });
            var tool = Program.Item(app, "AxialGenL");
            using (var dialogs = new Dialogs("OK"))
            {
                tool.OnClick();
                // pressed and released at one point, with no move between: no start line
                int x, y;
                app.Doc.Map.ScreenDisplay.DisplayTransformation.FromMapPoint(new PointClass(50, 30), out x, out y);
                ((ITool)tool).OnMouseDown(1, 0, x, y);
                ((ITool)tool).OnMouseUp(1, 0, x, y);
                // The click without a move must raise no message beyond the single one recorded so
                // far.
                Assert.Single(dialogs.Shown);
                Program.Drag(app, (ITool)tool, new IPoint[] { new PointClass(30, 30), new PointClass(30, 20) });
                Assert.Equal("AxialGen 1.0: The start axial line is intersected with buildings, please redo it.", dialogs.Shown.Last());
            }
            // A refused start line leaves only the input layer and draws no graphics.
            Assert.Single(app.Doc.Map.Layers);
            Assert.Empty(app.Doc.Map.Elements);
        }
    }
}
