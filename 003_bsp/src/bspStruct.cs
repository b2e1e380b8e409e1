/*
 * Plain data types for the BSP tree and the ray casting over it: points, segments with length and
 * bounding box, axis-aligned split planes, tree nodes, rays with a line equation and unit
 * direction, and stored geometries, including extended chords and skeleton pieces. A plane halves
 * itself at the midpoint of its extent and its children split on the other axis, so repeated
 * getSubPlane calls alternate vertical and horizontal cuts. Derived fields are computed once in
 * constructors, so changing a public field afterwards does not update them.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SpatialAnalyst;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.esriSystem;
namespace AxialGenerator
{
    public class bspPoint2
    {
        public double x;
        public double y;
        public bspPoint2(double x0, double y0)
        {
            x = x0;
            y = y0;
        }
    }

    /// <summary>
    /// Segment with derived length and bounding corners; the parameterless constructor leaves the
    /// points null and length 0.
    /// </summary>
    public class bspLine
    {
        public bspPoint2 frompoint;
        public bspPoint2 topoint;
        public bspPoint2 minPt;
        public bspPoint2 maxPt;
        public double length = 0;
        public bspLine()
        {
        }
        public bspLine(bspPoint2 a, bspPoint2 b)
        {
            frompoint = a;
            topoint = b;
            // From (0,0) to (3,4) this gives length 5, minPt (0,0) and maxPt (3,4).
            length = Math.Sqrt(Math.Pow(frompoint.x - topoint.x, 2) + Math.Pow(frompoint.y - topoint.y, 2));
            minPt = new bspPoint2(Math.Min(frompoint.x, topoint.x), Math.Min(frompoint.y, topoint.y));
            maxPt = new bspPoint2(Math.Max(frompoint.x, topoint.x), Math.Max(frompoint.y, topoint.y));
        }
    }

    /// <summary>
    /// Rectangle from minPt to maxPt together with the axis it is split on.
    /// </summary>
    public class bspPlane
    {
        public bspPoint2 minPt;
        public bspPoint2 maxPt;
        public bspAxis axis;
        public bspLine splitLine;
        public double value;
        public double XMin;
        public double YMin;
        public double XMax;
        public double YMax;
        public double Width;
        public double Height;
        public bspPlane(bspAxis ax, bspPoint2 pt1, bspPoint2 pt2)
        {
            axis = ax;
            minPt = pt1;
            maxPt = pt2;
            initParam();
        }
        private void initParam()
        {
            XMin = minPt.x;
            YMin = minPt.y;
            XMax = maxPt.x;
            YMax = maxPt.y;
            // An X_axis plane is cut by a vertical line at the x midpoint and a Y_axis plane by a
            // horizontal line at the y midpoint; for any other axis value, value and splitLine
            // keep their defaults. For example, (0,0)-(10,4) on X_axis gives value 5 and a split
            // line from (5,0) to (5,4).
            if (axis == bspAxis.X_axis)
            {
                value = (XMin + XMax) / 2;
                splitLine = new bspLine(new bspPoint2(value, minPt.y), new bspPoint2(value, maxPt.y));
            }
            else if (axis == bspAxis.Y_axis)
            {
                value = (YMin + YMax) / 2;
                splitLine = new bspLine(new bspPoint2(minPt.x, value), new bspPoint2(maxPt.x, value));
            }
            Width = (XMax - XMin);
            Height = (YMax - YMin);
        }
        /// <summary>
        /// Front is the low half (left or bottom) and back the high half, each splitting on the
        /// other axis: (0,0)-(10,4) on X_axis yields front (0,0)-(5,4) and back (5,0)-(10,4), both
        /// on Y_axis. This relies on splitLine running from the low end to the high end, as
        /// initParam builds it; other axis values give two nulls.
        /// </summary>
        public void getSubPlane(out bspPlane fPlane, out bspPlane bPlane)
        {
            fPlane = null;
            bPlane = null;
            if (axis == bspAxis.X_axis)
            {
                fPlane = new bspPlane(bspAxis.Y_axis, minPt, splitLine.topoint);
                bPlane = new bspPlane(bspAxis.Y_axis, splitLine.frompoint, maxPt);
            }
            else if (axis == bspAxis.Y_axis)
            {
                fPlane = new bspPlane(bspAxis.X_axis, minPt, splitLine.topoint);
                bPlane = new bspPlane(bspAxis.X_axis, splitLine.frompoint, maxPt);
            }
        }

        /// <summary>
        /// Builds a closed ring through the corners in the order min, (max,min), max, (min,max) and
        /// back to min, then simplifies it so it can be used as a polygon in geometry operations.
        /// </summary>
        public IPolygon getEnvelopePolygon()
        {
            object missing = System.Type.Missing;
            IPointCollection envPoly = new ESRI.ArcGIS.Geometry.PolygonClass();
            IPoint pt1 = new ESRI.ArcGIS.Geometry.PointClass();
            pt1.PutCoords(minPt.x, minPt.y);
            envPoly.AddPoint(pt1, ref missing, ref missing);
            IPoint pt2 = new ESRI.ArcGIS.Geometry.PointClass();
            pt2.PutCoords(maxPt.x, minPt.y);
            envPoly.AddPoint(pt2, ref missing, ref missing);
            IPoint pt3 = new ESRI.ArcGIS.Geometry.PointClass();
            pt3.PutCoords(maxPt.x, maxPt.y);
            envPoly.AddPoint(pt3, ref missing, ref missing);
            IPoint pt4 = new ESRI.ArcGIS.Geometry.PointClass();
            pt4.PutCoords(minPt.x, maxPt.y);
            envPoly.AddPoint(pt4, ref missing, ref missing);
            envPoly.AddPoint(pt1, ref missing, ref missing);
            ITopologicalOperator topOpt = envPoly as ITopologicalOperator;

            topOpt.Simplify();
            return envPoly as IPolygon;
        }
    }

    /// <summary>
    /// Tree node holding its region plane, the geometries stored at it, and front and back
    /// children, which stay null until assigned.
    /// </summary>
    public class bspNode
    {
        public bspPlane plane = null;
        public ArrayList geomList = null;
        public bspNode front = null;
        public bspNode back = null;
        public bspNode()
        {
        }

        public bspNode(bspPlane pln, ArrayList alst)
        {
            plane = pln;
            geomList = alst;
        }
    }

    /// <summary>
    /// Ray from origin toward the direction point; the direction point only fixes the heading, not
    /// a length.
    /// </summary>
    public class bspRay
    {
        public bspPoint2 origin;
        public bspPoint2 direction;
        public bspPoint2 unitVector;
        public double xOrig;
        public double yOrig;
        public double xDirect;
        public double yDirect;
        public double xVector;
        public double yVector;
        public double A=0;
        public double B=0;
        public double C=0;
        public bspRay(bspPoint2 ptOrig,bspPoint2 ptDirect)
        {
            origin = ptOrig;
            direction=ptDirect;
            InitRay();
        }
        public bspRay(double x0, double y0, double xD, double yD)
        {
            origin = new bspPoint2(x0, y0);
            direction = new bspPoint2(xD, yD);
            InitRay();
        }
        private void InitRay()
        {
            xOrig = origin.x;
            yOrig = origin.y;
            xDirect = direction.x;
            yDirect = direction.y;
            // A, B and C describe the ray's carrier line as A*x + B*y = C, which both defining
            // points satisfy: origin (0,0) and direction point (3,4) give A 4, B -3, C 0, and a
            // unit vector of (0.6, 0.8).
            A = (yDirect - yOrig);
            B = (xOrig - xDirect);
            C = (xOrig * yDirect - xDirect * yOrig);

            // Coincident points make distance 0 and both unit vector components NaN.
            double distance = Math.Sqrt(Math.Pow(xOrig - xDirect, 2) + Math.Pow(yOrig - yDirect, 2));
            xVector = (xDirect - xOrig) / distance;
            yVector = (yDirect - yOrig) / distance;
            unitVector = new bspPoint2(xVector, yVector);
        }

    }

    /// <summary>
    /// Base for objects stored in the tree: id, type tag, bounding corners and a point list that
    /// both constructors create empty.
    /// </summary>
    public class bspGeometry
    {

        public int FID;
        public bspObjectType objType;
        public bspPoint2 minPt;
        public bspPoint2 maxPt;
        public ArrayList PointCollection;
 
        public bspGeometry()
        {
            PointCollection = new ArrayList();
        }
        public bspGeometry(bspPoint2 pt1, bspPoint2 pt2, int id)
        {
            FID = id;
            minPt = pt1;
            maxPt = pt2;
            PointCollection = new ArrayList();
        }
    }

    /// <summary>
    /// Chord between two points; the base default constructor has already created PointCollection,
    /// to which the two end points are added, while esriRayLine is left for the caller to set.
    /// </summary>
    public class bspExtLine : bspGeometry 
    {
        public int connectivity;
        public int rank;
        public int fromObjID;
        public int toObjID;
        public double length;
        public bspPoint2 frompoint;
        public bspPoint2 topoint;
        public IPolyline esriRayLine;

        public bspExtLine(bspPoint2 a, bspPoint2 b, int id)
        {
            frompoint = a;
            topoint = b;
            length = Math.Sqrt(Math.Pow(frompoint.x - topoint.x, 2) + Math.Pow(frompoint.y - topoint.y, 2));
            minPt = new bspPoint2(Math.Min(frompoint.x, topoint.x), Math.Min(frompoint.y, topoint.y));
            maxPt = new bspPoint2(Math.Max(frompoint.x, topoint.x), Math.Max(frompoint.y, topoint.y));
            FID = id;
            PointCollection.Add(frompoint);
            PointCollection.Add(topoint);
        }
    }

    /// <summary>
    /// Building ids of -1 mean that no building has been assigned on that side.
    /// </summary>
    public class bspSkeleton : bspGeometry
    {
        public int leftBuildingID= -1;
        public int rightBuilgingID=-1;
        public double meanwidth = 0;
        public IPolyline skelLine = null;
        public bspSkeleton()
        {
        }
    }

    /// <summary>
    /// Bounds and geometry list of the tree's input; geometryCount is a snapshot taken when the
    /// list is assigned and does not follow later changes, and the first constructor leaves the
    /// list null until setGeometryList.
    /// </summary>
    public class bspGeometryCollection
    {
        public ArrayList bspGeometryList;
        public double minx;
        public double miny;
        public double maxx;
        public double maxy;
        public int geometryCount;
        public bspPoint2 minPt;
        public bspPoint2 maxPt;
        public bspGeometryCollection(double pminx, double pminy, double pmaxx, double pmaxy)
        {
            minx = pminx;
            miny = pminy;
            maxx = pmaxx;
            maxy = pmaxy;
            minPt = new bspPoint2(minx, miny);
            maxPt = new bspPoint2(maxx, maxy);
        }

        public void setGeometryList(ArrayList bspgeolist)
        {
            bspGeometryList = bspgeolist;
            geometryCount = bspGeometryList.Count;
        }

        public bspGeometryCollection(ArrayList bspgeolist, double pminx, double pminy, double pmaxx, double pmaxy)
        {
            bspGeometryList = bspgeolist;
            geometryCount = bspGeometryList.Count;
            minx = pminx;
            miny = pminy;
            maxx = pmaxx;
            maxy = pmaxy;
            minPt = new bspPoint2(minx, miny);
            maxPt = new bspPoint2(maxx, maxy);
        }
    }
}
