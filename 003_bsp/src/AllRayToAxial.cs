/*
 * Reduces a pool of candidate rays (bspExtLine) to axial lines. Each accepted line gets a bucket
 * polygon from RayBucketFromVoronoi, and any pooled ray lying mostly inside the union of nearby
 * buckets is dropped from the pool. AxialSearch opens a progress dialog and runs one of three
 * strategies: breadth-first growth from the longest ray, depth-first recursion from it, or a
 * greedy pass over rays in decreasing length. Each strategy then prunes lines already covered by
 * other lines' buckets. Accepted lines, their buckets and, when drawing is on, their map elements
 * live in three ArrayLists that must stay index-aligned through every add, swap and removal.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.GeoAnalyst;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SpatialAnalyst;
using AxialGenerator;

namespace AxialGenerator
{
    /// <summary>
    /// Per-run settings from AxialSearch live in fields that the helpers read, so one instance runs
    /// one search at a time. The progress fields are only valid after setPrgBar has run.
    /// </summary>
    public class AllRay2AxialSeacrh
    {
        /// <summary>
        /// Supplies bucket polygons through getRayBucket2 and the mean width used as the minimum
        /// axial length.
        /// </summary>
        private RayBucketFromVoronoi m_raybucket;
        private IActiveView m_Act = null;
        /// <summary>
        /// When true, every accepted line is drawn and its element is stored in lnEleLst at the
        /// same index as the line in lnLst. When false, lnEleLst stays empty, and the removal and
        /// swap paths guarded by this flag leave it alone.
        /// </summary>
        private bool m_GraphDrawLn = false;
        private bool m_Animate;
        /// <summary>
        /// Minimum fraction of a ray's length that must lie inside a bucket for delExtLine to
        /// discard the ray.
        /// </summary>
        private double m_OverRatio;
        /// <summary>
        /// Rays whose length does not exceed this value are not accepted as axial lines on the BFS
        /// and DFS paths. On the global path, a ray shorter than it stops the loop.
        /// </summary>
        private double m_meanWidth;
        /// <summary>
        /// Created by setPrgBar. Growth code writes the running axial count to Message, and
        /// delExtLine moves Position as rays are removed.
        /// </summary>
        private IStepProgressor m_StepPro;
        private IProgressDialog2 m_ProDlg;
        /// <summary>
        /// Ray count at the start of the search. delExtLine sets Position to this count minus the
        /// rays still pooled, so Position equals the number of rays removed so far.
        /// </summary>
        private int m_RayNum;
        /// <summary>
        /// Its workspace and alias name decide where CreateFeatCls and saveRay2Shp write
        /// shapefiles.
        /// </summary>
        private IFeatureClass m_SkelFeatCls = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="raybkt">生成射线集的类</param>
        /// <param name="av">二维地图窗口</param>
        public AllRay2AxialSeacrh(RayBucketFromVoronoi raybkt, IFeatureClass skelFCls, IActiveView av)
        {
            m_raybucket = raybkt;
            m_Act = av;
            // The mean width is copied once here, so a later change on the bucket object is not
            // seen by this instance.
            m_meanWidth = m_raybucket.m_meanWidth;
            m_SkelFeatCls = skelFCls;
        }

        /// <summary>
        /// 从射线集中得到轴线
        /// </summary>
        /// <param name="AllRayLst">射线集</param>
        /// <param name="banimate">是否需要绘制动画</param>
        /// <param name="overper">转化为轴线的溢出比例阈值</param>
        /// <param name="searchType">约简冗余射线的类型（DFS、BFS等）</param>
        /// <param name="lnLst">产生的一级轴线</param>
        /// <param name="bGraphDraw">是否绘制动画</param>
        public IFeatureClass AxialSearch(ArrayList AllRayLst, bool banimate, double overper, int searchType, bool bGraphDraw, out ArrayList lnLst)
        {
            // These go to fields because the helper methods read them directly instead of taking
            // them as parameters.
            m_Animate = banimate;
            m_OverRatio = overper;
            m_GraphDrawLn = bGraphDraw;

            m_RayNum = AllRayLst.Count;
            // Must run before any strategy, since every strategy and delExtLine write to
            // m_StepPro. Position can later climb as high as the ray count.
            setPrgBar("Generating the Axial Lines ", "Reducing the rays into the axial lines, please wait...", m_RayNum);

            // Each branch below replaces these lists through its out parameters. An empty
            // AllRayLst makes every branch fail at index 0.
            lnLst = new ArrayList();
            ArrayList bktLst = new ArrayList();
            // Any searchType other than 0 or 1 selects the global greedy pass.
            if (searchType == 0)//本地BFS阈值方法
                LocalBFSMain(AllRayLst, out lnLst, out bktLst);
            else if (searchType == 1)//本地DFS阈值方法
                LocalDFSMain(AllRayLst, out lnLst, out bktLst);
            else//全局CG法穷极搜索阈值方法
                GlobalSearchMain(AllRayLst, out lnLst, out bktLst);
            // The dialog is closed here. The axial lines reach the caller only through lnLst,
            // because the returned feature class is null.
            m_ProDlg.HideDialog();
            return null;
        }

        /// <summary>
        ///  基于本地BFS方法算法到轴线
        /// </summary>
        /// <param name="AllRayLst">射线集</param>
        /// <param name="lnLst">一级轴线集</param>
        /// <param name="bktLst">多边形集 </param> 
        private void LocalBFSMain(ArrayList AllRayLst, out ArrayList lnLst, out ArrayList bktLst)
        {
            // Sorted longest first, so the seed taken at index 0 is the longest ray.
            sortLineByLen(AllRayLst);

            lnLst = new ArrayList();
            bktLst = new ArrayList();
            ArrayList lnEleLst = new ArrayList();

            bspExtLine srcLn = AllRayLst[0] as bspExtLine;
            // Rank 0 marks the seed. reduction starts at index 1, so the seed is never a deletion
            // candidate.
            srcLn.rank = 0;
            lnLst.Add(srcLn);
            IPolygon srcBkt = m_raybucket.getRayBucket2(srcLn);
            bktLst.Add(srcBkt);
            m_StepPro.Message = "Axial lines: " + lnLst.Count;
            // The seed leaves the pool so it cannot come back as a candidate of its own
            // neighbours.
            AllRayLst.RemoveAt(0);

            IElement srcEle;
            if (m_GraphDrawLn)
            {
                srcEle = drawPolyline(m_Act, srcLn.esriRayLine, 0);
                lnEleLst.Add(srcEle);
            }

            // Lines found from the seed get rank 1. Each pass of the loop below expands the
            // previous rank's lines and tags the new ones with the next rank.
            int rank = 1;
            ArrayList nxtLnLst = new ArrayList();//下一级轴线集，也是第一级包含指定轴线的轴线集
            ArrayList nxtBktLst = new ArrayList();//下一级射线集对应的多边形集，也是第一级包含指定轴线的多边形集
            BFSDeleteExtLine(srcLn, srcBkt, lnLst, bktLst, lnEleLst, nxtLnLst, nxtBktLst, AllRayLst, rank);
            ArrayList nxt2LnLst;//下一级的延伸线集
            ArrayList nxt2BktLst;//下一级线集对应的多边形集

            // Frontier loop: the lines accepted in one pass become the next frontier. New lines
            // are appended in rank order, so lnLst ends sorted by rank, which reduction relies on
            // when it groups candidates by rank.
            while (nxtLnLst.Count > 0)//队列不为空
            {
                rank++;
                nxt2LnLst = new ArrayList();
                nxt2BktLst = new ArrayList();

                for (int i = 0; i < nxtLnLst.Count; i++)
                {
                    srcLn = nxtLnLst[i] as bspExtLine;
                    srcBkt = nxtBktLst[i] as IPolygon;
                    // A null or zero-area bucket cannot cover any ray, so that line is not
                    // expanded.
                    if (srcBkt == null || (srcBkt as IArea).Area == 0)
                        continue;
                    BFSDeleteExtLine(srcLn, srcBkt, lnLst, bktLst, lnEleLst, nxt2LnLst, nxt2BktLst, AllRayLst, rank);
                }

                nxtLnLst.Clear();
                nxtBktLst.Clear();
                // The search also stops once the ray pool is empty, even if the last pass found
                // new lines.
                if (nxt2LnLst.Count > 0 && AllRayLst.Count > 0)
                {
                    nxtLnLst.AddRange(nxt2LnLst);
                    nxtBktLst.AddRange(nxt2BktLst);
                }
            }

            try
            {

                // Exceptions from pruning are swallowed, and any removals done before the failure
                // stay in place.
                reduction(lnLst, bktLst, lnEleLst);
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// 基于BFS搜索，删除延伸出来的射线
        /// </summary>
        /// <param name="extLn">当前待延伸轴线</param>
        /// <param name="bktPlg">当前待延伸轴线所在射线对应的多边形</param>
        /// <param name="lnLst">已有的轴线集</param>
        /// <param name="bktLst">已有的多边形集</param>
        /// <param name="lnEleLst">已有的轴线集绘制的线集</param>
        /// <param name="nxt2LnLst">下一个延伸出的轴线集</param>
        /// <param name="nxt2BktLst">下一个延伸出的轴线集所在射线对应的多边形集</param>
        /// <param name="AllRayLst">所有射线集（也是轴线集）</param>
        /// <param name="rank">延伸轴线集的级数</param>
        private void BFSDeleteExtLine(bspExtLine extLn, IPolygon bktPlg, ArrayList lnLst, ArrayList bktLst,
            ArrayList lnEleLst, ArrayList nxt2LnLst, ArrayList nxt2BktLst, ArrayList AllRayLst, int rank)
        {
            //得到和当前轴线相交且不在已有轴线集里的线集
            ArrayList rayLnLst = getInterLst(extLn, AllRayLst, lnLst);
            // Runs only while the seed is the sole accepted line. Rays mostly inside the seed's
            // own bucket leave both the pool and the candidate list before any neighbour is
            // chosen.
            if (lnLst.Count == 1)
                delExtLine(bktPlg, AllRayLst, rayLnLst);
            if (rayLnLst.Count == 0) 
                return;
            IElement eleBkt1 = null;
            IElement eleBkt2 = null;
            // Shows the current bucket for half a second, then deletes the temporary element.
            if (m_Animate)
            {
                eleBkt1 = animation(bktPlg, 0.5);
                if (eleBkt1 != null)
                    (m_Act as IGraphicsContainer).DeleteElement(eleBkt1);
            }
            //得到下一条与当前轴线关联性最大的轴线
            bspExtLine nxtLn = null;
            IPolygon nxtLnBkt = null;

            // Picks the candidate that touches the most accepted lines.
            if (rayLnLst.Count>0)
               nxtLn= BFSNextLn(rayLnLst, lnLst);
            // Each pass accepts one line. The expansion of extLn ends when the pick is no longer
            // than the mean width or there is no pick. It also ends through a return when the
            // bucket is null or when any step below throws, the latter after a message box.
            while (nxtLn != null && nxtLn.length > m_meanWidth)
            {
                try
                {
                    nxtLnBkt = m_raybucket.getRayBucket2(nxtLn); //得到下一条轴线对应的射线的封闭多边形
                    if (nxtLnBkt == null)
                        return;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString() + " \r\n Construct Ray Buckect wrong: " + nxtLn.FID.ToString(), "Warning");
                    return;
                }
                // New lines take the current rank and go both into the accepted lists and into the
                // next frontier. Line and bucket are added together so that index i of lnLst and
                // bktLst always refer to the same line.
                nxtLn.rank = rank;
                lnLst.Add(nxtLn);
                bktLst.Add(nxtLnBkt);
                nxt2LnLst.Add(nxtLn);
                nxt2BktLst.Add(nxtLnBkt);
                m_StepPro.Message = "Axial lines: " + lnLst.Count;

                if (m_GraphDrawLn)
                {
                    IElement nxtElement = drawPolyline(m_Act, nxtLn.esriRayLine, rank);
                    lnEleLst.Add(nxtElement);
                }
                IPolygon genBucket;//refresh bucket
                try
                {
                    // Union of every accepted bucket touching extLn, united again with the new
                    // bucket. Rays covered by the combined area around extLn are then pruned in
                    // one call.
                    genBucket = getUnionBucket(extLn, null, bktLst);
                    genBucket = (genBucket as ITopologicalOperator).Union(nxtLnBkt) as IPolygon;
                    (genBucket as ITopologicalOperator).Simplify();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString() + " \r\n Get Accumulative buckects when unioning: " + nxtLn.FID.ToString(), "Warning");
                    return;
                }

                if (m_Animate)
                {
                    eleBkt2 = animation(nxtLnBkt, 0.5);
                    if (eleBkt2 != null)
                        (m_Act as IGraphicsContainer).DeleteElement(eleBkt2);
                }

                //删除射线
                try
                {
                    // Removes covered rays from both the pool and the candidate list, so a
                    // candidate swallowed by the growing area is never accepted.
                    delExtLine(genBucket, AllRayLst, rayLnLst);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString() + " \r\n  Delete ray exception: " + nxtLn.FID.ToString(), "Warning");
                    return;
                }
                //如果当前延伸线还有相交的延伸线存在，则继续延伸，否则跳出循环
                if (rayLnLst.Count > 0)
                {
                    // The next pick leaves the pool and the candidate list at once, so it cannot
                    // be chosen again or pruned by a later delExtLine call.
                    nxtLn = nxtLn = BFSNextLn(rayLnLst, lnLst);
                    AllRayLst.Remove(nxtLn);
                    rayLnLst.Remove(nxtLn);
                    
                }
                else
                    nxtLn = null;
               
            }
            return;
        }

        /// <summary>
        /// 先过滤轴线，删除冗余射线，再删除冗余轴线中的冗余轴线，以及同一层度中出现的交点数相同的轴线
        /// </summary>
        /// <param name="lnLst">BFS产生的轴线集</param>
        /// <param name="bktLst">射线集，与轴线集一一对应</param>
        /// <param name="lnEleLst">轴线集的element形式</param>
        private void reduction(ArrayList lnLst, ArrayList bktLst, ArrayList lnEleLst)
        {

            // Lines of the current rank that isSubReduce finds redundant. They are settled
            // together by delRank when the rank changes or the loop ends.
            ArrayList delLnLst = new ArrayList();
            bspExtLine currExtLn = null;
            int currRank = 1, delCount = 0;
            // Starts at 1 so the seed is kept. Correct grouping depends on lnLst being ordered by
            // rank.
            for (int i = 1; i < lnLst.Count; i++)
            {
                currExtLn = lnLst[i] as bspExtLine;
                if (currRank != currExtLn.rank)
                {
                    delCount = delLnLst.Count;
                    // delRank removes lines that sit before position i, so i shifts left by the
                    // number removed. With 3 candidates of which 1 remains, i drops by 2 and again
                    // points at currExtLn.
                    delRank(delLnLst, lnLst, bktLst, lnEleLst);
                    //调整后的角标值-i=调整前的角标值-（delCount-调整后delLnLst的长度）
                    //故，调整后的角标值=i-（delCount -调整后delLnLst的长度）
                    i -= delCount - delLnLst.Count;
                    currRank = currExtLn.rank;
                    delLnLst.Clear();
                }
                // The test runs against the lists as already reduced, so deleting one line can
                // leave a later line no longer redundant.
                if (isSubReduce(currExtLn, i, lnLst, bktLst, lnEleLst))
                    delLnLst.Add(currExtLn);
            }
            // Settles the candidates of the last rank, which no rank change triggered.
            delRank(delLnLst, lnLst, bktLst, lnEleLst);

        }

        /// <summary>
        /// 删除相同拓扑结构轴线集中交点数量最大的冗余轴线，如果轴线相交数量一致则取长度较大的轴线
        /// </summary>
        /// <param name="delLnLst">相同拓扑结构的轴线集</param>
        /// <param name="lnLst">轴线集</param>
        /// <param name="bktLst">射线集</param>
        /// <param name="lnEleLst">轴线集的element</param>
        private void delRank(ArrayList delLnLst, ArrayList lnLst, ArrayList bktLst, ArrayList lnEleLst)
        {
            // An empty group needs no work. Otherwise each candidate's connectivity is refreshed,
            // because earlier deletions change how many lines it touches.
            if (delLnLst.Count == 0)
                return;

            //修改每条线的相交数量
            for (int i = 0; i < delLnLst.Count; i++)
                lnConn(delLnLst[i] as bspExtLine, lnLst.IndexOf(delLnLst[i]), lnLst);

            // Pairwise swap pass over every i, j ordering the candidates by connectivity and, at
            // equal connectivity, by length. The candidate that ends at index 0 is deleted without
            // being retested.
            for (int i = 0; i < delLnLst.Count; i++)
                for (int j = 0; j < delLnLst.Count; j++)
                {
                    bspExtLine isubLn = delLnLst[i] as bspExtLine;
                    bspExtLine jsubLn = delLnLst[j] as bspExtLine;
                    if (isubLn.connectivity < jsubLn.connectivity)
                    {
                        delLnLst[i] = jsubLn;
                        delLnLst[j] = isubLn;
                    }
                    else if (isubLn.connectivity == jsubLn.connectivity)
                    {
                        if (isubLn.length < jsubLn.length)
                        {
                            delLnLst[i] = jsubLn;
                            delLnLst[j] = isubLn;
                        }
                    }
                }
            bspExtLine delExtLn = delLnLst[0] as bspExtLine;
            delLnLst.Remove(delExtLn);

            // The index is read before removal so the bucket and the element at the same position
            // can be removed with the line.
            int delLnLstIdx = lnLst.IndexOf(delExtLn);
            lnLst.Remove(delExtLn);
            bktLst.RemoveAt(delLnLstIdx);
            if (m_GraphDrawLn)
            {
                (m_Act as IGraphicsContainer).DeleteElement(lnEleLst[delLnLstIdx] as IElement);
                lnEleLst.RemoveAt(delLnLstIdx);
            }

            if (delLnLst.Count == 0)
                return;

            // The remaining candidates are retested against the reduced lists. A line still
            // covered is removed, and i steps back because the list shifted left.
            for (int i = 0; i < delLnLst.Count; i++)
            {
                delExtLn = delLnLst[i] as bspExtLine;
                delLnLstIdx = lnLst.IndexOf(delExtLn);
                if (isSubReduce(delExtLn, delLnLstIdx, lnLst, bktLst, lnEleLst))
                {
                    delLnLst.Remove(delExtLn);
                    lnLst.Remove(delExtLn);
                    bktLst.RemoveAt(delLnLstIdx);
                    if (m_GraphDrawLn)
                    {
                        (m_Act as IGraphicsContainer).DeleteElement(lnEleLst[delLnLstIdx] as IElement);
                        lnEleLst.RemoveAt(delLnLstIdx);
                    }
                    i--;
                }
            }
        }

        /// <summary>
        /// 获取idth条轴线和其他轴线相交的数量
        /// </summary>
        /// <param name="currExtLn">轴线</param>
        /// <param name="idx">轴线在轴线集中的角标</param>
        /// <param name="lnLst">轴线集</param>
        /// <returns></returns>
        private int lnConn(bspExtLine currExtLn, int idx, ArrayList lnLst)
        {
            // Counts every other line in lnLst that touches or crosses this one, skipping position
            // idx, and caches the count in connectivity. Example: with idx 2 and touching lines at
            // positions 0 and 4, the result is 2.
            IRelationalOperator otherLn = currExtLn.esriRayLine as IRelationalOperator;
            int conn = 0;
            for (int i = 0; i < lnLst.Count; i++)
            {
                if (idx == i)
                    continue;
                if (!otherLn.Disjoint((lnLst[i] as bspExtLine).esriRayLine))
                    conn++;
            }
            currExtLn.connectivity = conn;
            return conn;
        }
        //判断当前待删除的是否需要删除
        private bool isSubReduce(bspExtLine currExtLn, int idx, ArrayList lnLst, ArrayList bktLst, ArrayList lnEleLst)
        {
            // Unions the buckets of all other lines that this line touches. The line counts as
            // redundant if it lies within that union grown by 0.01 map units.
            IRelationalOperator otherLn = currExtLn.esriRayLine as IRelationalOperator;
            IPolygon pBkt1 = null, bspPolyBkt = null;
            IGeometry pGeom1 = null;
            int interNum = 0;
            for (int i = 0; i < bktLst.Count; i++)
            {
                if (idx == i)
                    continue;
                pBkt1 = bktLst[i] as IPolygon;
                pGeom1 = pBkt1;
                if (!otherLn.Disjoint(pGeom1))
                {
                    // The first touching bucket is used as it is, and later ones are unioned into
                    // it.
                    if (bspPolyBkt == null)
                        bspPolyBkt = pBkt1;
                    else
                        bspPolyBkt = (bspPolyBkt as ITopologicalOperator).Union(pGeom1) as IPolygon;
                    
                    if (!otherLn.Disjoint((lnLst[i] as bspExtLine).esriRayLine))
                        interNum++;
                }
            }
            bool isSubLn = false;
            try
            {
                // The 0.01 buffer absorbs tiny gaps along shared bucket edges. With no touching
                // bucket the result is false and no geometry call is made.
                isSubLn = bspPolyBkt != null && (currExtLn.esriRayLine as IRelationalOperator).Within((bspPolyBkt as ITopologicalOperator).Buffer(0.01));//相交或相同说明此条轴线重复或冗余
            }
            catch (Exception e)
            {
                // Fallback when the buffer or Within call throws: measure the part of the line
                // inside the union. A line of length 200 with 199 inside gives 0.995 and counts as
                // redundant.
                IPolyline plnPolyline = (currExtLn.esriRayLine as ITopologicalOperator).Intersect(bspPolyBkt, esriGeometryDimension.esriGeometry1Dimension) as IPolyline;
                if (plnPolyline.Length / currExtLn.esriRayLine.Length > 0.99)
                    isSubLn = true;
                e.ToString();
            }
            return isSubLn;
        }

        /// <summary>
        /// Returns every line in lnLst other than ln itself that touches ln. If ln is not in the
        /// list, IndexOf gives -1 and nothing is skipped.
        /// </summary>
        private ArrayList lnIntersects(bspExtLine ln, ArrayList lnLst)
        {
            ArrayList interLns = new ArrayList();
            IRelationalOperator otherLns = ln.esriRayLine as IRelationalOperator;
            int lnIdx = lnLst.IndexOf(ln);
            for (int i = 0; i < lnLst.Count; i++)
            {
                if (i == lnIdx || otherLns.Disjoint((lnLst[i] as bspExtLine).esriRayLine))
                    continue;
                else
                    interLns.Add(lnLst[i]);

            }
            return interLns;//计算相交的轴线集合
        }
        /// <summary>
        /// Scores each candidate by how many accepted lines it touches and returns the first
        /// candidate with the top score. Scores 1, 3, 3 return the second candidate, and all-zero
        /// scores return the first one. Null comes back only for an empty candidate list.
        /// </summary>
        private bspExtLine BFSNextLn(ArrayList interLst, ArrayList lnLst)
        {
            if (interLst.Count == 0)//转折点相交的都没有，所以不再延伸
                return null;
            int currCount = 0;
            int numMaxConn = 0;
            int[] nlnConn = new int[interLst.Count];
            for (int i = 0; i < interLst.Count; i++)//选择当前延伸之后所有新轴线中的一条待延伸轴线,该线与其他轴线相交最多
            {
                currCount = 0;
                IRelationalOperator tmpLine = (interLst[i] as bspExtLine).esriRayLine as IRelationalOperator;
                for (int j = 0; j < lnLst.Count; j++)
                {
                    if (!tmpLine.Disjoint((lnLst[j] as bspExtLine).esriRayLine))
                        currCount++;
                }
                if (numMaxConn < currCount)
                    numMaxConn = currCount;
                nlnConn[i] = currCount;
            }
            for (int i = 0; i < nlnConn.Length; i++)
            {
                if (nlnConn[i] == numMaxConn)
                    return interLst[i] as bspExtLine;
            }
            return null;
        }
        /// <summary>
        /// Removes from rayLst, and from interLst when one is given, every ray whose part inside
        /// bktPlg is at least m_OverRatio of its length.
        /// </summary>
        private void delExtLine(IPolygon bktPlg, ArrayList rayLst, ArrayList interLst)
        {
            double plgXMin = bktPlg.Envelope.XMin, plgYMin = bktPlg.Envelope.YMin, plgXMax = bktPlg.Envelope.XMax, plgYMax = bktPlg.Envelope.YMax;
            IRelationalOperator pgnrel = bktPlg as IRelationalOperator;
            ITopologicalOperator pgntop = bktPlg as ITopologicalOperator;
            IGeometry sgeom = null, igeom = null;
            IPolyline geoLine = null;
            bspExtLine getLn = null;

            for (int ii = 0; ii < rayLst.Count; ii++)
            {
                getLn = rayLst[ii] as bspExtLine;

                // A cheap envelope test against the ray's min and max points comes first, so the
                // costly geometry calls run only for nearby rays.
                if (!cgFunction.BoxIntersected(plgXMin, plgYMin, plgXMax, plgYMax, getLn.minPt.x, getLn.minPt.y, getLn.maxPt.x, getLn.maxPt.y))
                    continue;
                else
                {
                    sgeom = getLn.esriRayLine;//射线
                    if (pgnrel.Disjoint(sgeom))
                        continue;
                    // Intersecting in dimension 1 keeps only the line parts of the ray that fall
                    // inside the polygon.
                    igeom = pgntop.Intersect(sgeom, esriGeometryDimension.esriGeometry1Dimension);
                    if (igeom == null)
                        continue;
                    geoLine = igeom as IPolyline;
                    // Example: with m_OverRatio 0.8, a ray of length 50 with 42 inside gives 0.84
                    // and is removed. The same ray with 35 inside gives 0.7 and stays.
                    if ((double)geoLine.Length / (double)getLn.length < m_OverRatio)
                        continue;
                    else
                    {
                        rayLst.Remove(getLn);
                        if (interLst != null)
                            interLst.Remove(getLn);
                        // Removal shifts later rays left, so the same index is checked again.
                        ii--;
                        m_StepPro.Position = m_RayNum - rayLst.Count;
                    }
                }
            }
        }

        /// <summary>
        /// 得到和当前延伸轴线及其所在的多边形相交但不在已有轴线集里的线集合
        /// </summary>
        /// <param name="extLn">当前正在延伸的轴线</param>
        /// <param name="rayLnLst">射线集，用于限制轴线延伸范围</param>
        /// <param name="lnLst">已延伸的轴线集</param>
        /// <returns>和当前延伸轴线及其所在的多边形相交但不在已有轴线集里的线集合</returns>
        private ArrayList getInterLst(bspExtLine extLn, ArrayList rayLnLst, ArrayList lnLst)
        {
            // Lines already accepted are skipped even if they are still in the pool. Only rays
            // touching or crossing extLn are returned.
            ArrayList interLst = new ArrayList();
            IRelationalOperator extLnOpt = extLn.esriRayLine as IRelationalOperator;
            IGeometry otLn = null;

            for (int i = 0; i < rayLnLst.Count; i++)
            {
                if (lnLst.IndexOf(rayLnLst[i]) != -1)
                    continue;
                otLn = (rayLnLst[i] as bspExtLine).esriRayLine;
                if (!extLnOpt.Disjoint(otLn))
                    interLst.Add(rayLnLst[i]);
            }
            return interLst;
        }

        /// <summary>
        /// Returns false if nxtLn lies within the union of the accepted buckets it touches.
        /// Otherwise, for each line owning one of those buckets, it unites nxtLnBkt with further
        /// touching buckets and drops that line from every list when the result contains it. Errors
        /// in that pass are shown, and true is still returned.
        /// </summary>
        private bool chkLn(bspExtLine nxtLn, IPolygon nxtLnBkt, ArrayList lnLst, ArrayList bktLst, ArrayList lnEleLst, ArrayList nxt2LnLst, ArrayList nxt2BktLst)
        {
            IRelationalOperator pLn = nxtLn.esriRayLine as IRelationalOperator;
            ArrayList subLnLst = new ArrayList();
            ArrayList subBktLst = new ArrayList();
            ArrayList subEleLst = new ArrayList();
            IPolygon subPly = null;
            IPolygon tmpPly = null;
            IGeometry igeom = null;
            for (int i = 0; i < bktLst.Count; i++)
            {
                subPly = bktLst[i] as IPolygon;
                igeom = subPly;
                if (!pLn.Disjoint(igeom))
                {
                    subLnLst.Add(lnLst[i]);
                    subBktLst.Add(bktLst[i]);
                    subEleLst.Add(lnEleLst[i]);
                    if (tmpPly == null)
                        tmpPly = subPly;
                    else
                        tmpPly = (tmpPly as ITopologicalOperator).Union(igeom) as IPolygon;
                }
            }
            if (pLn.Within(tmpPly))//待加入的轴线不可能在轴线集范围之内，否则肯定有问题
                return false;

            try
            {
                for (int i = 0; i < subLnLst.Count; i++)
                {
                    tmpPly = nxtLnBkt;
                    IRelationalOperator opt = (subLnLst[i] as bspExtLine).esriRayLine as IRelationalOperator;
                    for (int j = 0; j < subLnLst.Count; j++)
                    {
                        if (i == j)
                            continue;
                        igeom = bktLst[j] as IGeometry;
                        if (!opt.Disjoint(igeom))
                            tmpPly = (tmpPly as ITopologicalOperator).Union(igeom) as IPolygon;
                    }
                    if (tmpPly != null && (tmpPly as IRelationalOperator).Contains((subLnLst[i] as bspExtLine).esriRayLine))
                    {
                        lnLst.Remove(subLnLst[i]);
                        bktLst.Remove(subBktLst[i]);
                        nxt2LnLst.Remove(subLnLst[i]);
                        nxt2BktLst.Remove(subBktLst[i]);
                        subLnLst.RemoveAt(i);
                        subBktLst.RemoveAt(i);
                        lnEleLst.Remove(subEleLst[i]);
                        (m_Act as IGraphicsContainer).DeleteElement(subEleLst[i] as IElement);
                        subEleLst.Remove(subEleLst[i]);
                        // The current entry was removed from the sub lists, so i steps back to
                        // reach the entry that moved into its place.
                        i--;
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(nxtLn.FID.ToString() + ": " + ee.ToString(), "Check axial line error");
            }
            return true;
        }

        /// <summary>
        /// Walks the new lines from the end. A line lying within bktPlg united with the buckets of
        /// the other new lines it touches is taken out of the frontier and the accepted lists.
        /// </summary>
        private void reduceBFS(bspExtLine extLn, IPolygon bktPlg, ArrayList lnLst, ArrayList bktLst,
            ArrayList lnEleLst, ArrayList nxt2LnLst, ArrayList nxt2BktLst)
        {
            IPolygon tmpPly = null;
            IGeometry tmpBkt = null, tmpLn = null;
            for (int i = nxt2LnLst.Count - 1; i >= 0; i--)
            {
                ArrayList subLnLst = new ArrayList();
                IRelationalOperator pLn = (nxt2LnLst[i] as bspExtLine).esriRayLine as IRelationalOperator;

                tmpPly = bktPlg;
                for (int j = nxt2LnLst.Count - 1; j >= 0; j--)
                {
                    if (i == j)
                        continue;
                    tmpLn = (nxt2LnLst[j] as bspExtLine).esriRayLine;
                    tmpBkt = nxt2BktLst[j] as IGeometry;
                    if (!pLn.Disjoint(tmpBkt))
                        tmpPly = (tmpPly as ITopologicalOperator).Union(tmpBkt) as IPolygon;
                }
                if (tmpPly != null && pLn.Within(tmpPly))
                {
                    int lnLstIdx = lnLst.IndexOf(nxt2LnLst[i]);
                    nxt2LnLst.Remove(nxt2LnLst[i]);
                    nxt2BktLst.Remove(nxt2BktLst[i]);
                    lnLst.Remove(nxt2LnLst[i]);
                    bktLst.Remove(nxt2BktLst[i]);
                    if (m_GraphDrawLn)
                    {
                        (m_Act as IGraphicsContainer).DeleteElement(lnEleLst[lnLstIdx] as IElement);
                        lnEleLst.Remove(lnEleLst[lnLstIdx]);
                    }
                    i++;
                }
            }
        }

        private void LocalDFSMain(ArrayList AllRayLst, out ArrayList lnLst, out ArrayList bktLst)
        {
            sortLineByLen(AllRayLst);
            lnLst = new ArrayList();
            bktLst = new ArrayList();
            ArrayList lnEleLst = new ArrayList();

            // Every line on this path is drawn with rank 0, the rank is never increased, and
            // bspExtLine.rank is not set.
            int rank = 0;

            // Unlike the BFS and global paths, the seed stays in AllRayLst. getInterLst skips it
            // because it is already in lnLst.
            bspExtLine srcLn = AllRayLst[0] as bspExtLine;
            lnLst.Add(srcLn);
            IPolygon srcBkt = m_raybucket.getRayBucket2(srcLn);
            bktLst.Add(srcBkt);
            m_StepPro.Message = "Axial lines: " + lnLst.Count;

            IElement srcEle;
            if (m_GraphDrawLn)
            {
                srcEle = drawPolyline(m_Act, srcLn.esriRayLine, rank);
                lnEleLst.Add(srcEle);
            }
            if (m_Animate)
            {
                IElement eleBkt = animation(srcBkt, 0.5);
                if (eleBkt != null)
                    (m_Act as IGraphicsContainer).DeleteElement(eleBkt);

            }
            // Grows depth-first from the seed, then prunes with the global pass, whose exceptions
            // are swallowed.
            DFSDeleExtLine(srcLn, srcBkt, lnLst, bktLst, lnEleLst, AllRayLst, rank);

            try
            {
                GlobalReduceLn(lnLst, bktLst, lnEleLst);
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Depth-first growth. For each chosen neighbour of srcLn, the method accepts the line and
        /// prunes covered rays. It then recurses into that line, and afterwards recomputes srcLn's
        /// candidates from the reduced pool before choosing again. Recursion depth grows with each
        /// chained line.
        /// </summary>
        private void DFSDeleExtLine(bspExtLine srcLn, IPolygon srcBkt, ArrayList lnLst, ArrayList bktLst,
            ArrayList lnEleLst, ArrayList AllRayLst, int rank)
        {
            ArrayList rayLnLst = getInterLst(srcLn, AllRayLst, lnLst);

            if (lnLst.Count == 1)
                delExtLine(srcBkt, AllRayLst, rayLnLst);
            bspExtLine nxtLn = null;
            nxtLn = BFSNextLn(rayLnLst, lnLst);
            // Stops at no pick or at a pick no longer than the mean width. A null bucket returns
            // from this level only, and the caller carries on with its own candidates.
            while (nxtLn != null && nxtLn.length > m_meanWidth)
            {
                IPolygon nxtLnBkt = m_raybucket.getRayBucket2(nxtLn);
                if (nxtLnBkt == null)
                    return;
                if (m_Animate)
                {
                    IElement eleBkt2 = animation(nxtLnBkt, 0.5);
                    if (eleBkt2 != null)
                        (m_Act as IGraphicsContainer).DeleteElement(eleBkt2);
                }
                lnLst.Add(nxtLn);
                AllRayLst.Remove(nxtLn);
                bktLst.Add(nxtLnBkt);
                m_StepPro.Message = "Axial lines: " + lnLst.Count;
                if (m_GraphDrawLn)
                {
                    IElement nxtElement = drawPolyline(m_Act, nxtLn.esriRayLine, rank);
                    lnEleLst.Add(nxtElement);
                }
                // The accepted buckets touching srcLn, including the new one when it touches
                // srcLn, form the area used to prune both the pool and the candidate list.
                IPolygon genBucket = getUnionBucket(srcLn, null, bktLst);//refresh bucket
                delExtLine(genBucket, AllRayLst, rayLnLst);

                DFSDeleExtLine(nxtLn, nxtLnBkt, lnLst, bktLst, lnEleLst, AllRayLst, rank);

                // Recomputed because the recursive call has removed rays from the pool.
                rayLnLst = getInterLst(srcLn, AllRayLst, lnLst);
                nxtLn = BFSNextLn(rayLnLst, lnLst);
            }
            return;
                
        }

        private void GlobalSearchMain(ArrayList AllRayLst, out ArrayList lnLst, out ArrayList bktLst)
        {
            sortLineByLen(AllRayLst);
            lnLst = new ArrayList();
            bktLst = new ArrayList();
            ArrayList lnEleLst = new ArrayList();

            bspExtLine srcLn = AllRayLst[0] as bspExtLine;
            srcLn.rank = 0;
            lnLst.Add(srcLn);
            IPolygon srcBkt = m_raybucket.getRayBucket2(srcLn);
            bktLst.Add(srcBkt);
            AllRayLst.RemoveAt(0);

            IElement srcEle;
            if (m_GraphDrawLn)
            {
                srcEle = drawPolyline(m_Act, srcLn.esriRayLine, 0);
                lnEleLst.Add(srcEle);
            }
            // Rays covered by the seed's bucket leave the pool before the greedy loop starts.
            delExtLine(srcBkt, AllRayLst, null);

            // RemoveAt and Remove keep the pool sorted, so index 0 is always the longest remaining
            // ray. The counter i only picks the drawing colour.
            for (int i = 1; AllRayLst.Count > 0; i++)
            {
                srcLn = AllRayLst[0] as bspExtLine;
                // Every later ray is no longer than this one, so nothing after it can pass either.
                if (srcLn.length < m_meanWidth)
                    break;
                srcBkt = m_raybucket.getRayBucket2(srcLn);
                if (srcBkt == null)
                    break;

                bktLst.Add(srcBkt);
                lnLst.Add(srcLn);
                m_StepPro.Message = "Axial lines: " + lnLst.Count;
                AllRayLst.RemoveAt(0);
                if (m_GraphDrawLn)
                {
                    srcEle = drawPolyline(m_Act, srcLn.esriRayLine, i);
                    lnEleLst.Add(srcEle);
                }
                
                if (m_Animate)
                {
                    IElement eleBkt = animation(srcBkt, 0.5);
                    if (eleBkt != null)
                        (m_Act as IGraphicsContainer).DeleteElement(eleBkt);
                }
                // The pruning area is the union of the accepted buckets touching the new line, its
                // own bucket included when it touches the line.
                IPolygon genBucket = getUnionBucket(srcLn, null, bktLst);

                try
                {
                    (genBucket as ITopologicalOperator).Simplify();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString() + " \r\n Get Accumulative buckects when unioning: " + srcLn.FID.ToString(), "Warning");
                    // A failure ends the greedy loop, but the lines found so far still go to
                    // GlobalReduceLn.
                    break;
                }
                try
                {
                    delExtLine(genBucket, AllRayLst, null);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString() + " \r\n  Delete ray exception: " + srcLn.FID.ToString(), "Warning");
                    break;
                }
            }
            try
            {
                GlobalReduceLn(lnLst, bktLst, lnEleLst);
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Prunes accepted lines lying inside the union of the other buckets they touch. The same
        /// lnLst is returned after the removals.
        /// </summary>
        public ArrayList GlobalReduceLn(ArrayList lnLst, ArrayList bktLst, ArrayList lnEleLst)
        {
            bspExtLine tmpLn;
            // Connectivity is computed once, against the full list, before anything is sorted or
            // removed.
            for (int rk = 0; rk < lnLst.Count; rk++)
            {
                tmpLn = lnLst[rk] as bspExtLine;
                lnConn(tmpLn, rk, lnLst);
            }
            // Exchange sort by ascending connectivity. Buckets are swapped in step with the lines,
            // and elements are swapped only when drawing, because lnEleLst is otherwise empty.
            for (int i = 0; i < lnLst.Count; i++)
                for (int j = i + 1; j < lnLst.Count; j++)
                {
                    int iConn = (lnLst[i] as bspExtLine).connectivity;
                    int jConn = (lnLst[j] as bspExtLine).connectivity;
                    if (iConn > jConn)
                    {
                        tmpLn = lnLst[i] as bspExtLine;
                        lnLst[i] = lnLst[j];
                        lnLst[j] = tmpLn;

                        IPolygon bondP = bktLst[i] as IPolygon;
                        bktLst[i] = bktLst[j];
                        bktLst[j] = bondP;

                        if (m_GraphDrawLn)
                        {
                            IElement lnEle = lnEleLst[i] as IElement;
                            lnEleLst[i] = lnEleLst[j];
                            lnEleLst[j] = lnEle;
                        }
                    }
                }

            // Lines are tested from fewest to most connections. Each removal also drops that
            // line's bucket, so lines already deleted no longer count as cover for later tests.
            for (int i = 0; i < lnLst.Count; i++)
            {
                IRelationalOperator otherLn = (lnLst[i] as bspExtLine).esriRayLine as IRelationalOperator;
                IPolygon bspPolyBkt = null;
                IPolygon tmpBkt;
                for (int j = 0; j < bktLst.Count; j++)
                {
                    if (i == j)
                        continue;
                    tmpBkt = bktLst[j] as IPolygon;
                    IGeometry pGeom1 = tmpBkt;
                    if (!otherLn.Disjoint(pGeom1))
                    {
                        if (bspPolyBkt == null)
                            bspPolyBkt = tmpBkt;
                        else
                            bspPolyBkt = (bspPolyBkt as ITopologicalOperator).Union(pGeom1) as IPolygon;
                    }
                }

                // Contains needs the whole line inside the union, with no buffer, unlike the test
                // in isSubReduce.
                if (bspPolyBkt != null && (bspPolyBkt as IRelationalOperator).Contains((lnLst[i] as bspExtLine).esriRayLine))
                {
                    lnLst.Remove(lnLst[i]);
                    bktLst.Remove(bktLst[i]);
                    if (m_GraphDrawLn)
                    {
                        (m_Act as IGraphicsContainer).DeleteElement(lnEleLst[i] as IElement);
                        lnEleLst.Remove(lnEleLst[i]);
                    }
                    // Removal shifts the next line into position i, so i steps back.
                    i--;
                }
            }

            return lnLst;
        }

        private void reduceLn(ArrayList lnLst, ArrayList bktLst, ArrayList lnEleLst)
        {
            IPolygon tmpBkt1 = null;
            IPolygon bspPolyBkt = null;
            IGeometry pGeom1 = null;

            // Same containment pruning as GlobalReduceLn, but in list order without sorting, and
            // starting at 1 so the first line is kept.
            for (int i = 1; i < lnLst.Count; i++)
            {
                IRelationalOperator otherLn = (lnLst[i] as bspExtLine).esriRayLine as IRelationalOperator;
                bspPolyBkt = null;
                for (int j = 0; j < bktLst.Count; j++)
                {
                    if (i == j)
                        continue;
                    tmpBkt1 = bktLst[j] as IPolygon;
                    pGeom1 = tmpBkt1;
                    if (!otherLn.Disjoint(pGeom1))
                    {
                        if (bspPolyBkt == null)
                            bspPolyBkt = tmpBkt1;
                        else
                            bspPolyBkt = (bspPolyBkt as ITopologicalOperator).Union(pGeom1) as IPolygon;
                    }
                }

                if (bspPolyBkt != null && (bspPolyBkt as IRelationalOperator).Contains((lnLst[i] as bspExtLine).esriRayLine))
                {
                    lnLst.Remove(lnLst[i]);
                    bktLst.Remove(bktLst[i]);
                    if (m_GraphDrawLn)
                    {
                        (m_Act as IGraphicsContainer).DeleteElement(lnEleLst[i] as IElement);
                        lnEleLst.Remove(lnEleLst[i]);
                    }
                    i--;
                }
            }
        }

        /// <summary>
        /// 在二维地图窗口上显示结果
        /// </summary>
        /// <param name="pActiveView">二维地图窗口</param>
        /// <param name="pGeom">Geometry</param>
        private IElement drawPolyline(IActiveView pActiveView, IPolyline pGeom, int colorRank)
        {
            // Colour by rank: 0 red, 1 orange, 2 yellow, 3 green, 4 cyan, 5 blue, 6 violet, and
            // any other value black.
            IElement pEle = null;
            try
            {
                IGraphicsContainer pGraphicsContainer = pActiveView as IGraphicsContainer;
                ILineSymbol pLineSymbol;

                //设置符号的样式、颜色和宽度
                pLineSymbol = new CartographicLineSymbolClass();
                pLineSymbol.Width = 1.5;
                IRgbColor pRGBColor = new RgbColorClass();

                if (colorRank == 0)
                    pRGBColor.Red = 255;
                else if (colorRank == 1)
                {
                    pRGBColor.Red = 255;
                    pRGBColor.Green = 128;
                }
                else if (colorRank == 2)
                {
                    pRGBColor.Red = 255;
                    pRGBColor.Green = 255;
                }
                else if (colorRank == 3)
                {
                    pRGBColor.Green = 255;
                }
                else if (colorRank == 4)
                {
                    pRGBColor.Green = 255;
                    pRGBColor.Blue = 255;
                }
                else if (colorRank == 5)
                {
                    pRGBColor.Blue = 255;
                }
                else if (colorRank == 6)
                {
                    pRGBColor.Red = 128;
                    pRGBColor.Blue = 255;
                }
                else
                {
                    pRGBColor.Red = 0;
                    pRGBColor.Green = 0;
                    pRGBColor.Blue = 0;
                }

                pLineSymbol.Color = pRGBColor;


                // A null geometry, or any exception after a message box, yields null, and callers
                // store that null in lnEleLst as well.
                if (pGeom != null)
                {
                    pEle = new LineElementClass();

                    ILineElement lineEle = pEle as ILineElement;
                    lineEle.Symbol = pLineSymbol;
                    pEle.Geometry = pGeom;
                    pGraphicsContainer.AddElement(pEle, 0);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return pEle;
        }
        /// <summary>
        /// 合并和当前延伸轴线所在多边形相交的多边形集
        /// </summary>
        /// <param name="pSrcPLine">当前延伸轴线</param>
        /// <param name="pNxtPLine">和当前延伸轴线相交的下一条轴线</param>
        /// <param name="saveBucketList">多边形集</param>
        /// <returns>合并和当前延伸轴线所在多边形相交的多边形</returns>
        private IPolygon getUnionBucket(bspExtLine pSrcPLine, bspExtLine pNxtPLine, ArrayList saveBucketList)
        {
            // Unions every bucket touched by either line, ignoring a null line. Returns null when
            // no bucket is touched, for example when the list is empty. When only one bucket is
            // touched, that stored bucket object itself is returned.
            IPolygon tmpBkt = null;
            IPolygon inBkt = null;
            IGeometry pGeom = null;

            IRelationalOperator iOpt = null;
            IRelationalOperator iOpt2 = null;

            if (pSrcPLine != null)
                iOpt = pSrcPLine.esriRayLine as IRelationalOperator;
            if (pNxtPLine != null)
                iOpt2 = pNxtPLine.esriRayLine as IRelationalOperator;

            bool bInt = false;

            for (int m = 0; m < saveBucketList.Count; m++)
            {
                inBkt = saveBucketList[m] as IPolygon;
                pGeom = inBkt;

                bInt = (iOpt != null && !iOpt.Disjoint(pGeom)) || (iOpt2 != null && !iOpt2.Disjoint(pGeom));//仅仅和当前点的射线相交的本地集，不管含有下一个感兴趣点的射线
                if (bInt)
                {
                    if (tmpBkt == null)
                        tmpBkt = inBkt;
                    else
                        tmpBkt = (tmpBkt as ITopologicalOperator).Union(pGeom) as IPolygon;
                }
            }
            return tmpBkt;
        }

        /// <summary>
        /// 动画显示
        /// </summary>
        /// <param name="pGeom"></param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        private IElement animation(IGeometry pGeom, double seconds)
        {
            // Draws polygons or polylines through ComFun. Other geometry types draw nothing and
            // return null, but the refresh and the pause still happen.
            IElement Element = null;
            if (pGeom.GeometryType == esriGeometryType.esriGeometryPolygon)

                Element = ComFun.drawPolygon(m_Act, (IPolygon)pGeom);
            else if (pGeom.GeometryType == esriGeometryType.esriGeometryPolyline)

                Element = ComFun.drawPolyline(m_Act, (IPolyline)pGeom);

            m_Act.PartialRefresh(esriViewDrawPhase.esriViewGeography, null, null);
            // DoEvents lets the view repaint before the UI thread sleeps. A value of 0.5 seconds
            // becomes a 500 ms pause.
            Application.DoEvents();
            System.Threading.Thread.Sleep((int)(seconds * 1000));
            return Element;
        }

        #region//按射线长度排序，维护的线集是第一级轴线，射线长度大的，一般比较靠边
        /// <summary>
        /// 射线集按照长度从大到小排序
        /// </summary>
        /// <param name="bspAxialLineList"></param>
        private static void sortLineByLen(ArrayList bspAxialLineList)
        {
            // Exchange sort, descending by length: lengths 3, 7, 5 become 7, 5, 3 after two swaps.
            for (int i = 0; i < bspAxialLineList.Count; i++)
                for (int j = i + 1; j < bspAxialLineList.Count; j++)
                {
                    double v1 = (bspAxialLineList[i] as bspExtLine).length;
                    double v2 = (bspAxialLineList[j] as bspExtLine).length;
                    if (v1 < v2)
                    {
                        bspExtLine tmpExtLine = bspAxialLineList[i] as bspExtLine;
                        bspAxialLineList[i] = bspAxialLineList[j];
                        bspAxialLineList[j] = tmpExtLine;

                    }
                }
        }
        #endregion
        private IFeatureClass saveRay2Shp(ArrayList rayLst)
        {
            // Writes a polyline shapefile into the skeleton class's workspace, named after its
            // alias plus _ray. Each ray becomes one feature, and only its shape is set.
            string wsName = ((IDataset)m_SkelFeatCls).Workspace.PathName;
            //创建射线图层，用于验证射线是否删除完全
            IFeatureClass pFCls = CreateFeatCls(wsName + "\\" + m_SkelFeatCls.AliasName + "_ray.shp", esriGeometryType.esriGeometryPolyline);

            IFeatureCursor pFtrCur = pFCls.Insert(true);
            IFeatureBuffer pFtrBfr = null;
            for (int i = 0; i < rayLst.Count; i++)
            {
                pFtrBfr = pFCls.CreateFeatureBuffer();
                pFtrBfr.Shape = (rayLst[i] as bspExtLine).esriRayLine;
                pFtrCur.InsertFeature(pFtrBfr);
                // Flushes the buffered insert cursor every 100 features: IEEERemainder(i + 1, 100)
                // is 0 at i = 99, 199 and so on. The final flush below writes the rest.
                if (Math.IEEERemainder(i + 1, 100) == 0)
                    pFtrCur.Flush();
            }
            pFtrCur.Flush();
            pFCls.Update(null, false);
            return pFCls;

        }

        /// <summary>
        /// 创建地理图层
        /// </summary>
        /// <param name="shpfilePath"></param>
        /// <param name="esriGeoType"></param>
        /// <returns></returns>
        private IFeatureClass CreateFeatCls(string shpfilePath, esriGeometryType  esriGeoType)
        {
            try
            {
                // Splits the path: for dir\roads_ray.shp, the text between the last backslash and
                // the last dot, roads_ray, becomes the feature class name. The class is created in
                // the skeleton's workspace.
                int i = shpfilePath.LastIndexOf("\\");
                string shpPath = shpfilePath.Substring(0, i);
                int j = shpfilePath.LastIndexOf(".");
                string filename = shpfilePath.Substring(i + 1, j - 1 - i);
                IFeatureWorkspace iFeaW = (IFeatureWorkspace)((IDataset)m_SkelFeatCls).Workspace;
                //判断是否已经存在同名的FC，若已存在，则先删除，再创建。
                IFeatureClass pFCls = null;
                // Opening a missing class throws, and that exception is swallowed. So only an
                // existing class with the same name is deleted before creation.
                try
                {
                    pFCls = iFeaW.OpenFeatureClass(filename);
                    if (pFCls != null)
                    {
                        IDataset iDs = (IDataset)pFCls;
                        iDs.Delete();
                    }
                }
                catch (Exception e)
                {
                    e.ToString();
                }


                // Three integer attributes are defined, followed by the geometry field.
                IFields iFlds = new FieldsClass();
                IFieldsEdit iFldsEdit = (IFieldsEdit)iFlds;

                IField iFld = null;
                IFieldEdit iFldEdit = null;

                iFld = new FieldClass();
                iFldEdit = (IFieldEdit)iFld;
                iFldEdit.AliasName = "ID";
                iFldEdit.Name = "ID";
                iFldEdit.Type = esriFieldType.esriFieldTypeInteger;
                iFldsEdit.AddField(iFld);

                iFld = new FieldClass();
                iFldEdit = (IFieldEdit)iFld;
                iFldEdit.AliasName = "fromID";
                iFldEdit.Name = "fromID";
                iFldEdit.Type = esriFieldType.esriFieldTypeInteger;
                iFldsEdit.AddField(iFld);

                iFld = new FieldClass();
                iFldEdit = (IFieldEdit)iFld;
                iFldEdit.AliasName = "toID";
                iFldEdit.Name = "toID";
                iFldEdit.Type = esriFieldType.esriFieldTypeInteger;
                iFldsEdit.AddField(iFld);

                iFld = new FieldClass();
                iFldEdit = (IFieldEdit)iFld;
                //几何要素字段
                IGeometryDef iGeoDef = new GeometryDefClass();
                IGeometryDefEdit iGeoDefEdit = (IGeometryDefEdit)iGeoDef;
                // The geometry type comes from the caller, and the shape has neither M nor Z
                // values.
                iGeoDefEdit.GeometryType = esriGeoType;   //创建的地理要素类的类型
                //是否带Z值与M值
                iGeoDefEdit.HasM = false;
                iGeoDefEdit.HasZ = false;

                iFldEdit.Name = "SHAPE";
                iFldEdit.Type = esriFieldType.esriFieldTypeGeometry;
                iFldEdit.GeometryDef = iGeoDef;
                iFldEdit.IsNullable = true;
                iFldEdit.Required = true;
                iFldsEdit.AddField(iFld);

                // No class or extension identifiers are passed, so a simple feature class with
                // SHAPE as its geometry field is created.
                IFeatureClass fc = iFeaW.CreateFeatureClass(filename, iFlds, null, null, esriFeatureType.esriFTSimple, "SHAPE", "");
                return fc;


            }
            catch (Exception ex)
            {
                // Any failure is shown with its stack trace, and null is returned.
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
                return null;
            }

        }

        private void setPrgBar(string title, string desc, int max)
        {
            IProgressDialogFactory progDialogFact = new ProgressDialogFactoryClass();
            ITrackCancel trackCan = new CancelTrackerClass();
            m_ProDlg = (IProgressDialog2)progDialogFact.Create(trackCan, 0);
            m_ProDlg.Title = title;
            m_ProDlg.Description = desc;
            // Cancel is disabled, so a running search cannot be interrupted from the dialog.
            m_ProDlg.CancelEnabled = false;
            m_ProDlg.Animation = esriProgressAnimationTypes.esriProgressSpiral;

            // The dialog doubles as the step progressor that the rest of the class updates.
            m_StepPro = (IStepProgressor)m_ProDlg;
            m_StepPro.MinRange = 0;
            m_StepPro.MaxRange = max + 1;
            m_StepPro.Position = 0;
            m_ProDlg.ShowDialog();
        }
    }
}
