/*
 * Holds one node of a spatial tree: a partition, a list of geometries and front/back children. Its
 * extent is copied from the partition's box when the node is built.
 */
using System.Collections;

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
	/// Summary description for BSP_Node.
	/// </summary>
	public class BSP_Node
	{
		//BSP node, with the parts.

		public double XMin;
		public double YMin;
		public double XMax;
		public double YMax;

		public BSP_Partition partition   = null;
		public ArrayList pGeoList        = null; 
		

		public BSP_Node front = null;
		public BSP_Node back  = null;

		public BSP_Node()
		{
		}

		/// <summary>
		/// part and part.box must be non-null. The extent doubles are copied once, so later changes
		/// to the box do not reach the node. gl is stored as the same ArrayList reference.
		/// </summary>
		public BSP_Node(BSP_Partition part, ArrayList gl)
		{
			partition = part;
			pGeoList  = gl;

			XMin      = partition.box.XMin;
			YMin      = partition.box.YMin;
			XMax      = partition.box.XMax;
			YMax      = partition.box.YMax;
		}
	}
}
