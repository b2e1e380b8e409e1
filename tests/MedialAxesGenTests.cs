using System;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using Xunit;

namespace AxialGenerator.Tests
{
    public class MedialAxesGenTests
    {
        [Fact]
        public void MedialAxesLieBetweenTheOutlinesTheyName()
        {
            string dir = Layout.NewFolder();
            IFeatureClass orig = Layout.Write(dir, "blocks", Layout.TwoRows);
            var map = new MapClass();
            Assert.True(ComFun.checkAxialFCls(orig));
            string name, path; double cellsize; bool pass;
            IFeatureClass lines = ComFun.checkBuildingFCls(orig, out name, out path, out cellsize, out pass);
            Assert.True(pass);

            var voronoi = new RayBucketFromVoronoi(lines, null, null, 1.0, map, map, null);
            IFeatureClass skel = voronoi.SkeletonVoronoi(1.0, false, path + "\\" + name + "Medial.shp");

            Assert.Equal(System.IO.Path.Combine(dir, "blocksMedial.shp"), System.IO.Path.Combine(((IDataset)skel).Workspace.PathName, ((IDataset)skel).Name + ".shp"));
            Assert.True(skel.FeatureCount(null) >= 4);
            IFeatureCursor cursor = skel.Search(null, false);
            for (IFeature f = cursor.NextFeature(); f != null; f = cursor.NextFeature())
            {
                int lid = Convert.ToInt32(f.get_Value(2)), rid = Convert.ToInt32(f.get_Value(3));
                Assert.NotEqual(lid, rid);
                IPoint mid = new PointClass();
                ((ICurve)f.Shape).QueryPoint(esriSegmentExtension.esriNoExtension, 0.5, true, mid);
                double dl = ((IProximityOperator)lines.GetFeature(lid).Shape).ReturnDistance(mid);
                double dr = ((IProximityOperator)lines.GetFeature(rid).Shape).ReturnDistance(mid);
                Assert.True(Math.Abs(dl - dr) <= 2.0, $"axis {f.OID} between {lid} and {rid}: {dl} vs {dr}");
                Assert.True(Convert.ToDouble(f.get_Value(4)) > 0);
            }
            ComFun.delFCls(lines);
        }
    }
}
