/*
 * Builds a binary space partition over the features of one feature class, where each node holds
 * the object IDs of features touching its box. The constructor seeds the root with the dataset
 * extent and every feature's ID, and BuildTree then splits nodes recursively, re-fetching each
 * feature from pFCls to test it against each child box. rayTreeIntersect, rayBoxIntersect and
 * dist2Partition work with ray parameters, and getPointAtNode descends to the leaf holding a
 * point. BuildTree relies on pFCls, so the tree must come from the two-argument constructor.
 */
using System;
using System.Collections;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System.Windows.Forms;
using ESRI.ArcGIS.SpatialAnalyst;

namespace AxialGenerator
{
    public class BSP_Tree
    {
        public BSP_Node root;
        public IActiveView pAct;
        /// <summary>
        /// Shared by setGeometryList and getNextGeometryList. It stays null with the parameterless
        /// constructor.
        /// </summary>
        private IFeatureClass pFCls=null;
        public BSP_Tree()
        { }

        public BSP_Tree(IFeatureClass pFeatCls, IActiveView av)
        {
            pFCls = pFeatCls;
            root = new BSP_Node();
            // The dataset extent becomes the root box, so every feature starts inside the root.
            IEnvelope envelope = (pFCls as IGeoDataset).Extent.Envelope;
            double bsp_Min_X = envelope.XMin;
            double bsp_Min_Y = envelope.YMin;
            double bsp_Max_X = envelope.XMax;
            double bsp_Max_Y = envelope.YMax;
            BSP_Box boundaryBox = new BSP_Box(new BSP_Point(bsp_Min_X, bsp_Min_Y), new BSP_Point(bsp_Max_X, bsp_Max_Y));
            // The root partition is created on the X axis. Later axes come from getNextPartition.
            root.partition = new BSP_Partition(EnumAxis.X_axis, boundaryBox);
            root.pGeoList = setGeometryList();
        }

        //construct the tree recursively
        public void BuildTree(BSP_Node treeNode)
        {
            // A node with zero or one feature is left unsplit.
            ArrayList pGeoList = treeNode.pGeoList; bool ch = pGeoList.Count > 1;
            if (!ch) return;
            BSP_Partition pPartition = treeNode.partition;
            BSP_Partition pNextPartition1, pNextPartition2;
            pPartition.getNextPartition(out pNextPartition1, out pNextPartition2);

            // The test is "not disjoint", so a feature that touches both child boxes lands in both
            // lists.
            ArrayList pNextGeoList1 = getNextGeometryList(pGeoList, pNextPartition1.box.boxPolygon);
            ArrayList pNextGeoList2 = getNextGeometryList(pGeoList, pNextPartition2.box.boxPolygon);

            BSP_Node pNextTree1 = new BSP_Node(pNextPartition1, pNextGeoList1);
            treeNode.front = pNextTree1;
            BSP_Node pNextTree2 = new BSP_Node(pNextPartition2, pNextGeoList2);
            treeNode.back = pNextTree2;

            // A child is kept as a leaf when it holds at most one feature or lost none of its
            // parent's features. For example, if three features all straddle the split, further
            // splitting could never shrink the list.
            ch = pNextGeoList1.Count <= 1 || pNextGeoList1.Count == pGeoList.Count;
            if (!ch) BuildTree(pNextTree1);

            ch = pNextGeoList2.Count <= 1 || pNextGeoList2.Count == pGeoList.Count;
            if (!ch) BuildTree(pNextTree2);
        }

        /// <summary>
        /// min and max bound the ray parameter interval. The walk follows one child per step and
        /// ends when it reaches a null child.
        /// </summary>
        public void rayTreeIntersect(BSP_Ray ray, BSP_Node root, double min, double max)
        {
            double dist = 0;
            BSP_Node currentNode = root;
            while (currentNode != null)
            {
                dist = dist2Partition(currentNode.partition, ray);
                // The near child is front when the ray origin's coordinate on the partition axis
                // is at most pValue.
                BSP_Node nearChild = (currentNode.partition.axis == EnumAxis.X_axis ? ray.origin.x : ray.origin.y) <= currentNode.partition.pValue ? currentNode.front : currentNode.back;
                // If the partition is crossed behind the origin or past max, only the near side is
                // visited. A crossing before min means only the far side is visited. Otherwise the
                // walk takes the near side and clips max to the crossing.
                if (dist < 0 || dist > max) currentNode = nearChild;
                else if (dist < min) currentNode = nearChild == currentNode.front ? currentNode.back : currentNode.front;
                else { currentNode = nearChild; max = dist; }
            }
        }

        #region
        private void rayObjIntersect(BSP_Ray ray, int objID)
        { }

        /// <summary>
        /// Writes entry and exit ray parameters through min and max. For an axis-aligned ray, these
        /// are plain coordinate differences: with box X 0..10, origin x 2 and a +x direction, min =
        /// -2 and max = 8.
        /// </summary>
        public void rayBoxIntersect(BSP_Ray ray, BSP_Box box, ref double min, ref double max)
        {
            if (ray.yDirect == 0)
            {
                if (ray.xDirect > 0)
                {
                    max = box.XMax - ray.xOrig;
                    min = box.XMin - ray.xOrig;
                }
                else
                {
                    max = ray.xOrig - box.XMin;
                    min = ray.xOrig - box.XMax;
                }
            }
            else if (ray.xDirect == 0)
            {
                if (ray.yDirect > 0)
                {
                    max = box.YMax - ray.yOrig;
                    min = box.YMin - ray.yOrig;
                }
                else
                {
                    max = ray.yOrig - box.YMin;
                    min = ray.yOrig - box.YMax;
                }
            }
            else
            {
                // Each value is the ray parameter at which the ray meets one of the four box edge
                // lines.
                double xMinY = (box.XMin - ray.xOrig) / ray.xDirect;
                double yMinX = (box.YMin - ray.yOrig) / ray.yDirect;
                double xMaxY = (box.XMax - ray.xOrig) / ray.xDirect;
                double yMaxX = (box.YMax - ray.yOrig) / ray.yDirect;

                // These are the x positions where the ray meets y = YMin and y = YMax. They decide
                // whether each crossing lies within the box's x range or must be replaced by the
                // XMin or XMax crossing.
                double xNowByY = ray.xOrig + yMinX * ray.xDirect;
                double xEndByY = ray.xOrig + yMaxX * ray.xDirect;
                if (yMinX > 0)   // ray go up
                {
                    if (xNowByY < box.XMin)
                        max = xMinY;
                    else if (xNowByY > box.XMax)
                        max = xMaxY;
                    else
                        max = yMinX;

                    if (xEndByY < box.XMin)
                        min = xMinY;
                    else if (xEndByY > box.XMax)
                        min = xMaxY;
                    else
                        min = yMaxX;
                }
                else
                    if (yMinX < 0) // ray go down
                    {
                        if (xEndByY < box.XMin)
                            max = xMinY;
                        else if (xEndByY > box.XMax)
                            max = xMaxY;
                        else 
                            max = yMaxX;

                        if (xNowByY < box.XMin)
                            min = xMinY;
                        else if (xNowByY > box.XMax)
                            min = xMaxY;
                        else 
                            min = yMinX;
                    } // else, no intersection       
            }
        }
        /// <summary>
        /// Returns the signed ray parameter to the partition line. For example, pValue 5, origin x
        /// 3 and direction.x 0.5 give 4. A zero direction component is divided by 1e-8 instead,
        /// giving a huge signed value. An axis other than X or Y yields 0.
        /// </summary>
        public double dist2Partition(BSP_Partition partition, BSP_Ray ray)
        {
            double distance = 0;
            if (partition.axis == EnumAxis.X_axis)
            {
                if (ray.xDirect == 0)
                    distance = (partition.pValue - ray.origin.x) / 0.00000001;
                else
                    distance = (partition.pValue - ray.origin.x) / ray.direction.x;

            }
            else if (partition.axis == EnumAxis.Y_axis)
            {
                if (ray.yDirect == 0)
                    distance = (partition.pValue - ray.origin.y) / 0.00000001;
                else
                    distance = (partition.pValue - ray.origin.y) / ray.direction.y;
            }
            return distance;
        }
        public bool pointInNode(BSP_Node node, BSP_Point pt)
        {
            if (node == null) return false;
            // The bounds are inclusive, so a point on a shared edge matches both children.
            return pt.x >= node.XMin && pt.y >= node.YMin && pt.x <= node.XMax && pt.y <= node.YMax;
        }
        public bool leaf(BSP_Node node)
        {
            return node.front == null && node.back == null;
        }

        /// <summary>
        /// Checks front before back, so an edge point resolves to the front side. The result is
        /// null when neither child contains the point, including when node is itself a leaf.
        /// </summary>
        public BSP_Node getPointAtNode(BSP_Node node, BSP_Point pt)
        {
            BSP_Node result = null;
            if (node.front != null && pointInNode(node.front, pt))
            {
                if (leaf(node.front))
                    result = node.front;
                else
                    result = getPointAtNode(node.front, pt);
            }
            else if (node.back != null && pointInNode(node.back, pt))
            {
                if (leaf(node.back))
                    result = node.back;
                else
                    result = getPointAtNode(node.back, pt);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Fetches every feature again by ID, costing one GetFeature call per feature per child
        /// box.
        /// </summary>
        private ArrayList getNextGeometryList(ArrayList preGeoList, IPolygon pBoxPolygon)
        {
            ArrayList nextGeoList = new ArrayList();
            IRelationalOperator polyRela = pBoxPolygon as IRelationalOperator;
            IFeature pFeature = null; int fID;
            for (int i = 0; i < preGeoList.Count; i++)  
            {
                // ArrayList stores boxed values, so each ID is converted back to int.
                fID = Convert.ToInt32(preGeoList[i]);
                pFeature = pFCls.GetFeature(fID);

                if (!polyRela.Disjoint(pFeature.ShapeCopy))
                    nextGeoList.Add(pFeature.OID);
            }
            return nextGeoList;
        }
        /// <summary>
        /// A null filter returns every feature. The IDs collected here form the root list.
        /// </summary>
        private ArrayList setGeometryList()
        {ArrayList geomList=new ArrayList();IFeatureCursor pFeatCursor=pFCls.Search(null, false);IFeature pFeature=pFeatCursor.NextFeature();
            while (pFeature != null)
            {
                geomList.Add(pFeature.OID); pFeature = pFeatCursor.NextFeature();
            }return geomList;
        }
    }
}
