/*
 * Static 2D geometry helpers for bspPoint2 points and bspGeometry vertex lists, with some
 * overloads for ArcGIS IPoint. They rest on a cross-product orientation test (multi), from which
 * segment crossing, point-on-segment and a leftward-ray even-odd point-in-polygon test are built.
 * Segment-in-polygon, containment and disjointness build on those. A separate group projects
 * points onto segments to get distances and nearest points, and the ray routines collect hits
 * along a ray and keep the one nearest its origin through changePts. Polygons are walked as
 * consecutive vertex pairs, so a ring must repeat its first point at the end.
 */
using System;
using System.Collections;
using ESRI.ArcGIS.Geometry;

namespace AxialGenerator
{
    class cgFunction
    {
        /// <summary>
        /// Cross product of (p1−p0) and (p2−p0). It is positive when p2 lies counterclockwise of p1
        /// around p0, negative when clockwise and zero when collinear. For example, p0 (0,0), p1
        /// (1,0), p2 (0,1) gives 1.
        /// </summary>
        public static double multi(bspPoint2 p1, bspPoint2 p2, bspPoint2 p0)
        {
            return ((p1.x - p0.x) * (p2.y - p0.y) - (p2.x - p0.x) * (p1.y - p0.y));
        }

        /// <summary>
        /// The same orientation formula, applied to ArcGIS points.
        /// </summary>
        public static double multi(IPoint p1, IPoint p2, IPoint p0)
        {
            return ((p1.X - p0.X) * (p2.Y - p0.Y) - (p2.X - p0.X) * (p1.Y - p0.Y));
        }
        //判断矢量方向
        public static int rightSide(IPoint p1, IPoint p2, IPoint p0)
        {
            // Values within 1e-8 of zero count as collinear and return 0. Otherwise the result is
            // 1 for counterclockwise and −1 for clockwise.
            double fmulti=((p1.X - p0.X) * (p2.Y - p0.Y) - (p2.X - p0.X) * (p1.Y - p0.Y));
            if (Math.Abs(fmulti) < 0.00000001)
                return 0;
            if (fmulti > 0)
                return 1;
            else return -1;
        }

        public static bool BoxIntersected(bspPoint2 s1, bspPoint2 e1, bspPoint2 s2, bspPoint2 e2)
        {
            // The comparisons are strict, so boxes that only share an edge are not reported, for
            // example one ending at x 5 and the other starting at x 5.
            if (Math.Max(s1.x, e1.x) > Math.Min(s2.x, e2.x)
                     && Math.Max(s2.x, e2.x) > Math.Min(s1.x, e1.x)
                     && Math.Max(s1.y, e1.y) > Math.Min(s2.y, e2.y)
                     && Math.Max(s2.y, e2.y) > Math.Min(s1.y, e1.y))
                return true;
            return false;
        }

        public static bool BoxIntersected(double minx1, double miny1, double maxx1, double maxy1, double minx2, double miny2, double maxx2, double maxy2)
        {
            // The same strict rule for boxes given as min/max values. Nothing is reordered, so
            // each min must not exceed its max.
            if (maxx1 > minx2
                     && maxx2 > minx1
                     && maxy1 > miny2
                     && maxy2 > miny1)
                return true;
            return false;
        }
        //判断线段是否相交
        public static bool LineSegmentIntersected(bspPoint2 P1, bspPoint2 P2, bspPoint2 Q1, bspPoint2 Q2)
        {
            // Only tests whether P1 and P2 lie on opposite sides of, or on, the infinite line
            // through Q1 and Q2. There is no box check, so the ends of the Q segment play no part.
            // A zero product counts as touching.
            return (multi(P1, Q2, Q1) * multi(Q2, P2, Q1) >= 0);
        }

        public static bool LineSegmentIntersected(IPoint P1, IPoint P2, IPoint Q1, IPoint Q2)
        {
            // The same one-sided straddle test on ArcGIS points.
            if (multi(P1, Q2, Q1) * multi(Q2, P2, Q1) >= 0)
                return true;
            else return false;
        }

        //射线与线段相交
        public static bool RaySegmentIntersected(bspPoint2 rayPt, bspPoint2 frmPt, bspPoint2 toPt)
        {
            //先检测射线点是否在线段端点连线的距离范围内
            if (rayPt.y > Math.Max(frmPt.y, toPt.y) || rayPt.y < Math.Min(frmPt.y, toPt.y))
                return false;
            // The ray runs left, as a horizontal segment from rayPt to 100 units past the edge's
            // leftmost x. For example, edge (2,0)-(4,4) with rayPt (5,2) gives the end (−98,2),
            // and the crossing at (3,2) is found. The y-range check above is inclusive.
            bspPoint2 ep=new bspPoint2(Math.Min(frmPt.x,toPt.x)-100, rayPt.y);
            return SegmentIntersected(rayPt, ep, frmPt, toPt);
            
        }

        public static bool RayObjIntersect(bspRay ray, bspGeometry obj, out bspPoint2 interPt)
        {
            interPt = null;
            bspPoint2 frmPt = null;
            bspPoint2 toPt = null;
            bspPoint2 tmpPt = null;
            // Each consecutive vertex pair is one edge, so the last edge exists only if the first
            // point is repeated.
            ArrayList pLst=obj.PointCollection;
            for(int i=0;i<pLst.Count-1;i++)
            {
                frmPt = pLst[i] as bspPoint2;
                toPt  = pLst[i + 1] as bspPoint2;
                if (RaySegmentIntersected(ray, frmPt, toPt,out tmpPt) == false)
                    continue;
                // Keeps the hit nearest ray.origin, so the result is the first surface struck
                // rather than the last edge tested.
                changePts(ray.origin, ref interPt, ref tmpPt);
            }
            if (interPt == null)
                return false;
            return true;
        }

        //射线与线段相交
        public static bool RaySegmentIntersected(bspRay ray, bspPoint2 frompt, bspPoint2 topt,out bspPoint2 interPt)
        {
            interPt = null;
            // ray.direction is used as a second point on the ray's line. Edges that do not reach
            // that line are rejected before any intersection is solved.
            if (!LineSegmentIntersected(frompt, topt, ray.origin, ray.direction))
                return false;
            interPt = getLineIntersection(frompt,topt,ray.origin,ray.direction);
            double A = ray.A;
            double B = ray.B;
            double C = ray.C;
            double xOrig = ray.xOrig;
            double yOrig = ray.yOrig;
            // The test value equals −B·(x−xOrig)+A·(y−yOrig). If the ray's A and B follow
            // lineEquation, this is the dot product of the direction with the offset from the
            // origin, so only hits ahead of the origin pass and a hit exactly at the origin does
            // not.
            double RHSInit = A * yOrig - B * xOrig;
            double constts = -B * interPt.x + A * interPt.y - RHSInit;
            return constts>0;
        }

        public static bspPoint2 getLineIntersection(bspPoint2 L11, bspPoint2 L12, bspPoint2 L21, bspPoint2 L22)
        {
            // Each line is written as A·x+B·y=C through its two points and solved by Cramer's
            // rule. For example, (0,0)-(2,2) and (0,2)-(2,0) give A1 2, B1 −2, C1 0, A2 −2, B2 −2,
            // C2 −4 and cR −8, which yields (1,1).
            double A1 = L12.y - L11.y;
            double B1 = L11.x - L12.x;
            double C1 = L11.x * L12.y - L12.x * L11.y;

            double A2 = L22.y - L21.y;
            double B2 = L21.x - L22.x;
            double C2 = L21.x * L22.y - L22.x * L21.y;
            // cR is zero for parallel or degenerate lines, and double division then gives infinite
            // or NaN coordinates. GetIntersection is the variant that reports this case.
            double cR = A1 * B2 - A2 * B1;
            bspPoint2 iPt = new bspPoint2(0, 0);
            iPt.x = (C1 * B2 - C2 * B1) / cR;
            iPt.y = (A1 * C2 - A2 * C1) / cR;
            return iPt;
        }

        /// <summary>
        /// 判断线是否相交 (直线则是解析几何中的直线方程)
        /// </summary>
        /// <returns>0平行 2重合 1不平行</returns>
        public static int GetIntersection(bspPoint2 L11, bspPoint2 L12, bspPoint2 L21, bspPoint2 L22, out bspPoint2 inter)
        {
            // inter stays (0,0) whenever the result is 0 or 2.
            inter = new bspPoint2(0,0);
            double A1 = L12.y - L11.y;
            double B1 = L11.x - L12.x;
            double C1 = L11.x*L12.y - L12.x*L11.y;

            double A2 = L22.y - L21.y;
            double B2 = L21.x - L22.x;
            double C2 = L21.x * L22.y - L22.x * L21.y;
            double cR = A1 * B2 - A2 * B1;
            // The test for zero is exact, so nearly parallel lines still get a far-off
            // intersection.
            if (cR == 0)
            {
                double Kx;
                // Kx is the ratio between the two lines' normal coefficients. The lines coincide
                // when C1/C2 has the same ratio. If both C values are zero, both lines pass
                // through the origin, so parallel means coincident.
                if (A2 != 0)
                    Kx = A1 / A2;
                else Kx = B1 / B2;
                if (C1 == 0 && C2 == 0)
                    return 2;
                // If C2 is zero and C1 is not, C1/C2 is infinite and never equals Kx, so 0 is
                // returned.
                if (Kx == C1 / C2)
                    return 2;
                return 0;
            }
            inter.x = (C1 * B2 - C2 * B1) / cR;
            inter.y = (A1 * C2 - A2 * C1) / cR;
            return 1;
        }

        //判断点是否在线段上
        public static bool PointOnSegement(bspPoint2 inPt, bspPoint2 frmPt, bspPoint2 toPt)
        {
            // The cross product must be exactly zero, so a point off the line only by rounding is
            // not on the segment. Endpoints count as on it.
            if (multi(inPt, toPt, frmPt) == 0
                && inPt.x >= Math.Min(frmPt.x, toPt.x) && inPt.x <= Math.Max(frmPt.x, toPt.x) && inPt.y >= Math.Min(frmPt.y, toPt.y) 
                &&  inPt.y <= Math.Max(frmPt.y, toPt.y))
                return true;
            return false;
        }

        /// <summary>
        /// The same exact test on ArcGIS points.
        /// </summary>
        public static bool PointOnSegement(IPoint inPt, IPoint frmPt, IPoint toPt)
        {
            if (multi(inPt, toPt, frmPt) == 0
                && inPt.X >= Math.Min(frmPt.X, toPt.X) && inPt.X <= Math.Max(frmPt.X, toPt.X) && inPt.Y >= Math.Min(frmPt.Y, toPt.Y) 
                &&  inPt.Y <= Math.Max(frmPt.Y, toPt.Y))
                return true;
            return false;
        }


        public static bool PointContainPoint(bspPoint2 inPt, bspPoint2 sourcePt)
        {
            // Uses a square window of 1e-6 on each axis rather than a true distance.
            return (Math.Abs(inPt.x - sourcePt.x)<0.000001 && (Math.Abs(inPt.y - sourcePt.y) < 0.000001));
        }

        //判断点是否在Polygon内部
        public static bool PointInGeometry(bspPoint2 inPt, bspGeometry geom)
        {
            // Applies the even-odd rule with the leftward ray from RaySegmentIntersected. A point
            // on any edge returns true at once.
            int count = 0;
            bspPoint2 frmPt, toPt;
            ArrayList pLst = geom.PointCollection;
            for (int i = 0; i < pLst.Count - 1; i++)
            {
                frmPt = pLst[i] as bspPoint2;
                toPt = pLst[i + 1] as bspPoint2;
                if (PointOnSegement(inPt, frmPt, toPt))
                    return true;
                // Horizontal edges are skipped because the ray runs along them; the neighbouring
                // edges decide the crossing.
                if (frmPt.y == toPt.y)
                    continue;
                if (
                    //在下断点或者上断点的情况
                    (toPt.y == inPt.y && toPt.x <= inPt.x) || (frmPt.y == inPt.y && frmPt.x <= inPt.x))
                {
                    // When the ray passes through a vertex at or left of the point, the edge
                    // counts only if that vertex is its upper end. A vertex shared by two edges
                    // therefore adds one where the boundary crosses the ray, and zero or two where
                    // it only touches.
                    if (Math.Max(frmPt.y, toPt.y) == inPt.y)
                        count++;
                    continue;
                }
                else if (RaySegmentIntersected(inPt, frmPt, toPt))
                    count++;
            }
            // For the square (0,0),(2,0),(2,2),(0,2),(0,0) and point (1,1), both horizontal edges
            // are skipped, the x=2 edge lies to the right, and the x=0 edge is crossed. The count
            // is 1, so the point is inside.
            return (count%2==1);
        }

        public static bool SegmentInGeometry(bspPoint2 frmPt, bspPoint2 toPt, bspGeometry geom)
        {
            // A segment with both ends outside cannot lie inside, so it returns false without
            // walking the edges.
            if (!PointInGeometry(frmPt,geom)&&!PointInGeometry(toPt,geom))
                return false;
            ArrayList pLst = geom.PointCollection.Clone() as ArrayList;
            ArrayList pLst1 = new ArrayList();
            bspPoint2 pt1, pt2;
            // Collects boundary contacts in pLst1: an endpoint lying on an edge, or an edge vertex
            // lying on the segment. Only one contact is taken per edge. Any other crossing means
            // the segment leaves the polygon, so it returns false.
            for (int i = 0; i < pLst.Count - 1; i++)
            {
                pt1 = pLst[i] as bspPoint2;
                pt2 = pLst[i + 1] as bspPoint2;
                if (PointOnSegement(frmPt, pt1, pt2))
                {
                    pLst1.Add(frmPt);
                    continue;
                }
                if (PointOnSegement(toPt, pt1, pt2))
                {
                    pLst1.Add(toPt);
                    continue;
                }
                if (PointOnSegement(pt1, frmPt, toPt))
                {
                    pLst1.Add(pt1);
                    continue;
                }
                if (PointOnSegement(pt2, frmPt, toPt))
                {
                    pLst1.Add(pt2);
                    continue;
                }
                if (SegmentIntersected(pt1, pt2, frmPt, toPt))
                    return false;
            }
            bspPoint2 ptTmp=null;
            #region 排序
            // Sorting by x, then by y, orders the contacts along the segment; for a vertical
            // segment the x values tie and y decides.
            for (int i = 0; i < pLst1.Count; i++)
            {
                for (int j = i + 1; j < pLst1.Count; j++)
                {
                    pt1 = pLst1[i] as bspPoint2;
                    pt2 = pLst1[j] as bspPoint2;
                    if (pt1.x > pt2.x || (pt1.x == pt2.x && pt1.y > pt2.y))
                    {
                        ptTmp = pt1;
                        pLst1[i] = pLst1[j];
                        pLst1[j] = ptTmp;
                    }
                }
            }
            #endregion
            // The midpoint of each piece between consecutive contacts must be inside. With no
            // contacts nothing is tested and the result is true. A vertex added twice gives a
            // midpoint on the boundary, which PointInGeometry accepts.
            for (int i = 0; i < pLst1.Count - 1; i++)
            {
                pt1 = pLst1[i] as bspPoint2;
                pt2 = pLst1[i + 1] as bspPoint2;
                ptTmp = new bspPoint2((pt1.x + pt2.x) / 2, (pt1.y + pt2.y) / 2);
                if (!PointInGeometry(ptTmp, geom))
                    return false;
            }
            return true;
        }
        //判断线段是否相交
        public static bool SegmentIntersected(bspPoint2 s1, bspPoint2 e1, bspPoint2 s2, bspPoint2 e2)
        {
            // Requires box overlap and straddling in both directions, all inclusive, so a shared
            // endpoint or collinear overlap counts. For example, (0,0)-(2,2) and (2,2)-(3,0)
            // return true.
            if (Math.Max(s1.x, e1.x) >= Math.Min(s2.x, e2.x)
                     && Math.Max(s2.x, e2.x) >= Math.Min(s1.x, e1.x)
                     && Math.Max(s1.y, e1.y) >= Math.Min(s2.y, e2.y)
                     && Math.Max(s2.y, e2.y) >= Math.Min(s1.y, e1.y)
                     && multi(s2, e1, s1) * multi(e1, e2, s1) >= 0
                     && multi(s1, e2, s2) * multi(e2, e1, s2) >= 0)
                return true;
            return false;
        }

        public static bool SegmentIntersected(IPoint s1, IPoint e1, IPoint s2, IPoint e2)
        {
            // The same inclusive test on ArcGIS points.
            if (Math.Max(s1.X, e1.X) >= Math.Min(s2.X, e2.X)
                     && Math.Max(s2.X, e2.X) >= Math.Min(s1.X, e1.X)
                     && Math.Max(s1.Y, e1.Y) >= Math.Min(s2.Y, e2.Y)
                     && Math.Max(s2.Y, e2.Y) >= Math.Min(s1.Y, e1.Y)
                     && multi(s2, e1, s1) * multi(e1, e2, s1) >= 0
                     && multi(s1, e2, s2) * multi(e2, e1, s2) >= 0)
                return true;
            return false;
        }

        public static bool GeometryContain(bspGeometry baseGeom, bspGeometry compGeom)
        {
            bspPoint2 pt1, pt2;
            ArrayList pLst = compGeom.PointCollection;
            // compGeom is inside when every one of its edges passes SegmentInGeometry against
            // baseGeom.
            for (int i = 0; i < pLst.Count - 1; i++)
            {
                pt1 = pLst[i] as bspPoint2;
                pt2 = pLst[i + 1] as bspPoint2;
                if (!SegmentInGeometry(pt1, pt2, baseGeom))
                    return false;
            }
            return true;
        }

        public static bool GeometryDisjoint(bspGeometry baseGeom, bspGeometry compGeom)
        {
            // The edge test runs first. Any contact rules out disjointness, and PointInGeometry
            // would also report boundary vertices as inside.
            if (GeometryIntersect(baseGeom, compGeom))
                return false;
            bspPoint2 pt1;
            ArrayList pLst = compGeom.PointCollection;
            for (int i = 0; i < pLst.Count - 1; i++)
            {
                pt1 = pLst[i] as bspPoint2;
                if (PointInGeometry(pt1, baseGeom))
                    return false;
            }
            return true;
        }

        public static bool GeometryIntersect(bspGeometry geom1,bspGeometry geom2)
        {
            // Tests every edge pair, n×m calls in all. Only edges are compared, so a polygon lying
            // wholly inside the other without touching returns false.
            ArrayList pLst = geom1.PointCollection.Clone() as ArrayList;
            ArrayList pLst2 = geom2.PointCollection.Clone() as ArrayList;
            bspPoint2 pt11, pt12, pt21, pt22;
            for (int i = 0; i < pLst.Count - 1; i++)
            {
                pt11 = pLst[i] as bspPoint2;
                pt12 = pLst[i + 1] as bspPoint2;
                for (int j = 0; j < pLst2.Count - 1; j++)
                {
                    pt21 = pLst2[j] as bspPoint2;
                    pt22 = pLst2[j + 1] as bspPoint2;
                    if (SegmentIntersected(pt11, pt12, pt21, pt22))
                        return true;
                }
            }
            return false;
        }



        //计算一个几何与其他几何的交点
        public static ArrayList GeometryLineIntersection(bspLine baseLine, bspGeometry cmpGeom)
        {
            ArrayList interList = new ArrayList();
            ArrayList pLst = cmpGeom.PointCollection.Clone() as ArrayList;
            for (int i = 0; i < pLst.Count - 1; i++)
            {
            }

            return interList;
        }

        //求射线方程与绘制相关参数
        public static void lineEquation(bspPoint2 origPt,bspPoint2 directPt,out double A,out double B,out double C)
        {
            // Gives the coefficients of A·x+B·y+C=0 through both points. Here C has the opposite
            // sign to the C in getLineIntersection. For example, (0,0) to (1,0) gives A 0, B −1, C
            // 0.
            double xOri = origPt.x;
            double yOri = origPt.y;
            double xDir = directPt.x;
            double yDir = directPt.y;
            A = yDir - yOri;
            B = xOri - xDir;
            C = xDir * yOri - xOri * yDir;
        }

        private static double get2PtDist(bspPoint2 pt1, double x, double y)
        {
            // Euclidean distance from pt1 to (x,y).
            return Math.Sqrt(Math.Pow(pt1.x - x, 2) + Math.Pow(pt1.y - y, 2));
        }

        private static double get2PtDist(bspPoint2 pt1, bspPoint2 pt2)
        {
            return Math.Sqrt(Math.Pow(pt1.x - pt2.x, 2) + Math.Pow(pt1.y - pt2.y, 2));
        }

        //求点到线段的投影
        public static void PointProjectionOnLine(bspPoint2 fromPt, bspPoint2 toPt, bspPoint2 inPt,out double x,out double y )
        {
            double xOri = fromPt.x;
            double yOri = fromPt.y;
            double xDir = toPt.x;
            double yDir = toPt.y;
            x = 0;
            y = 0;
            // Horizontal and vertical lines are handled before the slope is formed, because a
            // vertical line would divide by zero. A zero-length line falls into the horizontal
            // case and returns (inPt.x, yOri).
            if (yOri == yDir)
            {
                y = yOri;
                x = inPt.x;
                return;
            }
            if(xOri == xDir){
                x = xOri;
                y = inPt.y;
                return ;
            }
            // Foot of the perpendicular on the line y = yOri + k(x−xOri). For example, line
            // (0,0)-(2,2) and point (2,0) give k 1, x (2−0+0+0)/2 = 1 and y 1.
            double k=(yDir-yOri)/(xDir-xOri);
            x = (inPt.x - k * yOri + k * k * xOri + k * inPt.y) / (1.0 + k * k);
            y = yOri + k * (x - xOri);
        }


        public static bool PointProjectOnSegment(bspPoint2 fromPt, bspPoint2 toPt, bspPoint2 inPt,out double x,out double y)
        {
            PointProjectionOnLine(fromPt, toPt, inPt, out x, out y);
            double xOri = fromPt.x;
            double yOri = fromPt.y;
            double xDir = toPt.x;
            double yDir = toPt.y;
            // The projection already lies on the line, so being inside the endpoints' box is the
            // same as lying between them.
            return (x >= Math.Min(xOri, xDir) && x <= Math.Max(xOri, xDir) && y >= Math.Min(yOri, yDir) && y <= Math.Max(yOri, yDir));
        }

        //点到线的距离
        public static double PointDistance2Segment(bspPoint2 fromPt, bspPoint2 toPt, bspPoint2 inPt)
        {
            
            double xPrj = 0;
            double yPrj = 0;
            PointProjectionOnLine(fromPt, toPt, inPt, out xPrj, out yPrj);
            double xOri = fromPt.x;
            double yOri = fromPt.y;
            double xDir = toPt.x;
            double yDir = toPt.y;
            //是否落在Segment上
            if (xPrj >= Math.Min(xOri, xDir) && xPrj <= Math.Max(xOri, xDir) && yPrj >= Math.Min(yOri, yDir) && yPrj <= Math.Max(yOri, yDir))
                return get2PtDist(inPt, xPrj, yPrj);
            // Otherwise the nearest endpoint is used. For example, segment (0,0)-(2,0) and point
            // (3,4): the foot (3,0) lies beyond the segment, the endpoint distances are 5 and
            // √17≈4.12, and 4.12 is returned.
            return Math.Min(get2PtDist(inPt,xOri,yOri),get2PtDist(inPt,xDir,yDir));
        }

        public static double PointDistance2Segment(bspPoint2 fromPt, bspPoint2 toPt, bspPoint2 inPt,out bspPoint2 outPt)
        {
            outPt = null;
            double xPrj = 0;
            double yPrj = 0;
            PointProjectionOnLine(fromPt, toPt, inPt, out xPrj, out yPrj);
            double xOri = fromPt.x;
            double yOri = fromPt.y;
            double xDir = toPt.x;
            double yDir = toPt.y;
            //是否落在Segment上
            if (xPrj >= Math.Min(xOri, xDir) && xPrj <= Math.Max(xOri, xDir) && yPrj >= Math.Min(yOri, yDir) && yPrj <= Math.Max(yOri, yDir))
            {
                outPt = new bspPoint2(xPrj, yPrj);
                return get2PtDist(inPt, xPrj, yPrj);
            }
            double dist1 = get2PtDist(inPt, xOri, yOri);
            double dist2 = get2PtDist(inPt, xDir, yDir);
            // On equal distances, fromPt is returned.
            if (dist1 > dist2)
            {
                outPt = new bspPoint2(xDir, yDir);
                return dist2;
            }
            outPt = new bspPoint2(xOri, yOri);
            return dist1;
        }

        //返回距离几何最近的距离

        public static double ReturnDistance(bspGeometry sourceGeom, bspPoint2 inPt)
        {
            double minDist = 0;//返回距离
            // 999999999 is returned unchanged when the collection has fewer than two points.
            double retDist = 999999999;
            bspPoint2 frmPt, toPt;
            ArrayList pLst = sourceGeom.PointCollection;
            for (int i = 0; i < pLst.Count - 1; i++)
            {
                frmPt = pLst[i] as bspPoint2;
                toPt = pLst[i+1] as bspPoint2;
                minDist = PointDistance2Segment(frmPt, toPt, inPt);
                if (retDist > minDist)
                    retDist = minDist;
            }
            return retDist;
        }

        public static double ReturnDistanceAndPoint(bspGeometry sourceGeom, bspPoint2 inPt,out bspPoint2 outPt)
        {
            double minDist = 0;//返回距离
            double retDist = 999999999;
            outPt = null;
            bspPoint2 tmpOutPt;
            bspPoint2 frmPt, toPt;
            ArrayList pLst = sourceGeom.PointCollection;
            for (int i = 0; i < pLst.Count - 1; i++)
            {
                frmPt = pLst[i] as bspPoint2;
                toPt = pLst[i + 1] as bspPoint2;
                minDist = PointDistance2Segment(frmPt, toPt, inPt,out tmpOutPt);
                // The strict comparison keeps the earliest edge on ties. outPt stays null when
                // there are no edges.
                if (retDist > minDist)
                {
                    retDist = minDist;
                    outPt = tmpOutPt;
                }
            }
            return retDist;
        }

        //判断点在直线的什么部分
        public static bool rightSide(bspLine sourceLine,bspPoint2 inPt)
        {
            double A, B, C;
            lineEquation(sourceLine.frompoint, sourceLine.topoint, out A, out B, out C);
            // Positive means inPt lies to the right of the line going from frompoint to topoint;
            // points on the line give false. For example, (0,0)→(1,0) and point (0,−1) give 0+1+0
            // = 1, so the result is true.
            double tmp = A * inPt.x + B * inPt.y + C;
            return tmp > 0;
        }

        /// <summary>
        ///  返回三个点中间的夹角
        /// </summary>
        /// <param name="firPt">左端</param>
        /// <param name="secPt">中间</param>
        /// <param name="trdPt">右端</param>
        public static double ThreePtAngle(bspPoint2 firPt, bspPoint2 secPt, bspPoint2 trdPt)
        {
            double dx1 = firPt.x - secPt.x;
            double dy1 = firPt.y - secPt.y;
            double dx2 = trdPt.x - secPt.x;
            double dy2 = trdPt.y - secPt.y;
            // Angle at secPt from the dot product, between 0 and 180 degrees. For example,
            // (1,0),(0,0),(0,1) gives 90. A zero-length arm divides by zero and gives NaN.
            double cos = (dx1 * dx2 + dy1 * dy2) / (Math.Sqrt(dx1 * dx1 + dy1 * dy1) * Math.Sqrt(dx2 * dx2 + dy2 * dy2));
            return Math.Acos(cos)*180.0/Math.PI;
        }

        public static void convexHull(ArrayList ptList)
        {
        }


        //射线交点的方法
        public static bool rayObjIntersect2(bspRay ray, bspGeometry obj, out bspPoint2 interPt)
        {
            // Each edge becomes A1·x+B1·y=C1 and is solved against the ray's line A, B, C. A hit
            // is kept only when −B·x+A·y−RHSInit is positive, the same ahead-of-origin test
            // RaySegmentIntersected uses.
            interPt = null;
            double A = ray.A;
            double B = ray.B;
            double C = ray.C;
            double xOrig = ray.xOrig;
            double yOrig = ray.yOrig;
            double x, y;
            double RHSInit = A * yOrig - B * xOrig;
            double tmpRHS;
            bspPoint2 ptK=null;
            bspPoint2 ptL = null;
            bspPoint2 tmpPt = null;
            ArrayList pLst = obj.PointCollection;
            for (int i = 0; i < pLst.Count - 1; i++)
            {
                ptK = pLst[i] as bspPoint2;
                ptL = pLst[i+1] as bspPoint2;

                double A1=ptL.y-ptK.y;
                double B1=ptK.x - ptL.x;
                double C1 = ptK.x * ptL.y - ptL.x * ptK.y;

                // Skips edges whose ends lie strictly on the same side of the line through
                // ray.origin and ray.direction.
                if (multi(ptK, ray.direction, ray.origin) * multi(ray.direction, ptL, ray.origin) < 0)
                    continue;
                double cR = A1 * B - A * B1;
                //判断是否是平行的
                if (cR == 0)
                {
                    // A parallel edge that passed the side test lies on the ray's line. K is
                    // offered if it is ahead of the origin, otherwise L, so at most one endpoint
                    // per edge is considered.
                    tmpRHS = -B * ptK.x + A * ptK.y - RHSInit;
                    if (tmpRHS > 0)
                    {
                        tmpPt = new bspPoint2(ptK.x, ptK.y);
                        changePts(ray.origin, ref interPt, ref tmpPt);
                        continue;
                    }
                    tmpRHS = -B * ptL.x + A * ptL.y - RHSInit;
                    if (tmpRHS <= 0)
                        continue;
                    tmpPt = new bspPoint2(ptL.x, ptL.y);
                    changePts(ray.origin, ref interPt, ref tmpPt);
                    continue;
                }
                // Cramer's rule for the crossing point of the edge's line and the ray's line.
                x = (C1 * B - C * B1) / cR;
                y = (A1 * C - A * C1) / cR;
                tmpRHS = -B * x + A * y - RHSInit;
                if (tmpRHS <= 0)
                    continue;
                tmpPt = new bspPoint2(x, y);
                changePts(ray.origin, ref interPt, ref tmpPt);

            }
            if (interPt == null)
                return false;

            return true;
        }

        /// <summary>
        /// Replaces sourcePt with targetPt when sourcePt is null or targetPt is strictly nearer
        /// refPt, and returns whether it did. A null target is ignored, and ties keep the earlier
        /// point.
        /// </summary>
        private static bool changePts(bspPoint2 refPt,ref bspPoint2 sourcePt,ref bspPoint2 targetPt)
        {
            if (targetPt == null)
                return false;
            if (sourcePt == null)
            {
                sourcePt = targetPt;
                return true;
            }
            if (get2PtDist(refPt, sourcePt) > get2PtDist(refPt, targetPt))
            {
                sourcePt = targetPt;
                return true;
            }
            return false;
        }
    }
}
