/*
 * Builds a set of axial lines by a level-by-level breadth-first search that starts from one source
 * line. For each line of the current level, rayByIsovist samples points along it and, at each
 * point, keeps the longest chord between two objects reported by casting rays through the BSP
 * tree; chords lying mostly inside already covered buckets are dropped. BFSDeleExtLine then takes
 * the remaining chords longest first, accepts those longer than the mean width together with their
 * ray buckets, and prunes candidates that the grown bucket union now covers. Accepted lines seed
 * the next level until a level accepts none, and reduceLn can afterwards drop lines whose
 * neighbours' buckets already contain them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using System.Windows.Forms;

namespace AxialGenerator
{
    /// <summary>
    /// Holds the search thresholds and the display handles; m_StepPro and m_ProDlg are created by
    /// the constructor and used by every later step, and LocalBFSMain hides the dialog when it
    /// finishes.
    /// </summary>
    public class AxialByIsovist
    {
        private RayBucketFromVoronoi m_raybucket = null;
        /// <summary>
        /// Tree and root node used by rayHitPoint for every cast ray; the tree also supplies the
        /// envelope geometry used when a ray meets no object, and the geometry count that sizes the
        /// progress bar.
        /// </summary>
        private bspTree m_Tree = null;
        private bspNode m_rootNode = null;
        /// <summary>
        /// Cutoff for the share of a chord's length lying inside a bucket; a chord whose inside
        /// share reaches it is dropped, both when rays are generated and when candidates are
        /// pruned.
        /// </summary>
        private double m_OverRatio;
        /// <summary>
        /// An accepted line must be strictly longer than this; BFSDeleExtLine stops at the first
        /// candidate that is not.
        /// </summary>
        private double m_meanWidth;
        /// <summary>
        /// Threshold compared with the folded angle between a cast direction and the source line in
        /// rayByIsovist.
        /// </summary>
        private double m_limitAngle;
        /// <summary>
        /// Distance along a source line between successive points from which rays are cast.
        /// </summary>
        private double m_step;
        IActiveView m_Act = null;
        IStatusBar m_SBar = null;
        /// <summary>
        /// When set, each bucket is drawn, shown for half a second and removed again during the
        /// search.
        /// </summary>
        bool m_Animate = false;
        /// <summary>
        /// When set, every accepted line is drawn in its rank colour and its element kept, and
        /// reduceLn then keeps the element list aligned with the line list.
        /// </summary>
        bool m_GraphDrawLn = false;
        IStepProgressor m_StepPro = null;
        IProgressDialog2 m_ProDlg = null;

        public AxialByIsovist(RayBucketFromVoronoi raybucket, bspTree tree, bspNode node,double overratio, double meanwidth, double limitangle, double step, bool bGraphDrawLn, bool animate,
                IActiveView pact, IStatusBar pbar)
        {
            m_raybucket = raybucket;
            m_OverRatio = overratio;
            m_meanWidth = meanwidth;
            m_limitAngle = limitangle;
            m_step = step;
            m_Tree = tree;
            m_rootNode = node;
            m_Act = pact;
            m_SBar = pbar;
            m_Animate = animate;
            m_GraphDrawLn = bGraphDrawLn;

            int nCount = m_Tree.bspGeometryList.Count;
            // The progress range is twice the tree's geometry count; BFSDeleExtLine only moves the
            // position while the accepted-line count stays below that maximum.
            ComFun.setPrgBar("Generating the Axial Lines", "Getting the axial lines from local rays, please wait...", nCount*2,out m_StepPro, out m_ProDlg);
        }

        /// <summary>
        /// The outputs grow in step, so index k of lnLst, bktLst and, when drawing, lnEleLst refer
        /// to the same accepted line. The source line itself is never added; only lines accepted by
        /// BFSDeleExtLine are.
        /// </summary>
        public void LocalBFSMain(bspExtLine pSrcExtLine, out ArrayList lnLst, out ArrayList bktLst, out ArrayList lnEleLst)
        {
            lnLst = new ArrayList();
            bktLst = new ArrayList();
            lnEleLst = new ArrayList();
            //1:Cal first Rays 
            IPolygon pSrcBucketPolygon = m_raybucket.getRayBucket2(pSrcExtLine);
            // Level 0 casts rays bounded only by the source line's own bucket; later levels use a
            // union of saved buckets instead.
            ArrayList currRayList = rayByIsovist(pSrcExtLine, m_limitAngle, m_OverRatio, m_step, pSrcBucketPolygon);
            ArrayList nxtLevelLineList = new ArrayList();
            ArrayList nxtLevelBucketList = new ArrayList();
            int rank = 0;
            // Rank 0 marks lines found directly from the source line; drawPolyline shows them in
            // red.
            BFSDeleExtLine(pSrcExtLine, pSrcBucketPolygon, lnLst, bktLst, lnEleLst, nxtLevelLineList, nxtLevelBucketList, currRayList, rank);
            
            m_StepPro.Message = "Axial lines: " + lnLst.Count.ToString();
            //2:Local BFS
            while (nxtLevelLineList.Count > 0)
            {
                // Each pass handles a whole level: lines accepted from this level collect in the
                // underscore lists and become the next level, so the loop ends once a level
                // accepts nothing.
                rank++;
                ArrayList _nxtLevelLineList = new ArrayList();
                ArrayList _nxtLevelBucketList = new ArrayList();
                for (int i = 0; i < nxtLevelLineList.Count; ++i)
                {
                    pSrcExtLine = nxtLevelLineList[i] as bspExtLine;
                    pSrcBucketPolygon = nxtLevelBucketList[i] as IPolygon;
                    // A line without a bucket, or with an empty one, seeds no further rays and is
                    // skipped.
                    if (pSrcBucketPolygon == null || (pSrcBucketPolygon as IArea).Area==0)
                        continue;
                    // With no second line, the union covers every saved bucket that this line
                    // touches, including other lines' buckets, so chords through space they
                    // already cover are filtered out when rays are generated.
                    IPolygon unionBucketPolygon = getUnionBucket(pSrcExtLine, null, bktLst);
                    ArrayList _currRayList = rayByIsovist(pSrcExtLine, m_limitAngle, m_OverRatio, m_step, unionBucketPolygon);
                    // The line's own bucket, not the union, is passed on; BFSDeleExtLine uses it
                    // only for the animation.
                    BFSDeleExtLine(pSrcExtLine, pSrcBucketPolygon, lnLst, bktLst, lnEleLst, _nxtLevelLineList, _nxtLevelBucketList, _currRayList, rank);
                }
                // The lists are cleared and refilled rather than replaced, because the loop
                // condition reads nxtLevelLineList.
                nxtLevelLineList.Clear();
                nxtLevelBucketList.Clear();
                if (_nxtLevelLineList.Count > 0)
                {
                    nxtLevelLineList.AddRange(_nxtLevelLineList);
                    nxtLevelBucketList.AddRange(_nxtLevelBucketList);
                }
            }
            m_ProDlg.HideDialog();
        }

        /// <summary>
        /// Returns candidate chords for one source line, sorted longest first; each chord's FID is
        /// its index at creation, and fromObjID and toObjID hold the FIDs of the objects at its two
        /// ends.
        /// </summary>
        public ArrayList rayByIsovist(bspExtLine pSrcPLine, double limitAngle, double overRatio, double step, IPolygon bucketPlg)
        {
            ArrayList extLineList = new ArrayList();
            IGeometry bucketGeo = bucketPlg;
            IRelationalOperator bucketRelOpt = bucketPlg as IRelationalOperator;
            bspRay srcRay = new bspRay(pSrcPLine.frompoint.x, pSrcPLine.frompoint.y, pSrcPLine.topoint.x, pSrcPLine.topoint.y);
            bspRay alphaRay=null;
            double length = pSrcPLine.length;
            // Convert.ToInt32 rounds to the nearest integer, and the loop runs from 1 to below
            // nStepCount, so end points are never sampled: length 10 with step 3 gives 3.33,
            // rounded to 3, and samples at 3 and 6 along the line; any length under 1.5 steps
            // gives no samples.
            int nStepCount = System.Convert.ToInt32(length / step);
            for (int i = 1; i < nStepCount; i++)
            {
                // srcRay's unit vector makes i * step a distance in map units measured from the
                // line's from-point.
                double origX = srcRay.xOrig +i * step * srcRay.xVector;
                double origY = srcRay.yOrig + i * step * srcRay.yVector;
                bspPoint2 orgPt = new bspPoint2(origX, origY);
                bspGeometry rtgeo1 = null;
                bspGeometry rtgeo2 = null;
                bspGeometry hitgeo1 = null;
                bspGeometry hitgeo2 = null;
                bspPoint2 pthit1, pthit2;
                bspPoint2 hitpt1 = null, hitpt2 = null;
                double outdist = 0, indist = 0;
               
                // Directions from 0 to 179 degrees in 1-degree steps, each paired below with its
                // opposite, cover every full line through the sample point.
                for (int j = 0; j<180; j++)
                {
                    double alpha = j * Math.PI /180;
                     alphaRay = new bspRay(origX, origY, origX + Math.Cos(alpha), origY + Math.Sin(alpha));
                    pthit1 = rayHitPoint(alphaRay,alpha,out rtgeo1);
                    double angle = cgFunction.ThreePtAngle(pthit1, orgPt, pSrcPLine.topoint);
                    // An angle and its supplement count the same, so a direction is dropped when
                    // the smaller of the two is below limitAngle, whichever way along the source
                    // line it points.
                    if (Math.Min(angle,180-angle) < limitAngle)
                        continue;
                    // The opposite direction completes the chord through the sample point.
                    alpha = alpha + Math.PI;
                    alphaRay = new bspRay(origX, origY, origX + Math.Cos(alpha),origY+Math.Sin(alpha));
                    pthit2 = rayHitPoint(alphaRay, alpha, out rtgeo2);

                    // Chord length between the two hit points; the longest chord over all kept
                    // directions wins, and a tie keeps the earlier direction.
                    outdist = Math.Sqrt(Math.Pow((pthit1.x - pthit2.x), 2) + Math.Pow((pthit1.y - pthit2.y), 2));
                    if (outdist > indist)
                    {
                        indist = outdist;
                        hitpt1 = pthit1; hitpt2 = pthit2;
                        hitgeo1 = rtgeo1; hitgeo2 = rtgeo2;
                    }
                }
                // The sample is dropped when no direction passed the angle test, or when the
                // winning chord ended at the envelope on either side, because rayHitPoint reports
                // no object there.
                if (hitgeo1 == null || hitgeo2 == null)
                    continue;
                IPolyline pLine = get2PtLine(hitpt1.x, hitpt1.y, hitpt2.x, hitpt2.y);
                // Chords wholly inside the bucket, or whose inside share reaches overRatio, are
                // skipped: with overRatio 0.6, a 100-unit chord with 60 units inside is dropped
                // and one with 59 units inside is kept.
                if (bucketRelOpt.Contains(pLine))
                    continue;
                IPolyline pLineInterRidge = (pLine as ITopologicalOperator).Intersect(bucketGeo, esriGeometryDimension.esriGeometry1Dimension) as IPolyline;
                if (pLineInterRidge.Length / pLine.Length >= overRatio)
                    continue;
                // Using the current count as id numbers the kept chords 0, 1, 2 in creation order,
                // before sorting.
                bspExtLine bspLine = new bspExtLine(hitpt1, hitpt2,extLineList.Count);
                bspLine.esriRayLine = pLine;
                bspLine.fromObjID = hitgeo1.FID; bspLine.toObjID = hitgeo2.FID;
                extLineList.Add(bspLine);
                
            }
            // Longest first, so that BFSDeleExtLine pops the longest remaining chord each time.
            sortRay(ref extLineList);
            return extLineList;
        }

        /// <summary>
        /// Exchange sort into descending length, quadratic in the count: lengths 3, 5, 4 become 5,
        /// 3, 4 after the first pass and 5, 4, 3 after the second. Equal lengths may change
        /// relative order.
        /// </summary>
        private void sortRay(ref ArrayList ridgeLineList)
        {
            int nCount = ridgeLineList.Count;
            for (int i=0;i<nCount;++i)
            {
                for (int j = i + 1; j < nCount; ++j)
                {
                    double length1 = (ridgeLineList[i] as bspExtLine).length;
                    double length2 = (ridgeLineList[j] as bspExtLine).length;
                    if (length1 < length2)
                    {
                        bspExtLine bspLine = ridgeLineList[i] as bspExtLine;
                        ridgeLineList[i] = ridgeLineList[j];
                        ridgeLineList[j] = bspLine;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the point that rayTreeIntersect reports, with its object in rayInterObj; when
        /// the tree reports no hit, the point on the tree's envelope geometry is returned and
        /// rayInterObj is null.
        /// </summary>
        private bspPoint2 rayHitPoint(bspRay ray,double alpha,out bspGeometry rayInterObj)
        {
            bspPoint2 hitpt = null;
            rayInterObj = null;
            // A ray whose origin gets distance 0 to the root node's division plane is moved
            // 0.00001 toward negative x and rebuilt with the same angle, so it starts off that
            // plane; planes below the root are not checked.
            if (m_Tree.distToDivisionPlane(ray, m_rootNode) == 0)
            {
                double forwardx = ray.xOrig - 0.00001;
                double forwardy = ray.yOrig;
                ray = new bspRay(forwardx, forwardy, forwardx + Math.Cos(alpha), forwardy + Math.Sin(alpha));
            }
            if (!m_Tree.rayTreeIntersect(ray,m_rootNode, out hitpt,out rayInterObj))
            {
                // Callers read the null object as meaning the ray hit the envelope.
                m_Tree.rayObjIntersect2(ray, m_Tree.bspEnvGeom, out hitpt);
                rayInterObj = null;
            }
            return hitpt;
        }

        /// <summary>
        /// Consumes currRayList longest first. Each accepted line goes to the saved lists and to
        /// the next-level lists, then candidates covered by the union of saved buckets touching the
        /// source or the accepted line are removed before the next pop.
        /// </summary>
        private void BFSDeleExtLine(bspExtLine pSrcPLine, IPolygon pSrcBucketPolygon, ArrayList saveExtentLine, ArrayList saveBucketList, 
            ArrayList lineElementList, ArrayList nxtLevelLineList, ArrayList nxtLevelBucketList, ArrayList currRayList,int rank)
        {
            IElement currBufElement = null;
            IElement currLnElement = null;
            // The source bucket is flashed and removed at once, leaving no element behind in the
            // view.
            if (m_Animate)
            {
                currBufElement = animation(pSrcBucketPolygon, 0.5);
                if (currBufElement != null)
                    (m_Act as IGraphicsContainer).DeleteElement(currBufElement);
            }
            IPolygon unionBucketPolygon = null;
            IPolygon currBucketPolygon = null;
            bspExtLine pCurrPLine = AxialLineFromIsovistRedge(ref currRayList); //pop
            // As the list is sorted descending and delExtLine keeps the order, the first candidate
            // not longer than m_meanWidth ends the loop, and every later candidate is no longer
            // than it.
            while (pCurrPLine != null && pCurrPLine.length > m_meanWidth)
            {
                try
                {
                    currBucketPolygon = m_raybucket.getRayBucket2(pCurrPLine);
                    // A missing bucket ends work on the whole candidate list, not only on this
                    // line, and the line is not saved.
                    if (currBucketPolygon == null)
                        return;
                    saveExtentLine.Add(pCurrPLine);
                    saveBucketList.Add(currBucketPolygon);
                    nxtLevelLineList.Add(pCurrPLine);
                    nxtLevelBucketList.Add(currBucketPolygon);
                    m_StepPro.Message = "Axial lines: " + saveExtentLine.Count.ToString();
                    // Position stops advancing at the range maximum, while the message keeps
                    // counting.
                    if(saveExtentLine.Count<m_StepPro.MaxRange) m_StepPro.Position = saveExtentLine.Count;
                    if (m_GraphDrawLn)
                    {
                        // Rank chooses the colour, so lines from different BFS levels can be told
                        // apart.
                        IElement pElement = drawPolyline(m_Act, pCurrPLine.esriRayLine,rank);
                        lineElementList.Add(pElement);
                        m_Act.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);
                        Application.DoEvents();
                    }
                    // The union grows with each accepted line because saveBucketList now includes
                    // the new bucket.
                    unionBucketPolygon = getUnionBucket(pSrcPLine, pCurrPLine, saveBucketList);
                    if (m_Animate)
                    {
                        currLnElement = animation(currBucketPolygon, 0.5);
                        if (currLnElement != null)
                            (m_Act as IGraphicsContainer).DeleteElement(currLnElement);
                    }
                    // Removes candidates that the grown union covers before the next pop.
                    delExtLine(unionBucketPolygon, ref currRayList); //delete

                    pCurrPLine = AxialLineFromIsovistRedge(ref currRayList); //pop

                }//try
                catch (Exception e)
                {
                    // Shows the error and abandons the remaining candidates; lines saved before it
                    // stay in the lists.
                    MessageBox.Show(e.ToString() + " \n  BFSDeleExtLine: " + pCurrPLine.FID);
                    return;
                }
            }//while
        }

        /// <summary>
        /// Removes, in place and in order, every candidate that has zero length, lies wholly inside
        /// the union, or has an inside share of at least m_OverRatio, which is the same test
        /// rayByIsovist applies against its bucket.
        /// </summary>
        private void delExtLine(IPolygon unionBucketPolygon, ref ArrayList currRayList)
        {
            IGeometry bucketGeo = unionBucketPolygon;
            IRelationalOperator bucketRelOpt = unionBucketPolygon as IRelationalOperator;
            for (int i = 0; i < currRayList.Count; i++)
            {
                IPolyline pLine = ((bspExtLine)currRayList[i]).esriRayLine;
                IPolyline pLineInterRidge = (pLine as ITopologicalOperator).Intersect(bucketGeo, esriGeometryDimension.esriGeometry1Dimension) as IPolyline;
                if (pLine.Length == 0 || bucketRelOpt.Contains(pLine) || pLineInterRidge.Length / pLine.Length >= m_OverRatio)
                {
                    currRayList.RemoveAt(i);
                    // Stepping back re-examines the element that RemoveAt shifted into slot i;
                    // without it that element would be skipped.
                    i = i - 1; //essential
                }
            }
        }

        /// <summary>
        /// Pops the head of the list; the null returned for an empty list ends the loop in
        /// BFSDeleExtLine.
        /// </summary>
        private bspExtLine AxialLineFromIsovistRedge(ref ArrayList currRayList)
        {
            bspExtLine bspLine = null;
            if (currRayList.Count > 0)
            {
                bspLine = currRayList[0] as bspExtLine;
                currRayList.RemoveAt(0);
            }
            return bspLine;
        }

        /// <summary>
        /// Adds a line element of width 1.5 for pGeom to the view's graphics container and returns
        /// it; returns null when pGeom is null or when building it throws, after showing the
        /// message. The caller refreshes the view.
        /// </summary>
        public IElement drawPolyline(IActiveView pActiveView, IPolyline pGeom,int colorRank)
        {
            IElement pLineElement = null;
            try
            {
                IGraphicsContainer pGraphicsContainer = pActiveView as IGraphicsContainer;
               // Get the color for simple line symbol rules 
               ILineSymbol simplelinesymbol = new CartographicLineSymbolClass();
               simplelinesymbol.Width = 1.5;
               IRgbColor pColor = new RgbColorClass();
               // Rank picks the colour: 0 red, 1 red with half green, 2 red and green, 3 green, 4
               // green and blue, 5 blue, 6 half red with blue, and any other rank sets all three
               // channels to 0.
               if (colorRank == 0)
                    pColor.Red = 255;
               else if (colorRank == 1)
               {
                    pColor.Red = 255; pColor.Green = 128;
               }
               else if (colorRank == 2)
               {
                    pColor.Red = 255; pColor.Green = 255;
               }
               else if (colorRank == 3)
               {
                    pColor.Green = 255;
               }
               else if (colorRank == 4)
               {
                    pColor.Green = 255; pColor.Blue = 255;
               }
               else if (colorRank == 5)
               {
                    pColor.Blue = 255;
               }
               else if (colorRank == 6)
               {
                    pColor.Red = 128; pColor.Blue = 255;
               }
               else
               {
                    pColor.Red = 0; pColor.Green = 0; pColor.Blue = 0;
               }
               simplelinesymbol.Color = pColor;
               if (pGeom != null)
               {
                   pLineElement = new LineElementClass();
                   ILineElement plinelement = (ILineElement)pLineElement;
                   plinelement.Symbol = simplelinesymbol;
                   pLineElement.Geometry = pGeom ;
                   pGraphicsContainer.AddElement(pLineElement, 0); 
               }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            return pLineElement;
        }

        /// <summary>
        /// Unions every saved bucket that either given line is not disjoint from; either line may
        /// be null. Returns null when no bucket qualifies and the bucket object itself when exactly
        /// one does. For buckets A, B, C where the source touches A and the next line touches C,
        /// the result is A union C.
        /// </summary>
        private IPolygon getUnionBucket(bspExtLine pSrcPLine, bspExtLine pNxtPLine, ArrayList saveBucketList)
        {
            IPolygon unionBucketPolygon = null;
            IPolygon bspPygon = null;
            IGeometry bucketGeo = null;
            IRelationalOperator srcOpt = null;
            IRelationalOperator nxtOpt = null;
            if (pSrcPLine != null)
                srcOpt = pSrcPLine.esriRayLine as IRelationalOperator;
            if (pNxtPLine != null)
                nxtOpt = pNxtPLine.esriRayLine as IRelationalOperator;
            bool bEqual = false;
            for (int i = 0; i < saveBucketList.Count; i++)
            {
                bspPygon = saveBucketList[i] as IPolygon;
                bucketGeo = bspPygon;
                bEqual = (srcOpt != null && !srcOpt.Disjoint(bucketGeo)) || (nxtOpt != null && !nxtOpt.Disjoint(bucketGeo));
                if (bEqual)
                {
                    if (unionBucketPolygon == null)
                        unionBucketPolygon = bspPygon;
                    else
                        unionBucketPolygon = (unionBucketPolygon as ITopologicalOperator).Union(bucketGeo) as IPolygon;
                }
            }
            return unionBucketPolygon;
        }

        /// <summary>
        /// Draws the geometry through ComFun, refreshes the view, processes pending UI messages and
        /// blocks for the given time (0.5 gives 500 ms); the caller deletes the returned element.
        /// Other geometry types draw nothing but still wait.
        /// </summary>
        private IElement animation(IGeometry pGeom, double seconds)
        {
            IElement rngLnElement = null;
            if (pGeom.GeometryType == esriGeometryType.esriGeometryPolygon)
                rngLnElement = ComFun.drawPolygon(m_Act, pGeom as IPolygon);
            else if (pGeom.GeometryType == esriGeometryType.esriGeometryPolyline)
                rngLnElement = ComFun.drawPolyline(m_Act, pGeom as IPolyline);
            m_Act.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);
            Application.DoEvents();
            System.Threading.Thread.Sleep((int)(seconds * 1000));
            return rngLnElement;
        }

        /// <summary>
        /// Builds a two-vertex polyline from the given coordinates, simplified so that the
        /// relational and topological operators accept it.
        /// </summary>
        private IPolyline get2PtLine(double x1,double y1, double x2, double y2)
        {
            IPoint frompt = new ESRI.ArcGIS.Geometry.PointClass();
            frompt.PutCoords(x1, y1);
            IPoint topt = new ESRI.ArcGIS.Geometry.PointClass();
            topt.PutCoords(x2, y2);
            IPointCollection sixPtsPolygon = new ESRI.ArcGIS.Geometry.PolylineClass();
            object missing = System.Type.Missing;
            sixPtsPolygon.AddPoint(frompt, ref missing, ref missing);
            sixPtsPolygon.AddPoint(topt, ref missing, ref missing);
            ITopologicalOperator topOpt = sixPtsPolygon as ITopologicalOperator;
            topOpt.Simplify();
            return sixPtsPolygon as IPolyline;
        }
 
        /// <summary>
        /// Drops redundant lines: gives each line its connectivity, orders all lists by ascending
        /// connectivity, then removes each line lying wholly inside the union of the other lines'
        /// buckets it touches. Least connected lines are tested first, counts are not recomputed
        /// after removals, and the same lnLst instance is returned.
        /// </summary>
        public ArrayList reduceLn(ArrayList lnLst, ArrayList bktLst, ArrayList lnEleLst)
        {
            bspExtLine extLine;
            // Connectivity must be set on every line before the sort below reads it.
            for (int i = 0; i < lnLst.Count; i++)
            {
                extLine = lnLst[i] as bspExtLine;
                lnConn(extLine, i, lnLst);
            }
            IPolygon bspPolyBkt;
            IPolygon tmpBkt;
            IElement lnEle;
            //1:Sort by connect
            for (int i = 0; i < lnLst.Count; i++)
            {
                // Exchange sort ascending by connectivity; each swap is mirrored in bktLst and,
                // when drawing, in lnEleLst so that the lists stay aligned by index.
                for (int j = i + 1; j < lnLst.Count; j++)
                {
                    int edge1 = (lnLst[i] as bspExtLine).connectivity;
                    int edge2 = (lnLst[j] as bspExtLine).connectivity;
                    if (edge1 > edge2)
                    {
                        extLine = lnLst[i] as bspExtLine;
                        lnLst[i] = lnLst[j]; lnLst[j] = extLine;
                        bspPolyBkt = bktLst[i] as IPolygon;
                        bktLst[i] = bktLst[j]; bktLst[j] = bspPolyBkt;
                        if (m_GraphDrawLn)
                        {
                            lnEle = lnEleLst[i] as IElement;
                            lnEleLst[i] = lnEleLst[j]; lnEleLst[j] = lnEle;
                        }
                    }
                }
            }
            //2:Min
            for (int i = 0; i < lnLst.Count; i++)
            {
                IRelationalOperator otherLn = (lnLst[i] as bspExtLine).esriRayLine as IRelationalOperator;
                bspPolyBkt = null;
                // Union of buckets at every other index that the line is not disjoint from; the
                // line's own bucket at index i is left out.
                for (int j = 0; j < bktLst.Count; j++)
                {
                    if (i == j) continue;
                    tmpBkt = bktLst[j] as IPolygon;
                    if (!otherLn.Disjoint(tmpBkt))
                    {
                        if (bspPolyBkt == null)
                            bspPolyBkt = tmpBkt;
                        else
                            bspPolyBkt = (bspPolyBkt as ITopologicalOperator).Union(tmpBkt) as IPolygon;
                    }
                }
                // A line contained in the other buckets is removed from every list and its element
                // from the view. Since removed buckets leave bktLst, a later line contained only
                // through a removed line's bucket is kept.
                if (bspPolyBkt != null && (bspPolyBkt as IRelationalOperator).Contains((lnLst[i] as bspExtLine).esriRayLine))
                {
                    lnLst.Remove(lnLst[i]);
                    bktLst.Remove(bktLst[i]);
                    if (m_GraphDrawLn)
                    {
                        (m_Act as IGraphicsContainer).DeleteElement(lnEleLst[i] as IElement);
                        lnEleLst.Remove(lnEleLst[i]);
                    }
                    // Steps back so the line shifted into slot i is tested next.
                    i--;
                }
            }
            return lnLst;
        }
        /// <summary>
        /// Counts the other lines whose polyline is not disjoint from this one, stores the count in
        /// connectivity and returns it; a line crossing two lines and touching the end of a third
        /// gets 3.
        /// </summary>
        private int lnConn(bspExtLine currExtLn, int idx, ArrayList lnLst)
        {
            IRelationalOperator otherLn = currExtLn.esriRayLine as IRelationalOperator;
            int conn = 0;
            for (int i = 0; i < lnLst.Count; i++)
            {
                if (idx == i) continue;
                if (!otherLn.Disjoint((lnLst[i] as bspExtLine).esriRayLine))
                    conn++;
            }
            currExtLn.connectivity = conn;
            return conn;
        }
    }
}
