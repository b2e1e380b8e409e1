/*
 * Pairs a box with a split axis and the coordinate where it splits. getNextPartition cuts the box
 * through BSP_Box.getSubBox and gives each half the other axis, so repeated calls alternate
 * vertical and horizontal cuts.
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
	/// Summary description for BSP_Partition.
	/// </summary>
	public class BSP_Partition
	{
		public EnumAxis axis  = EnumAxis.No_axis;
		public BSP_Box box = null;  
		public double  pValue = 0.0; //partitioning value in coordinates

		public BSP_Partition()
		{
		}

		public BSP_Partition(EnumAxis ax, BSP_Box bx)
		{
			axis = ax;
			box  = bx;
			setPValue();
		}

		/// <summary>
		/// Takes the box midpoint on the chosen axis; for example, XMin 0 and XMax 10 give 5. With
		/// No_axis, pValue stays 0.0.
		/// </summary>
		private void setPValue()
		{
			if( axis == EnumAxis.X_axis)
				pValue = ( box.XMin + box.XMax)/2;
			else
				if( axis == EnumAxis.Y_axis)
				pValue = ( box.YMax + box.YMin)/2;
		}

		/// <summary>
		/// X_axis children get Y_axis and Y_axis children get X_axis. With No_axis, getSubBox
		/// yields null boxes and both outputs stay null. The cutting line that getSubBox returns is
		/// discarded here.
		/// </summary>
		public void getNextPartition(out BSP_Partition fPartition, out BSP_Partition bPartition)
		{
			BSP_Box fBox, bBox;
			box.getSubBox( axis, out fBox,out bBox);

			fPartition = null;
			bPartition = null;

			if( axis == EnumAxis.X_axis)
			{
				fPartition = new BSP_Partition(EnumAxis.Y_axis, fBox);
				bPartition = new BSP_Partition(EnumAxis.Y_axis, bBox);
			}
			else
				if( axis == EnumAxis.Y_axis)
				{
					fPartition = new BSP_Partition(EnumAxis.X_axis, fBox);
					bPartition = new BSP_Partition(EnumAxis.X_axis, bBox);
				}

		}

	}
}
