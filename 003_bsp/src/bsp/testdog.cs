/*
 * Builds a pBSPTree from a queue of pLine2D objects inside one private method.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Location;
using ESRI.ArcGIS.SpatialAnalyst;
using ESRI.ArcGIS.GeoAnalyst;

namespace AxialGenerator
{
	/// <summary>
	/// Summary description for testdog.
	/// </summary>
	public class testdog
	{
		/// <summary>
		/// lineList is replaced by the caller's queue, so building the tree removes every line from
		/// the caller's queue. The queue must hold at least one pLine2D, because the build casts
		/// its first removed item to pLine2D and uses it.
		/// </summary>
		private void BuildBSPTree(pQueue lines)
		{
			pBSPTree bspTree = new pBSPTree();
			pQueue lineList = new pQueue();
			pPoint2D eye = new pPoint2D(220.0,220.0);
		
			lineList = lines;
			bspTree.pBuildBSPTree(lineList);
		}
	}
}
