/*
 * Holds small 2D types for the partition code: a point that stores its coordinates both as fields
 * and in a two-element array, and a line made of two points. Each line stores its own copies of
 * the points, so changing a caller's point later does not move the line.
 */
#region
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SpatialAnalyst;
#endregion
namespace AxialGenerator
{
    public class BSP_Point
    {
        /// <summary>
        /// The setters keep x, y and v in step. Writing x or y directly leaves v unchanged, and so
        /// also the values returned by getx and gety.
        /// </summary>
        public double x, y;
        public double[] v = null;
        public BSP_Point()
        {
            v = new double[2];
        }
        public BSP_Point(double x0, double y0)
        {
            v = new double[2];
            setx(x0);
            sety(y0);
        }
        public BSP_Point(BSP_Point pt)
        {
            v = new double[2];
            setx(pt.getx());
            sety(pt.gety());
        }
        public double getx() { return v[0]; }
        public double gety() { return v[1]; }
        public void setx(double x0) { v[0] = x0; x = x0; }
        public void sety(double y0) { v[1] = y0; y = y0; }
    }

    #region
    public class BSP_Line
    {
        public BSP_Point[] v = null;
        #region function
        public BSP_Line() { v = new BSP_Point[2]; setStart(new BSP_Point()); setEnd(new BSP_Point()); }
        public BSP_Line(BSP_Line l)
        {
            v = new BSP_Point[2]; setStart(new BSP_Point(l.getStart())); setEnd(new BSP_Point(l.getEnd()));
        }
        public BSP_Line(BSP_Point a, BSP_Point b)
        {
            v = new BSP_Point[2];
            setStart(new BSP_Point(a)); setEnd(new BSP_Point(b));
        }

        public BSP_Point getStart() { return v[0]; }
        public BSP_Point getEnd() { return v[1]; }
        /// <summary>
        /// Copies the point passed in, so the constructors, which already copy, end up storing a
        /// second copy and never the caller's object.
        /// </summary>
        public void setStart(BSP_Point s) { v[0] = new BSP_Point(s); }
        public void setEnd(BSP_Point e) { v[1] = new BSP_Point(e); }
        #endregion
    }
    #endregion
}
