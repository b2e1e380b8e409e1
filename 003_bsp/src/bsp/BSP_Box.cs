/*
 * Models an axis-aligned rectangle as four BSP_Point corners, with a matching ArcObjects polygon
 * and cached min/max extent. The constructors fill the corners, build the polygon and then read
 * the extent from corners 0 and 2. getSubBox halves the box across one axis into two new boxes and
 * returns the cutting line; BSP_Partition uses it to build successive levels.
 */
using System;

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
	/// Summary description for BSP_Box.
	/// </summary>
	public class BSP_Box
	{
		
		//v[0]--v[1]
		//  |     |
		//  |     |
		//v[3]--v[2]


		public double XMin;
		public double YMin;
		public double XMax;
		public double YMax;
		
		public BSP_Point[] v = null;
		public IPolygon boxPolygon = null; 
		
		public BSP_Box()
		{
			v = new BSP_Point[4];
		}

		/// <summary>
		/// Treats a and b as opposite corners: v[1] takes b's x with a's y and v[3] takes a's x
		/// with b's y. The extent is read from v[0] and v[2], so a should be the corner with the
		/// smaller coordinates.
		/// </summary>
		public BSP_Box(BSP_Point a, BSP_Point b)
		{
			v          = new BSP_Point[4];
			setPt(a,0);
			setPt( new BSP_Point(b.getx(),a.gety()),1);
			setPt(b,2);
			setPt( new BSP_Point(a.getx(),b.gety()),3);
			boxPolygon = setPolygon();
			setXYExent();
		}

		public BSP_Box(BSP_Point p0, BSP_Point p1, BSP_Point p2, BSP_Point p3)
		{
			v = new BSP_Point[4];
			setPt(p0,0);
			setPt(p1,1);
			setPt(p2,2);
			setPt(p3,3);
			boxPolygon = setPolygon();
			setXYExent();
		}

		public BSP_Point getPt(int index)
		{
			return v[index];
		}

		public void setPt(BSP_Point bpt, int index)
		{
			v[index] = bpt;
		}

		/// <summary>
		/// Adds the four corners in order, then adds pt_0 again so the ring is closed. Simplify
		/// then lets ArcObjects repair the ring's topology, such as its orientation.
		/// </summary>
		private IPolygon setPolygon()
		{
			object missing = Type.Missing;
			IPointCollection ptColl = new PolygonClass();
			IPoint pt_0 = new PointClass();
			pt_0.PutCoords(v[0].getx(), v[0].gety());
			ptColl.AddPoint(pt_0,ref missing, ref missing);

			IPoint pt_1 = new PointClass();
			pt_1.PutCoords(v[1].getx(), v[1].gety());
			ptColl.AddPoint(pt_1,ref missing, ref missing);

			IPoint pt_2 = new PointClass();
			pt_2.PutCoords(v[2].getx(), v[2].gety());
			ptColl.AddPoint(pt_2,ref missing, ref missing);

			IPoint pt_3 = new PointClass();
			pt_3.PutCoords(v[3].getx(), v[3].gety());
			ptColl.AddPoint(pt_3, ref missing, ref missing);

			//closed poly to success
			ptColl.AddPoint(pt_0, ref missing, ref missing);
			ITopologicalOperator topolOp = ptColl as ITopologicalOperator;
			topolOp.Simplify();

			return ptColl as IPolygon;
		}

		/// <summary>
		/// Depends on v[0] and v[2] already being set, so it runs only after all four setPt calls.
		/// </summary>
		private void setXYExent()
		{
			XMin = v[0].getx();
			YMin = v[0].gety();
			XMax = v[2].getx();
			YMax = v[2].gety();
		}

		/// <summary>
		/// For X_axis it cuts vertically at the midpoint of edge v[0]-v[1]: the front box is the
		/// v[0] side and the back box is the v[1] side. For example, corners (0,0)-(10,4) give
		/// p1=(5,0) and p2=(5,4). Y_axis cuts at the midpoints of the v[0]-v[3] and v[1]-v[2]
		/// edges. For any other axis it returns null and both out boxes are null. The sub-boxes
		/// reuse the parent's BSP_Point objects.
		/// </summary>
		public BSP_Line getSubBox(EnumAxis axis, out BSP_Box fbox, out BSP_Box bBox)
		{
			BSP_Line le = null;
			fbox = null;
			bBox = null;
			
			if( axis == EnumAxis.X_axis)
			{
				BSP_Point p1 = new BSP_Point( (v[0].getx() + v[1].getx())/2, v[0].gety());
				BSP_Point p2 = new BSP_Point( (v[0].getx() + v[1].getx())/2, v[2].gety());
				fbox = new BSP_Box(getPt(0),p1, p2,getPt(3));
				bBox = new BSP_Box(p1, getPt(1), getPt(2), p2);
				le = new BSP_Line(p1,p2);
			}
			else
			{
				if( axis == EnumAxis.Y_axis)
				{
					BSP_Point p1 = new BSP_Point(v[0].getx(), (v[0].gety() + v[3].gety())/2);
					BSP_Point p2 = new BSP_Point(v[1].getx(), (v[1].gety() + v[2].gety())/2);
					fbox = new BSP_Box(getPt(0),getPt(1), p2,p1);
					bBox = new BSP_Box(p1, p2, getPt(2), getPt(3));
					le = new BSP_Line(p1,p2);
				}
			}

			return le;
		}
	}
}
