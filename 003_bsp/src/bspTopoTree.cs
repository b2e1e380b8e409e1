/*
 * Builds a two-way spatial subdivision over a rectangular extent and files geometries into its
 * cells by bounding-box overlap. InitTopoTree must run first: it stores the geometry list, builds
 * the envelope ring and creates a root node that holds every list position. BuildTopoTree then
 * splits a node's plane into front and back halves, sorts the node's geometries into them and
 * recurses. Child nodes store each geometry's FID, and the next level reads that value back as a
 * position in m_BSPGeometryList, so FIDs must match list positions.
 */
using System;
using System.Collections;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace AxialGenerator
{
    class bspTopoTree
    {
        //MaxDepth定义了树的最大深度
        private int MaxDepth = 6;
        //MaxListLength定义了叶子节点的表项最大值。当包含的数据量不大于该值时则停止树的生长
        private int MaxListLength = 1;
        /// <summary>
        /// Shared geometry list. The geomList of every node holds positions into this list.
        /// </summary>
        public ArrayList m_BSPGeometryList=null;
        public bspGeometry pEnvGeom = null;
        public bspNode root = null;
        /// <summary>
        /// Only the depth limit is configurable; MaxListLength keeps its value of 1.
        /// </summary>
        public bspTopoTree(int maxdepth)
        {
            MaxDepth = maxdepth;
        }
        //构造拓扑树
        public bspNode InitTopoTree(System.Collections.ArrayList bspSkeletonList, double minx, double miny, double maxx, double maxy)
        {
            // The root plane spans the whole extent and starts on the X axis. How the child planes
            // are oriented is decided inside getSubPlane.
            bspPlane plane = new bspPlane(bspAxis.X_axis, new bspPoint2(minx, miny), new bspPoint2(maxx,maxy));
            m_BSPGeometryList = bspSkeletonList;
            pEnvGeom = getEnvGeom(minx, miny, maxx, maxy);
            ArrayList rootList = new ArrayList();
            // The root holds positions 0 to Count−1, so three geometries give [0,1,2]. An empty
            // input gives an empty root list.
            for (int i = 0; i < m_BSPGeometryList.Count; i++)
                rootList.Add(i);
            root = new bspNode(plane, rootList);
            return root;
        }

        private bspGeometry getEnvGeom(double minx,double miny,double maxx,double maxy)
        {
            bspGeometry pGeom = new bspGeometry();
            // An FID of −1 can never be a list position, so the envelope cannot be mistaken for an
            // input geometry.
            pGeom.FID = -1;
            bspPoint2 pt1 = new bspPoint2(minx,miny);
            bspPoint2 pt2 = new bspPoint2(maxx, miny);
            bspPoint2 pt3 = new bspPoint2(maxx, maxy);
            bspPoint2 pt4 = new bspPoint2(minx, maxy);
            pGeom.minPt = pt1;
            pGeom.maxPt = pt3;
            // The first corner is added again to close the ring, because the geometry helpers walk
            // vertices in consecutive pairs.
            pGeom.PointCollection.Add(pt1);
            pGeom.PointCollection.Add(pt2);
            pGeom.PointCollection.Add(pt3);
            pGeom.PointCollection.Add(pt4);
            pGeom.PointCollection.Add(pt1);
            return pGeom;
        }
        //构建拓扑树
        public void BuildTopoTree(bspNode treeNode, int depth)
        {
            ArrayList gLst = treeNode.geomList;
            bspPlane plane = treeNode.plane;
            bspPlane planeFront, planeBack;
            plane.getSubPlane(out planeFront, out planeBack);
            ArrayList frontLst = new ArrayList();
            ArrayList backLst = new ArrayList();
            bspNode frontNode = new bspNode(planeFront, frontLst);
            bspNode backNode = new bspNode(planeBack, backLst);
            bspGeometry geom;
            // Entries are boxed values in an ArrayList, hence Convert.ToInt32. A geometry whose
            // box spans the split goes into both children, so the two counts can add up to more
            // than the parent's.
            for (int i = 0; i < gLst.Count; i++)
            {
                geom = m_BSPGeometryList[Convert.ToInt32(gLst[i])] as bspGeometry;
                //判断几何与节点是否相交
                if (geomInterNode(geom, frontNode))
                    frontLst.Add(geom.FID);
                if (geomInterNode(geom, backNode))
                    backLst.Add(geom.FID);
            }
            frontNode.geomList = frontLst;
            backNode.geomList = backLst;
            treeNode.front = frontNode;
            treeNode.back = backNode;
            // Starting at depth 0 with MaxDepth 6, calls run with depth 0 to 5, which gives at
            // most six levels below the root. A child holding 0 or 1 geometries stays a leaf
            // because MaxListLength is 1.
            depth +=1;
            if (frontLst.Count > MaxListLength && depth < MaxDepth)
            {
                BuildTopoTree(frontNode, depth);
            }
            if (backLst.Count > MaxListLength && depth < MaxDepth)
            {
                BuildTopoTree(backNode, depth);
            }
        }

        private bspNode pointAtNode(bspPoint2 inPt)
        {
            return null;
        }

        private bool geomInterNode(bspGeometry geom,bspNode node)
        {
            // The comparisons are closed, so a box that only touches the node's edge still counts,
            // for example a node with XMax 10 and a geometry with minPt.x 10.
            if (node.plane.XMin > geom.maxPt.x || node.plane.XMax < geom.minPt.x)
                return false;
            if (node.plane.YMin > geom.maxPt.y || node.plane.YMax < geom.minPt.y)
                return false;
            return true;
        }

        public ArrayList pointTouchTree(bspPoint2 inPt)
        {
            return null;
        }

        public ArrayList geometryIntersectTree(bspGeometry inGeom)
        {
            return null;
        }
    }
}
