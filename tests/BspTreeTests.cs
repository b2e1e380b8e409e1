using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using Xunit;

namespace AxialGenerator.Tests
{
    public class BspTreeTests
    {
        /// <summary>Four equal blocks, symmetric about the tree's first split lines x = 50 and y = 30.</summary>
        static readonly double[][] Grid =
        {
            new double[] { 10, 10, 40, 25 }, new double[] { 60, 10, 90, 25 },
            new double[] { 10, 35, 40, 50 }, new double[] { 60, 35, 90, 50 },
        };

        [Theory]
        [InlineData(50, 17.5, 0, 17.5, 1, 40, 17.5)]       // on x = 50, heading to the min side
        [InlineData(50, 17.5, 100, 17.5, 2, 60, 17.5)]     // on x = 50, heading to the max side
        [InlineData(25, 30, 25, 0, 1, 25, 25)]             // on y = 30, heading to the min side
        [InlineData(25, 30, 25, 60, 3, 25, 35)]            // on y = 30, heading to the max side
        public void ARayFromASplitPlaneHitsTheFirstObjectOnTheSideItHeadsInto(double ox, double oy, double dx, double dy, int fid, double hx, double hy)
        {
            IFeatureClass fc = Layout.Write(Layout.NewFolder(), "grid", Grid);
            var tree = new bspTree(8, new MapClass());
            bspNode root = tree.InitTree(fc);
            tree.BuildTree(root, 0);

            bspPoint2 hit; bspGeometry obj;
            Assert.True(tree.rayTreeIntersect(new bspRay(new bspPoint2(ox, oy), new bspPoint2(dx, dy)), root, out hit, out obj));
            Assert.Equal(fid, obj.FID);
            Assert.Equal(hx, hit.x, 3);
            Assert.Equal(hy, hit.y, 3);
        }

        [Fact]
        public void TheFeatureTreesRayWalkReachesTheLeaves()
        {
            var tree = new BSP_Tree(Layout.Write(Layout.NewFolder(), "grid", Grid), null);
            tree.BuildTree(tree.root);
            var ray = new BSP_Ray(20, 17.5, 1, 0);
            Assert.True(System.Threading.Tasks.Task.Run(() => tree.rayTreeIntersect(ray, tree.root, 0, 80)).Wait(5000));
        }
    }
}
