using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SpatialAnalyst;
using ESRI.ArcGIS.DataSourcesFile;

namespace AxialGenerator
{
    /// <summary>
    /// Space-partitioning tree over line geometries: nodes hold index lists into bspGeometryList,
    /// and rays are traced through the leaves to find the nearest line they cross.
    /// </summary>
    public class bspTree
    {
        private const double precision = 0.00000001;
        private int MaxDepth=6; // maximum depth allowed when dividing the space into smaller pieces. this constrain can be configured  
        private int MaxListLength=1; // if the geometry list of a certain node contains no more than (=<) MaxListLength lines, then this node will not be divided further. 
        public bspGeometry bspEnvGeom = null; // Enveloped Geometry for all features in the dataset   
        public ArrayList bspGeometryList=null; // store all the featrues by geometry into an ArrayList   
        public bspNode root = null; // root node of the bspTree  
        public IActiveView pAct;  

        //constructor
        public bspTree(int maxdepth, IActiveView av)
        {
            MaxDepth = maxdepth;
            pAct = av;
        }

        //calculate the enveloped bspGeometry, build the geometryList and initialize the root node
        public bspNode InitTree(IFeatureClass pFeatCls)
        {
            bspEnvGeom = getEnvGeom(pFeatCls);   // initialize the enveloped geometry of the data set    
            double envMinx = bspEnvGeom.minPt.x;
            double envMiny = bspEnvGeom.minPt.y;
            double envMaxx = bspEnvGeom.maxPt.x;
            double envMaxy = bspEnvGeom.maxPt.y;
            // The root plane uses the buffered envelope's corners exactly, which rayBoxIntersect
            // relies on to match envelope hits to box edges.
            bspPlane plane = new bspPlane(bspAxis.X_axis, new bspPoint2(envMinx, envMiny), new bspPoint2(envMaxx, envMaxy));
            
            // The list is loaded only when empty, so a later call with another feature class keeps
            // the earlier geometries.
            if(bspGeometryList==null)
                bspGeometryList = getGeometryList(pFeatCls);   // initialize the geometry list
            // Nodes store indices into bspGeometryList, not FIDs; the root starts with every
            // index.
            ArrayList geomList = new ArrayList();
            for (int j = 0; j < bspGeometryList.Count; j++ )
                geomList.Add(j);

            //create bspTree root node with plane and geomList 
            root = new bspNode(plane, geomList);
            return root;
        }

        private bspGeometry getEnvGeom(IFeatureClass pFeatCls)
        {
            double bufferLeng = 0.1;   // 1/10 of the minmum edge of envelop of all features
            IEnvelope envelop = (pFeatCls as IGeoDataset).Extent;
            // Example: a 200 x 50 extent gives 50 * 0.1 = 5; a 5 x 8 extent gives 0.5, which the
            // next line raises to 1. The margin keeps features on the data extent inside the root
            // box.
            bufferLeng = Math.Min(envelop.Height, envelop.Width) * bufferLeng;
            if (bufferLeng < 1) bufferLeng = 1;
            bspGeometry bspEnvelop = new bspGeometry();
            bspEnvelop.FID = -1;
            bspPoint2 ptMin, ptSE, ptMax, ptWN;
            ptMin = new bspPoint2(envelop.XMin - bufferLeng, envelop.YMin - bufferLeng);
            ptSE = new bspPoint2(envelop.XMax + bufferLeng, envelop.YMin - bufferLeng);
            ptMax = new bspPoint2(envelop.XMax + bufferLeng, envelop.YMax + bufferLeng);
            ptWN = new bspPoint2(envelop.XMin - bufferLeng, envelop.YMax + bufferLeng);
            bspEnvelop.minPt = ptMin;
            bspEnvelop.maxPt = ptMax; 
            // Five points, the last repeating the first, close the ring for rayObjIntersect2,
            // which walks point pairs; minPt and maxPt are set because node tests read only those.
            bspEnvelop.PointCollection.Add(ptMin);
            bspEnvelop.PointCollection.Add(ptSE);
            bspEnvelop.PointCollection.Add(ptMax);
            bspEnvelop.PointCollection.Add(ptWN);
            bspEnvelop.PointCollection.Add(ptMin);
            return bspEnvelop;
        }

        public static ArrayList getGeometryList(IFeatureClass pFeatCls)
        {
            ArrayList geomList = new ArrayList();
            IFeatureCursor pFeatCursor=pFeatCls.Search(null,false);
            IPoint ipoint = null;
            IPointCollection ipointcol = null;
            bspGeometry bspLine = null;
            IFeature pFeature = pFeatCursor.NextFeature();
            while (pFeature != null)
            {
                bspLine = new bspGeometry();
                bspLine.FID = pFeature.OID;
                // The feature extent becomes minPt and maxPt, which is all BuildTree uses to place
                // the line.
                bspLine.minPt = new bspPoint2(pFeature.Extent.XMin, pFeature.Extent.YMin);
                bspLine.maxPt = new bspPoint2(pFeature.Extent.XMax, pFeature.Extent.YMax);
                // Shapes must implement IPointCollection; otherwise the cast gives null and the
                // loop below throws.
                ipointcol = pFeature.ShapeCopy as IPointCollection;
                for (int i = 0; i < ipointcol.PointCount; i++)
                {
                    ipoint = ipointcol.get_Point(i);
                    bspLine.PointCollection.Add(new bspPoint2(ipoint.X,ipoint.Y));
                }
                geomList.Add(bspLine);
                pFeature = pFeatCursor.NextFeature();
            }
            return geomList;
        }

        /// <summary>
        /// Overload for geometries already in memory: the list is kept by reference, and both the
        /// root plane and the envelope are widened by 5 on each side.
        /// </summary>
        public bspNode InitTree(ArrayList bspGeomList, double minx, double miny, double maxx, double maxy)
        {
            int buffer = 5;
            bspPlane bspPlane = new bspPlane(bspAxis.X_axis, new bspPoint2(minx - buffer, miny - buffer), new bspPoint2(maxx + buffer, maxy + buffer));
            bspGeometryList = bspGeomList;
            bspEnvGeom = getEnvGeom(minx - buffer, miny - buffer, maxx + buffer, maxy + buffer);   // initialize the enveloped geometry of the data set    
            ArrayList geomList = new ArrayList();
            for (int j = 0; j < bspGeometryList.Count; j++)
                geomList.Add(j);
            
            //create bspTree root node with plane and geomList 
            root = new bspNode(bspPlane, geomList);
            return root;
        }
        private bspGeometry getEnvGeom(double minx, double miny, double maxx, double maxy)
        {
            // Zero because the caller has already widened the bounds by 5; the envelope must
            // coincide with the root plane.
            int buffer = 0;  
            bspGeometry bspEnvelop = new bspGeometry();
            bspEnvelop.FID = -1; 
            bspPoint2 ptMin = new bspPoint2(minx - buffer, miny - buffer);
            bspPoint2 ptSE = new bspPoint2(maxx + buffer, miny - buffer);
            bspPoint2 ptMax = new bspPoint2(maxx + buffer, maxy + buffer);
            bspPoint2 ptWN = new bspPoint2(minx - buffer, maxy + buffer);
            bspEnvelop.minPt = ptMin;
            bspEnvelop.maxPt = ptMax; 
            bspEnvelop.PointCollection.Add(ptMin);
            bspEnvelop.PointCollection.Add(ptSE);
            bspEnvelop.PointCollection.Add(ptMax);
            bspEnvelop.PointCollection.Add(ptWN);
            bspEnvelop.PointCollection.Add(ptMin);
            return bspEnvelop;
        }

        //build the bspTree
        public void BuildTree(bspNode treeNode, int depth)
        {
            // Always splits the node it is given and creates both children, even empty ones, so
            // every inner node has front and back.
            ArrayList geomList = treeNode.geomList;
            bspPlane plane = treeNode.plane;
            bspPlane frontPlane, backPlane;
            plane.getSubPlane(out frontPlane, out backPlane);
            ArrayList frontNodeGeomList = new ArrayList();
            ArrayList backNodeGeomList = new ArrayList();
            bspNode frontNode = new bspNode(frontPlane, frontNodeGeomList);
            bspNode backNode = new bspNode(backPlane, backNodeGeomList);
            bspGeometry bspLine;
            for (int i = 0; i < geomList.Count; i++)
            {
                string type = bspGeometryList[Convert.ToInt32(geomList[i])].GetType().ToString();
                bspLine = bspGeometryList[Convert.ToInt32(geomList[i])] as bspGeometry;
                
                // A geometry goes to each child its envelope overlaps, touching edges included, so
                // one line can sit in several leaves.
                if(geomInNode(bspLine, frontNode))
                    frontNodeGeomList.Add(geomList[i]);
                if (geomInNode(bspLine, backNode))
                    backNodeGeomList.Add(geomList[i]);
            }
            frontNode.geomList = frontNodeGeomList;
            backNode.geomList = backNodeGeomList;
            treeNode.front = frontNode;
            treeNode.back = backNode;

            // depth is the children's level: called on the root with 0 and MaxDepth 6, the deepest
            // children are at level 6. Nodes with no more than MaxListLength geometries stay
            // leaves.
            depth ++;
            if(frontNodeGeomList.Count > MaxListLength && depth<MaxDepth)
            {
                BuildTree(frontNode, depth);
            }
            if (backNodeGeomList.Count > MaxListLength && depth<MaxDepth)
            {
                BuildTree(backNode, depth);
            }
        }
        
        //break and tell which feature is broken
        public bool rayTreeIntersect(bspRay ray, bspNode rootNode, out bspPoint2 interPt, out bspGeometry interObj)
        {
            interPt = null;
            interObj = null;
            double dist = 0;
            double max = 0, min = 0;
            ArrayList stack = new ArrayList();
            bspNode farChild = null;    // exploring node
            bspNode nearChild = null;
            bspNode currentNode = rootNode;
            // min and max are the distances along unitVector where the ray crosses the root box;
            // min is measured from the origin too, so it is normally negative when the origin lies
            // inside.
            if (!rayBoxIntersect(ray, rootNode.plane, out min, out max))
            {
                return false;
            }
            while (currentNode != null)
            {
                /* "Traversal" loop */
                while (!leaf(ref currentNode))
                {

                    /* Find distance from origin to splitting plane */
                    dist = distToDivisionPlane(ray, currentNode);

                    /* Find which of the 2 children nodesthe origin pt is in
                       Puts it at node NEAR (pKD->below or  pKD->above)
                       And the other (FAR) afterwards (n'est-ce pas?) */
                    getChild(currentNode, ray.origin, out nearChild, out farChild);

                    if (dist == 0.0)   /* origin on the split plane: only the child the ray heads into (front is the min side) */
                        currentNode = (currentNode.plane.axis == bspAxis.X_axis ? ray.unitVector.x : ray.unitVector.y) < 0 ? currentNode.front : currentNode.back;
                    else if (dist > max || dist < 0.0)
                        currentNode = nearChild;   /* 2 Near node is needed */
                    else
                        if (dist < min)
                            currentNode = farChild; /* 3 Here only Far node is needed */
                        else
                        {   /* 4 We need both nodes */
                            // The far child spans the ray from the split to the current exit, so
                            // it is saved with (dist, max) and visited after the near child. The
                            // stack is last-in-first-out, so the most recently split far child
                            // comes back first.
                            push(ref stack, farChild, dist, max);       /* Far node "timestamp" */
                            currentNode = nearChild;    /* Explore the near node */
                            // The near child ends at the split, so its exit distance shrinks to
                            // dist.
                            max = dist;
                        } /* Of if; split closer; split on achs         */
                } /*while*/

                /* "Action" loop */
                if (rayNodeObjectsIntersect(ray, currentNode, ref interPt, ref interObj))
                    if (pointInNode(interPt, currentNode))
                        return true;
                // A hit counts only if it lies in the current leaf (0.001 tolerance). A line sits
                // in every leaf its envelope overlaps, so a hit beyond this cell could hide a
                // nearer one in a leaf not yet visited. Otherwise the latest far child resumes,
                // its split distance becoming min; an empty stack sets currentNode to null and
                // ends the loop with false.
                pop(ref stack, ref currentNode, ref min, ref max);

            }/*while */
            return false;
        }

        private bool rayNodeObjectsIntersect(bspRay ray, bspNode node, ref bspPoint2 InterPt, ref bspGeometry InterGeom)
        {
            bspGeometry tempGeom = null;
            bspPoint2 tempPt = null;
            for (int i = 0; i < node.geomList.Count; i++)
            {
                tempGeom = bspGeometryList[Convert.ToInt32(node.geomList[i])] as bspGeometry;
                if (rayObjIntersect2(ray, tempGeom, out tempPt))
                {
                    if (changePts(ray.origin, ref InterPt, ref tempPt))
                        InterGeom = tempGeom;
                }
            }
            // InterPt is passed by ref and may already hold a point from an earlier leaf, so true
            // means a point is held after the call, not necessarily one found in this node.
            if (InterPt != null) 
            {
                return true;
            }
            else return false;
        }

        /* Push stack entry
           Stack Entry -> (node,dist,max) (parallel array)
                                                       */
        private void push(ref ArrayList stackList, bspNode farChildNode, double dist, double max)
        {
            ArrayList arrList = new ArrayList(); 
            arrList.Add(farChildNode);
            arrList.Add(dist); 
            arrList.Add(max);
            stackList.Add(arrList);  
        }

        /* Pop stack entry
           Stack Entry -> (node,dist,max) (see push)
                                                       */
        private void pop( ref ArrayList stackList, ref bspNode currentNode, ref double dist, ref double max)
        {
            int index = stackList.Count;
            if (index==0)
            {
                currentNode = null;
            }
            else
            {
                ArrayList endList = stackList[index-1] as ArrayList;
                currentNode = endList[0] as bspNode;
                dist = Convert.ToDouble(endList[1]);
                max = Convert.ToDouble(endList[2]);
                stackList.RemoveAt(index - 1);
            }
        }

        /* Determine which child to 
         * explore first 
         * nothing to do with NEAR FAR concept
                    */
        private void getChild(bspNode currentNode, bspPoint2 originPt, out bspNode nearChild, out bspNode farChild)
        {
            nearChild = null;
            farChild = null;
            double value = currentNode.plane.value;
            // An origin exactly on the split value is treated as lying on the front side.
            if (currentNode.plane.axis == bspAxis.X_axis)
            {
                if (value >= originPt.x)
                {
                    nearChild = currentNode.front;
                    farChild = currentNode.back;
                }
                else
                {
                    farChild = currentNode.front; 
                    nearChild = currentNode.back;
                }
            }
            else
            {
                if (value >= originPt.y)
                {
                    nearChild = currentNode.front;
                    farChild = currentNode.back; 
                }
                else
                {
                    farChild = currentNode.front;
                    nearChild= currentNode.back;
                }
            }
        }
        
        //judge if a node is leaf node
        private bool leaf(ref bspNode node)
        {
            // Checking front alone is enough because BuildTree always sets front and back
            // together.
            return node.front == null ? true : false;
        }
        // distance to its parent node's division plane
        public double distToDivisionPlane(bspRay ray, bspNode node)
        {
            // A zero unit vector component (ray parallel to the split) gives plus or minus
            // Infinity, so traversal takes only the near child; with the origin also on the split
            // it gives NaN, which fails every comparison and falls to the branch that visits both
            // children.
            double boxDist = 0;
            bspPlane plane = node.plane;
            if (plane.axis == bspAxis.X_axis)
                boxDist = (plane.value - ray.origin.x) / ray.unitVector.x;
            else
                if (plane.axis == bspAxis.Y_axis)
                    boxDist = (plane.value - ray.origin.y) / ray.unitVector.y;
            return boxDist;
        }

        //get the distance uinit vector adusted distances (dist1, dist2) between ray origin and entering and exiting pt of a node
        private bool rayBoxIntersect(bspRay ray, bspPlane planebox, out double min, out double max)
        {
            min = 0;
            max = 0;
            bspPoint2 interPt; 
            double precision = 0.001;
            // The exit is found against bspEnvGeom and then matched to an edge of planebox within
            // 0.001. Both InitTree overloads build the root plane from the same corners as
            // bspEnvGeom, so an edge matches; if none does, the distance stays 0.
            if (!rayObjIntersect2(ray, bspEnvGeom, out interPt))
                return false;
            
            // intersect with the envelop
            if (Math.Abs(interPt.x - planebox.XMin) < precision) 
                max = (planebox.XMin - ray.origin.x) / ray.unitVector.x;
            else if (Math.Abs(interPt.x - planebox.XMax) < precision)
                max = (planebox.XMax - ray.origin.x) / ray.unitVector.x;
            else if (Math.Abs(interPt.y - planebox.YMin) < precision)
                max = (planebox.YMin - ray.origin.y) / ray.unitVector.y;
            else if (Math.Abs(interPt.y - planebox.YMax) < precision)
                max = (planebox.YMax - ray.origin.y) / ray.unitVector.y; 
            
            // backwards
            bspRay backRay = new bspRay(ray.xDirect,ray.yDirect , ray.xOrig,  ray.yOrig);
            // backRay is built with the direction and origin coordinates in swapped order; its hit
            // on the envelope gives the other crossing, and min is still measured from ray.origin
            // along ray.unitVector.
            if (!rayObjIntersect2(backRay, bspEnvGeom, out interPt))
                return false;
            if (Math.Abs(interPt.x - planebox.XMin) < precision)
                min = (planebox.XMin - ray.origin.x) / ray.unitVector.x; 
            else if (Math.Abs(interPt.x - planebox.XMax) < precision)
                min = (planebox.XMax - ray.origin.x) / ray.unitVector.x; 
            else if (Math.Abs(interPt.y - planebox.YMin) < precision)
                min = (planebox.YMin - ray.origin.y) / ray.unitVector.y; 
            else if (Math.Abs(interPt.y - planebox.YMax) < precision)
                min = (planebox.YMax - ray.origin.y) / ray.unitVector.y;
            
            return true;
        }

        public bool rayObjIntersect2(bspRay ray, bspGeometry obj, out bspPoint2 interPt) // exit or entrance
        {
            interPt = null;
            double A = ray.A;
            double B = ray.B;
            double C = ray.C;
            double originx = ray.xOrig;     // ray orig refenence with the line
            double originy = ray.yOrig;
            double temp = A * originy - B * originx;     
            double x, y;
            double valueOri = 0;         // store if the previous node is left or right to the ray.   left =>minus, right =>plus
            double value = 0;
            bspPoint2 ptI = null; 
            bspPoint2 ptII = null;
            bspPoint2 interimPt = null;
            ArrayList pointCol = obj.PointCollection;
            // Segments run between consecutive points, so a ring needs its first point repeated at
            // the end, as getEnvGeom does, for the closing edge to be tested.
            for (int p = 0; p < pointCol.Count - 1; p++)
            {
                ptI = pointCol[p] as bspPoint2;
                ptII = pointCol[p+1] as bspPoint2;
                if (cgFunction.multi(ptI, ray.direction, ray.origin) * cgFunction.multi(ray.direction, ptII, ray.origin) < 0)
                    continue;
                double A2 = ptII.y - ptI.y;
                double B2 = ptI.x - ptII.x;
                double C2 = ptI.x * ptII.y - ptII.x * ptI.y;
                // temp2 is zero when the segment's line is parallel to the ray's line; then an
                // endpoint ahead of the origin becomes the candidate, ptI before ptII.
                double temp2 = A2 * B - A * B2;
                if (temp2 == 0)   // A * B1 - A1 * B==0// two solution
                {
                    value = -B * ptI.x + A * ptI.y - temp;
                    if (value <= 0)
                    {
                        value = -B * ptII.x + A * ptII.y - temp;
                        if (value <= 0)
                            continue;
                        interimPt = new bspPoint2(ptII.x, ptII.y);
                        changePts(ray.origin, ref interPt, ref interimPt);
                    }
                    else
                    {
                        interimPt = new bspPoint2(ptI.x, ptI.y);
                        changePts(ray.origin, ref interPt, ref interimPt);
                    }
                }
                else  // B * A1 - A * B!=0 // one solution
                {
                    x = (C2 * B - C * B2) / temp2;
                    y = (A2 * C - A * C2) / temp2;
                    // value equals -B*(x - xOrig) + A*(y - yOrig); only points with value above
                    // zero are kept, so a crossing at or behind the origin never counts.
                    value = -B * x + A * y - temp;
                    if (value <= 0) 
                        continue;
                    interimPt = new bspPoint2(x, y);
                    // changePts keeps whichever candidate is nearest the origin, so the result is
                    // the closest crossing over all segments.
                    changePts(ray.origin, ref interPt, ref interimPt);
                }
            }
            if (interPt != null)
                return true;
            return false;
        }

        public bool rayObjIntersect(bspRay ray, bspGeometry obj, out bspPoint2 interPt) // exit or entrance
        {
            interPt = null;
            if (obj == null)
                return false;
            double A = ray.A;
            double B = ray.B;
            double C = ray.C;
            double originx = ray.xOrig;     // ray orig refenence with the line
            double originy = ray.yOrig;
            double temp = A * originy - B * originx;
            double x, y;
            double value = 0;
            double valueOri =0;         // store if the previous node is left or right to the ray.   left =>minus, right =>plus
            double sideValue = 0;       // position of a point along the ray direction, ahead of the origin =>plus
            bspPoint2 ptI = null; 
            bspPoint2 ptII=null;
            bspPoint2 interimPt = null;
            ArrayList pointCol = obj.PointCollection;
            for (int p = 0; p < pointCol.Count; p++) // for every node in the line
            {
                ptI = pointCol[p] as bspPoint2;
                x = ptI.x;
                y = ptI.y;
                value = A * x + B * y + C;   // right is (+), left is (-)   or    A * x + B * y + C>=0;
                // A vertex exactly on the ray's line is taken directly and resets valueOri to 0,
                // so the segment leaving it cannot also register a crossing.
                if (value == 0)              // the boundary node is on the line(ray)!
                {
                    sideValue = -B * x + A * y - temp;
                    if (sideValue > 0)
                        changePts(ray.origin, ref interPt, ref ptI);
                    ptII = ptI;
                    valueOri = value;
                }
                else              // if ray origin is not on the node, count of the cross times increases.
                {
                    
                    // ptII is the previous vertex; a sign change between it and ptI means the
                    // segment crosses the ray's line.
                    if (ptII != null && value * valueOri < 0)     //  if node ptI and node ptII cross the ray, then the ray cross the line(line segment)
                    {
                        double A1=0, B1=0, C1=0;
                        lineEquation(ptII, ptI, out A1, out B1, out C1);     // transform the two points to line equation;
                        double x1 = 0, y1 = 0;
                        try
                        {
                            y1 = (A * C1 - C * A1) / (B * A1 - A * B1); // (A * B1 - A1 * B) == 0, then x and y do not exist.
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.ToString() + "\n  (B * A1 - A * B1) == 0", "Computational Geometry");
                        }
                        if(A!=0)
                            x1 = (-C - B * y1) / A ;    //B*y1+C1==0 and B<0 => x = +infinity
                        else
                            x1 = (- C1 - B1 * y1) / A1;
                        sideValue = -B * x1 + A * y1 - temp;
                        if (sideValue > 0)
                        {
                            interimPt = new bspPoint2(x1, y1);
                            changePts(ray.origin, ref interPt, ref interimPt);
                        }
                    }
                    ptII = ptI;
                    valueOri = value;
                }

            }
            if (interPt != null)
                return true;
            return false;
        }
        /// <summary>
        /// Replaces sourcePt only when it is null or targetPt is strictly nearer to refPt; on a tie
        /// the existing point stays. The return value tells callers whether a replacement happened,
        /// which rayNodeObjectsIntersect uses to keep InterGeom paired with InterPt.
        /// </summary>
        private bool changePts(bspPoint2 refPt, ref bspPoint2 sourcePt, ref bspPoint2 targetPt)
        {
            if (targetPt == null)
                return false;
            else if (sourcePt == null)
            {
                sourcePt = targetPt;
                return true;
            }
            else if (get2PtDist(refPt, sourcePt) > get2PtDist(refPt, targetPt))
            {
                sourcePt = targetPt;
                return true;
            }
            return false;
        }
        private double get2PtDist(bspPoint2 pt1, double x, double y)
        {
            return Math.Sqrt(Math.Pow((pt1.x - x), 2) + Math.Pow((pt1.y - y), 2));
        }
        private double get2PtDist(bspPoint2 pt1, bspPoint2 pt2)
        {
            return Math.Sqrt(Math.Pow((pt1.x - pt2.x), 2) + Math.Pow((pt1.y - pt2.y), 2));
        }
        // judge if the line geometry is in the node
        private bool geomInNode(bspNode node, int FID)
        {
            bspGeometry geom = bspGeometryList[FID] as bspGeometry;
            ArrayList ptArr = geom.PointCollection;
            bspPoint2 pt = null;
            for (int i = 0; i < ptArr.Count; i++)
            {
                pt = ptArr[i] as bspPoint2;
                if (pt.x >= node.plane.XMin && pt.y >= node.plane.YMin && pt.x <= node.plane.XMax && pt.y <= node.plane.YMax)
                    return true;
            }
            return false;
        }
        //judge if the line envelope geometry intersect with a node.
        private bool geomInNode(bspGeometry geom, bspNode node)
        {
            if (node.plane.XMin > geom.maxPt.x || node.plane.XMax < geom.minPt.x) // bottom right of the node is higher than top right of geom or bottom left of the node is higher than top left of geom
            {
                return false;
            }
            if (node.plane.YMin > geom.maxPt.y || node.plane.YMax < geom.minPt.y) // top right of the node is lower than bottom right of geom or bottom left of the node is lower than bottom left of geom
            {
                return false;
            }
            return true;
        }
        //judge if the line envelope geometry intersect with a node.
        private bool geomInNode(bspPoint2 minPt, bspPoint2 maxPt, bspNode node) 
        {
            if (node.plane.XMin > maxPt.x || node.plane.XMax < minPt.x) // bottom right of the node is higher than top right of geom or bottom left of the node is higher than top left of geom
            {
                return false;
            }
            if (node.plane.YMin > maxPt.y || node.plane.YMax < minPt.y) // top right of the node is lower than bottom right of geom or bottom left of the node is lower than bottom left of geom
            {
                return false;
            }
            return true;
        }
        //judge if the line envelop geometry is included within a node.
        private bool geomWithinNode(bspPoint2 minPt, bspPoint2 maxPt, bspNode node)
        {
            // The top edge is exclusive: maxPt.y equal to YMax does not count as within, while the
            // other three edges are inclusive.
            return (node.plane.XMin <= minPt.x && node.plane.YMin <= minPt.y && node.plane.XMax >= maxPt.x && node.plane.YMax > maxPt.y);
        }
        //judge if the line envelop geometry is included within a node.
        private bool geomWithinNode(bspGeometry geom, bspNode node)
        {
            return (node.plane.XMin <= geom.minPt.x && node.plane.YMin <= geom.minPt.y && node.plane.XMax >= geom.maxPt.x && node.plane.YMax > geom.maxPt.y);
        }   
        
        /// <summary>
        /// Returns the deepest node whose box wholly contains the envelope; a geometry straddling a
        /// split stops at the node above it, and null comes back when it is not within the root.
        /// </summary>
        public bspNode geomAtNode(bspPoint2 minPt, bspPoint2 maxPt, bspNode rootNode)
        {
            if (!geomWithinNode(minPt, maxPt, rootNode))
                return null;
            bspNode currentNode = rootNode;
            do
            {
                if (geomWithinNode(minPt, maxPt, currentNode.front))
                    currentNode = currentNode.front;
                else if (geomWithinNode(minPt, maxPt, currentNode.back))
                    currentNode = currentNode.back;
                else
                    break;
            } while (geomWithinNode(minPt, maxPt, currentNode) && !(leaf(ref currentNode)));
            return currentNode;
        }

        public bspNode geomAtNode(bspGeometry geom, bspNode rootNode)
        {
            if (!geomWithinNode(geom, rootNode))
                return null;
            bspNode currentNode = rootNode;
            do
            {
                if (geomWithinNode(geom, currentNode.front))
                    currentNode = currentNode.front;
                else if (geomWithinNode(geom, currentNode.back))
                    currentNode = currentNode.back;
                else
                    break;
            } while (geomWithinNode(geom, currentNode) && !(leaf(ref currentNode)));
            return currentNode;
        }

        // judge if a point is in a node
        private bool pointInNode(bspPoint2 pt, bspNode node)
        {
            // The tolerance makes points on a boundary, or rounded just off it, belong to both
            // neighbouring nodes.
            double precision = 0.001;
            return (pt.x >= (node.plane.XMin - precision) && 
                    pt.y >= (node.plane.YMin - precision) && 
                    pt.x <= (node.plane.XMax + precision) && 
                    pt.y <= (node.plane.YMax + precision));
        }

        //get the node including a point (only one node, since different node boundaries are not intercepted)
        public bspNode pointAtNode(bspPoint2 inPt, bspNode rootNode)
        {
            if (!pointInNode(inPt, rootNode))
                return null;
            // rootNode must already be split by BuildTree; on an unsplit root front is null.
            bspNode currentNode = rootNode;
            
            do
            {
                if (pointInNode(inPt, currentNode.front))
                    currentNode = currentNode.front;
                else
                    currentNode = currentNode.back;
            } while (pointInNode(inPt, currentNode) && !(leaf(ref currentNode)));  // goes deeper from top to end
            return currentNode;
        }

        //get the intercept between a line and a ray
        public bspPoint2 pointAtDistance(bspRay ray, double distance)
        {
            // distance counts multiples of xVector and yVector from the origin.
            double x = ray.xOrig + distance * ray.xVector;
            double y = ray.yOrig + distance * ray.yVector;
            return new bspPoint2(x, y);
        }

        //  Either 
        //1) the node where the two beginning and the end points of the polyline are,
        //2) if the two points are about the same: return including node(s) of the point.
        //   if the point is on the boundary of several nodes: return the leaf node
        public ArrayList pointTouchTree(bspPoint2 pt, bspNode rootNode) // return parity of the point and polyline and the line segmenet numbers where the pt is on
        {
            // Result is a flat list of pairs (FID, flag): flag 1 when pt matches a line's first
            // point, 0 when it matches its last, each within 1e-6 per axis; empty when pt lies
            // outside the root.
            ArrayList resultArray = new ArrayList();
            if (!pointInNode(pt, rootNode))
                return resultArray;
            bspNode currentNode = rootNode;
            // Descent prefers front, so a point on a split goes to the front leaf, and only that
            // leaf's lines are checked.
            do
            {
                if (pointInNode(pt, currentNode.front))
                    currentNode = currentNode.front;
                else
                    currentNode = currentNode.back;
            } while (pointInNode(pt, currentNode) && !(leaf(ref currentNode)));  // goes deeper from top to end

            bspGeometry geomTemp;
            bspPoint2 pt1, pt2;
            for (int i = 0; i < currentNode.geomList.Count; i++)
            {
                geomTemp = bspGeometryList[Convert.ToInt32(currentNode.geomList[i])] as bspGeometry; 
                pt1 = geomTemp.PointCollection[0] as bspPoint2;
                pt2 = geomTemp.PointCollection[geomTemp.PointCollection.Count - 1] as bspPoint2;
                // The first point is tested first, so a line whose ends coincide reports only flag
                // 1.
                if ((Math.Abs(pt.x - pt1.x) < 0.000001 && Math.Abs(pt.y - pt1.y) < 0.000001))
                {
                    resultArray.Add(geomTemp.FID);
                    resultArray.Add(1);
                }
                else if ((Math.Abs(pt.x - pt2.x) < 0.000001 && Math.Abs(pt.y - pt2.y) < 0.000001))
                {
                    resultArray.Add(geomTemp.FID);
                    resultArray.Add(0);
                }
            }
            return resultArray; //even number
        }

        private void lineEquation(bspPoint2 origPt, bspPoint2 directPt, out double A, out double B, out double C)
        {
            double x2 = origPt.x;
            double y2 = origPt.y;
            double x1 = directPt.x;
            double y1 = directPt.y;
            A = y1 - y2;
            B = x2 - x1;
            C = x1 * y2 - x2 * y1; 
        }
    }
}
