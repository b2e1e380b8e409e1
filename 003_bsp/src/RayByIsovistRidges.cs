/*
 * Generates candidate axial rays for skeleton lines that run between pairs of building polygons,
 * and returns them as a list of bspExtLine objects. skelRidgeLst walks every skeleton feature. It
 * first calls interPnt(IFeature), which adds rays along straightened pieces of the line, splitting
 * the line recursively at the vertex farthest from its chord until each chord clears both
 * neighbouring buildings. It then casts rays from the line's end points, its interior vertices and
 * midpoints inserted on long segments. Each point ray comes from rayByIsovist, which sweeps
 * opposite ray pairs through the building BSP tree and keeps the longest wall-to-wall span. The
 * constructor opens a progress dialog that skelRidgeLst advances and then hides, so the two must
 * be called in that order.
 */
using System;
using System.Collections;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.SpatialAnalyst;
using ESRI.ArcGIS.GeoAnalyst;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
namespace AxialGenerator
{
    /// <summary>
    /// Builds the ray set from isovist ridges along the skeleton lines.
    /// </summary>
    public class AllRayByIsovistRidges
    {
        IActiveView m_Act;
        
        /// <summary>
        /// The tree and its root are passed to every ray intersection query in rayHitPoint.
        /// </summary>
        public bspTree m_BuildingTree;
        public bspNode m_BuildingRootNode;
        /// <summary>
        /// Buildings are fetched from this class by the LID/RID ids stored on each skeleton
        /// feature, and its spatial reference is given to the isovist rays.
        /// </summary>
        IFeatureClass m_BuildingFCls;
        IFeatureClass m_SkelFeatCls;
        /// <summary>
        /// Divisor of m_meanWidth: a skeleton segment longer than m_meanWidth / thrshdInter gets
        /// extra midpoint rays. The constructor overwrites the 2.0.
        /// </summary>
        double thrshdInter = 2.0;//class internal setting value
        
        double m_meanWidth;
        /// <summary>
        /// Both fields are set by setPrgBar. m_StepPro is the same dialog object seen through its
        /// step interface.
        /// </summary>
        IStepProgressor m_StepPro;
        IProgressDialog2 m_ProDlg;
        /// <summary>
        /// the count of skeloton lines.
        /// </summary>
        int m_skelNum;


        /// <summary>
        /// constructor.
        /// </summary>
        /// <param name="skelFCls">skeleton line fature class.</param>
        /// <param name="buildingFCls">building feature class.</param>
        /// <param name="btree">The building tree.</param>
        /// <param name="brootnode">The root node of the building tree.</param>
        /// <param name="meanwidth">The mean width.</param>
        /// <param name="insertPnt">The divisor of the mean width used as insertion threshold.</param>
        /// <param name="av"></param>
        public AllRayByIsovistRidges(IFeatureClass skelFCls,IFeatureClass buildingFCls, bspTree btree, bspNode brootnode, double meanwidth,int insertPnt, IActiveView av)
        {

            m_Act = av;
            m_SkelFeatCls = skelFCls;
            m_BuildingFCls = buildingFCls;
            m_meanWidth = meanwidth;
            m_BuildingTree = btree;
            m_BuildingRootNode = brootnode;
            // With insertPnt 0 and a positive mean width, the threshold m_meanWidth / 0.0 becomes
            // positive infinity, so no midpoints are ever inserted.
            thrshdInter = (double)insertPnt * 1.0;
            // The count of all skeleton features sets the progress range.
            m_skelNum = skelFCls.FeatureCount(null);
            //for showing process bar.
            setPrgBar("Construct Ray Set", "Getting ray set from Isovist ridges on skeleton vertices", m_skelNum);
        }

        /// <summary>
        /// get skeloton of Branch Points line list which is about Rays.
        /// </summary>
        /// <returns>Branch Points line list which is about Rays.</returns>
        public ArrayList skelRidgeLst()
        {
            // Shared output list: every helper only appends to it, and each new ray is built with
            // the list's current count.
            ArrayList skelRidgelst = new ArrayList();
            // Kept across all features, so an end point shared by several skeleton lines, such as
            // a branch point, is cast from only once.
            ArrayList endPntLst = new ArrayList();
            IPointCollection pPtCol = null;//current feature line point collection
            int skelPntNum = 0;//How many pnts in current feature line.
            int skelNum = 0; ;//which skeloton feature now.
            double thisDist = 0.0;//a double for saving dist between two pnts
            IPoint pPnt = null;//for saving temporary point.

            IPoint startPntTmp = null;//for saving the start point of one geoline feature
            IPoint endPntTmp = null;//for saving the end point of one geoline feature

            IFeatureCursor SkelFCursor = m_SkelFeatCls.Search(null, false);//recordset of skeloten line
            IFeature pSkelLnFeat = SkelFCursor.NextFeature();
            while (pSkelLnFeat != null)
            {//go through all skeletons
                //process bar.
                m_StepPro.Message = "Skeleton " + (skelNum + 1) + " of " + m_skelNum.ToString();
                m_StepPro.Position = skelNum + 1;

                // Chord-based rays for the whole line are added before any point rays for it.
                interPnt(pSkelLnFeat, skelRidgelst);

                pPtCol = (IPointCollection)(pSkelLnFeat.ShapeCopy);
                skelPntNum = pPtCol.PointCount;
                startPntTmp = pPtCol.get_Point(0);

                // Start vertex: handled by endPntIn so that duplicates with earlier lines are
                // skipped.
                endPntIn(startPntTmp, endPntLst, skelRidgelst);

                for (int i = 1; i < skelPntNum; i++)
                {

                    endPntTmp = pPtCol.get_Point(i);
                    thisDist = System.Math.Sqrt(System.Math.Pow(startPntTmp.X - endPntTmp.X, 2) + System.Math.Pow(startPntTmp.Y - endPntTmp.Y, 2));//get the distance between two pnt.

                    // For example, with a mean width 10 and insertPnt 2 the threshold is 5, so
                    // only segments longer than 5 get midpoint rays.
                    if (thisDist > m_meanWidth / thrshdInter)
                    {
                        // A fresh point with the vertex coordinates is passed down as the
                        // recursion's end point.
                        pPnt = new PointClass();
                        pPnt.PutCoords(endPntTmp.X, endPntTmp.Y);
                        interPnt(startPntTmp, pPnt, thisDist, skelRidgelst);
                    }
                    // Only interior vertices get a direct ray here; the last vertex is handled
                    // after the loop through endPntIn.
                    if (i != skelPntNum - 1)
                    {
                        rayByIsovist(endPntTmp.X, endPntTmp.Y, skelRidgelst);
                        startPntTmp = endPntTmp;
                    }
                }

                startPntTmp = pPtCol.get_Point(skelPntNum - 1);
                endPntIn(startPntTmp, endPntLst, skelRidgelst);

                pSkelLnFeat = SkelFCursor.NextFeature();
                skelNum++;
            }
            // The dialog opened by the constructor is closed only here, once all features have
            // been processed.
            m_ProDlg.HideDialog();
            return skelRidgelst;
        }

        /// <summary>
        /// Insert Isovist Ridges
        /// </summary>
        /// <param name="pSkelFeat"></param>
        /// <param name="ridgeLst"></param>
        private void interPnt(IFeature pSkelFeat, ArrayList ridgeLst)
        {


            IPolyline originLn = pSkelFeat.ShapeCopy as IPolyline;
            IFields SkelFields = pSkelFeat.Fields;
            //get the geometry of building block.
            int lID = Convert.ToInt32(pSkelFeat.get_Value(SkelFields.FindField("LID")));
            int rID = Convert.ToInt32(pSkelFeat.get_Value(SkelFields.FindField("RID")));
            IGeometry rBuildingGeo = m_BuildingFCls.GetFeature(rID).ShapeCopy;
            IGeometry lBuildingGeo = m_BuildingFCls.GetFeature(lID).ShapeCopy;

            #region Get connline and judge if self-cross. And if skel can be simplified.
            // Built from ToPoint back to FromPoint so that in skelLn2Polygon the connector ends
            // where the skeleton line starts, giving a continuous ring.
            IPolyline connLn = get2PtLine(originLn.ToPoint, originLn.FromPoint);//转
            IRelationalOperator ro0 = connLn as IRelationalOperator;

            // True when the line ends where it starts, i.e. a closed loop. In that case the chord
            // has no length and the line cannot be straightened as a whole.
            bool selfInterJudge = ((IRelationalOperator)originLn.FromPoint).Contains(originLn.ToPoint);
            IPolygon skelPolygon = skelLn2Polygon(originLn, selfInterJudge, connLn);
            IRelationalOperator ro2 = skelPolygon as IRelationalOperator;

            IPointCollection skel_ptc = originLn as IPointCollection;
            
            if (selfInterJudge)
            {
                // Farthest vertex from the start by straight-line distance, scanning indices 1 to
                // PointCount-2, so the last vertex, which equals the first, is excluded. Splitting
                // there gives two open pieces that douglasSkel can handle.
                IPoint douglasDisPnt = farthestPnt(skel_ptc.get_Point(0), skel_ptc, 1, skel_ptc.PointCount - 1);

                double farDist_frmstr = ReturnDistanceAlongCurve(originLn, douglasDisPnt);
                ICurve frmStrCurve = null, toEndCurve = null;
                originLn.GetSubcurve(0, farDist_frmstr, false, out frmStrCurve);
                originLn.GetSubcurve(farDist_frmstr, originLn.Length, false, out toEndCurve);

                douglasSkel((IPolyline)frmStrCurve, lBuildingGeo, rBuildingGeo, ridgeLst);
                douglasSkel((IPolyline)toEndCurve, lBuildingGeo, rBuildingGeo, ridgeLst);
                return;

            }
            else if (!(!ro0.Disjoint(lBuildingGeo) || !ro0.Disjoint(rBuildingGeo)))
            {//if connLn not contain any building geo, continue construction, half-half.

                IPoint douglasDisPnt = douglasPnt(originLn);


                // The region between the line and its chord encloses neither building, so one ray
                // along the chord replaces the line. douglasPnt is non-null only when the line has
                // an interior vertex off the chord.
                if (!(ro2.Contains(lBuildingGeo) || ro2.Contains(rBuildingGeo)))
                {
                    if (douglasDisPnt != null)
                        add2PntRay(originLn.FromPoint, originLn.ToPoint, ridgeLst);
                }
                else
                {
                    // A building lies inside the loop formed by the line and its chord, so the
                    // line is split at its farthest-offset vertex and each half is processed on
                    // its own.
                    double farDist_frmstr = ReturnDistanceAlongCurve(originLn, douglasDisPnt);
                    ICurve frmStrCurve = null, toEndCurve = null;
                    originLn.GetSubcurve(0, farDist_frmstr, false, out frmStrCurve);
                    originLn.GetSubcurve(farDist_frmstr, originLn.Length, false, out toEndCurve);

                    douglasSkel((IPolyline)frmStrCurve, lBuildingGeo, rBuildingGeo, ridgeLst);
                    douglasSkel((IPolyline)toEndCurve, lBuildingGeo, rBuildingGeo, ridgeLst);
                }
            }
            else
            {
                // The chord crosses a building, so the line is split recursively until each chord
                // is clear.
                douglasSkel(originLn, lBuildingGeo, rBuildingGeo, ridgeLst);
            }

            #endregion


        }
        
        /// <summary>
        /// Extends the segment pnt1–pnt2 both ways: one ray runs from pnt1 toward pnt2 and one from
        /// pnt2 toward pnt1. The two building hits become the ends of the stored ray. The angle 0
        /// given to rayHitPoint matters only when a ray origin lies on a division plane.
        /// </summary>
        private void add2PntRay(IPoint pnt1, IPoint pnt2, ArrayList ridgeLst)
        {


            #region //Just two point, caculate the ray line.
            bspGeometry r1InterObj = null, r2InterObj = null;
            bspRay r1Ray = new bspRay(pnt1.X, pnt1.Y, pnt2.X, pnt2.Y);
            bspPoint2 rPt = rayHitPoint(r1Ray, 0, out r1InterObj);

            bspRay r2Ray = new bspRay(pnt2.X, pnt2.Y, pnt1.X, pnt1.Y);
            bspPoint2 lPt = rayHitPoint(r2Ray, 0, out r2InterObj);

            // If either direction hits nothing in the tree, no ray is added.
            if (r1InterObj == null || r2InterObj == null)
                return;

            IPolyline pLn = get2PtLine(rPt.x, rPt.y, lPt.x, lPt.y);

            bspExtLine eLine = new bspExtLine(rPt, lPt, ridgeLst.Count);
            eLine.esriRayLine = pLn;
            // The ids of the buildings hit at each end are stored with the ray.
            eLine.fromObjID = r1InterObj.FID;
            eLine.toObjID = r2InterObj.FID;
            ridgeLst.Add(eLine);
            #endregion
            

        }

        /// <summary>
        /// Returns the interior vertex with the largest perpendicular distance from the
        /// first-to-last chord. It returns null for fewer than three points, or when every interior
        /// vertex lies on the chord, because only offsets strictly above 0 are taken.
        /// </summary>
        private IPoint douglasPnt(IPolyline pLn)
        {
            IPointCollection pts_pLn = (IPointCollection)pLn;
            if (pts_pLn.PointCount < 3)
                return null;

            IPoint frmPnt = pts_pLn.get_Point(0), toPnt = pts_pLn.get_Point(pts_pLn.PointCount - 1);
            IPolyline conLn = get2PtLine(frmPnt, toPnt);
            ILine l1 = new LineClass(), l2 = new LineClass();
            // The chord is lengthened by the polyline's length at both ends. No vertex is farther
            // than that from either end point, so each vertex's foot lies on the lengthened line
            // and the offset is a true perpendicular distance, not a distance to a chord end.
            conLn.QueryTangent(esriSegmentExtension.esriExtendTangentAtFrom | esriSegmentExtension.esriExtendPerpendicularAtFrom, 0, true, -pLn.Length, l1);
            conLn.QueryTangent(esriSegmentExtension.esriExtendEmbeddedAtFrom, 1, true, pLn.Length, l2);
            conLn = get2PtLine(l1.ToPoint, l2.ToPoint);
            IPoint douglasDisPnt = null;
            double maxDis = 0.0;
            for (int i = 1; i < pts_pLn.PointCount - 1; i++)
            {
                double thisDis = ReturnDistanceAwayCurve(conLn, pts_pLn.get_Point(i));
                if (thisDis > maxDis)
                {
                    maxDis = thisDis;
                    douglasDisPnt = pts_pLn.get_Point(i);
                }
            }
            return douglasDisPnt;
        }

        /// <summary>
        /// Distance in map units (asRatio false) from the curve's start to the point nearest pnt.
        /// Callers use it to cut the line at a vertex with GetSubcurve.
        /// </summary>
        private double ReturnDistanceAlongCurve(ICurve pCurve, IPoint pnt)
        {
            bool asRatio = false;
            IPoint nearestPoint = new PointClass();
            double dist = 0;
            double offset = 0;
            bool bOffsetFromRight = false;
            pCurve.QueryPointAndDistance(esriSegmentExtension.esriNoExtension, pnt, asRatio, nearestPoint, ref dist, ref offset, ref bOffsetFromRight);
            return dist;
        }

        /// <summary>
        /// Returns the distance from pnt to its nearest point on the curve; which side it lies on
        /// is ignored.
        /// </summary>
        private double ReturnDistanceAwayCurve(ICurve pCurve, IPoint pnt)
        {
            bool asRatio = false;
            IPoint nearestPoint = new PointClass();
            double dist = 0;
            double offset = 0;
            bool bOffsetFromRight = false;
            pCurve.QueryPointAndDistance(esriSegmentExtension.esriNoExtension, pnt, asRatio, nearestPoint, ref dist, ref offset, ref bOffsetFromRight);
            return offset;
        }

        /// <summary>
        /// Straight-line search over indices frmIndex up to, but not including, toIndex. Ties keep
        /// the first vertex, and it returns null if no vertex is farther than 0.
        /// </summary>
        private IPoint farthestPnt(IPoint srcPnt,IPointCollection ptc,int frmIndex,int toIndex)
        {
            IPoint farthestPnt = null;
            double maxDist = 0.0;
            for (int i = frmIndex; i < toIndex; i++)
            {
                double dist = System.Math.Sqrt(System.Math.Pow(srcPnt.X - ptc.get_Point(i).X, 2) + System.Math.Pow(srcPnt.Y - ptc.get_Point(i).Y, 2));
                if (dist > maxDist)
                {
                    maxDist = dist;
                    farthestPnt = ptc.get_Point(i);
                }
            }
            return farthestPnt;
        }

        /// <summary>
        /// Splits the line at douglasPnt's vertex, in the manner of Douglas–Peucker. Each half
        /// whose chord is clear of both buildings becomes one add2PntRay ray; any other half is
        /// split again. The two geometries are only tested with Disjoint, so their order does not
        /// matter.
        /// </summary>
        private void douglasSkel(IPolyline originLn, IGeometry rBuildingGeo, IGeometry lBuildingGeo, ArrayList ridgeLst)
        {

            IPointCollection pts_originLn = (IPointCollection)originLn;
            // A two-point piece adds no ray here, even if its chord touches a building.
            if (pts_originLn.PointCount < 3)//only two points , just a single line. return.
                return;

            IPoint douglasDisPnt = douglasPnt(originLn);
            if (douglasDisPnt == null)
                return;

            double farDist_frmstr = ReturnDistanceAlongCurve(originLn, douglasDisPnt);
            ICurve frmStrCurve = null, toEndCurve = null;
            originLn.GetSubcurve(0, farDist_frmstr, false, out frmStrCurve);
            originLn.GetSubcurve(farDist_frmstr, originLn.Length, false, out toEndCurve);
            //From Start to douglasDisPnt
            IPolyline pLn = (IPolyline)frmStrCurve;

            IPolyline frmStr_conLn = get2PtLine(pLn.FromPoint, pLn.ToPoint);//转
            // Recurse when the chord touches either building; otherwise the half is straight
            // enough to become one ray.
            if (!((frmStr_conLn as IRelationalOperator).Disjoint(rBuildingGeo) && (frmStr_conLn as IRelationalOperator).Disjoint(lBuildingGeo)))
                douglasSkel(pLn, rBuildingGeo, lBuildingGeo, ridgeLst);
            else
            {
                add2PntRay(pLn.FromPoint, pLn.ToPoint, ridgeLst);
            }

            //From douglasDisPnt  to end
            IPolyline toEnd_pLn = (IPolyline)toEndCurve;

            IPolyline toEnd_conLn = get2PtLine(toEnd_pLn.FromPoint, toEnd_pLn.ToPoint);

            if (!((toEnd_conLn as IRelationalOperator).Disjoint(rBuildingGeo) && (toEnd_conLn as IRelationalOperator).Disjoint(lBuildingGeo)))
                douglasSkel(toEnd_pLn, rBuildingGeo, lBuildingGeo, ridgeLst);
            else
            {
                add2PntRay(toEnd_pLn.FromPoint, toEnd_pLn.ToPoint, ridgeLst);
            }
        }
        
        /// <summary>
        /// Builds the polygon bounded by the skeleton line and its closing chord. Simplify is run
        /// so that the Contains tests in interPnt see a valid polygon.
        /// </summary>
        IPolygon skelLn2Polygon(IPolyline pLn, bool bSelfInter, IPolyline connLn)
        {
            IRing rng = new RingClass();
            ISegmentCollection SegCol = (ISegmentCollection)rng;

            // A closed skeleton line already forms a ring without the connector.
            if (!bSelfInter)
                SegCol.AddSegmentCollection((ISegmentCollection)connLn);
            SegCol.AddSegmentCollection((ISegmentCollection)pLn);
            object missing = Type.Missing;
            rng.Close();
            IPolygon pgn = new PolygonClass();
            IGeometryCollection geoCol = (IGeometryCollection)pgn;
            geoCol.AddGeometry(rng, ref missing, ref missing);
            ITopologicalOperator top_pgn = (ITopologicalOperator)pgn;
            top_pgn.Simplify();
            return pgn;
        }

        /// <summary>
        ///  insert two points a new point.
        /// </summary>
        /// <param name="pnt1">begin point</param>
        /// <param name="pnt2">end point</param>
        /// <param name="dist">the distance between begin point and end point</param>
        /// <param name="ridgeLst"></param>
        private void interPnt(IPoint pnt1, IPoint pnt2, double dist, ArrayList ridgeLst)
        {


            // Casts a ray at the midpoint, then halves again while the half-length stays above the
            // threshold.
            double tmpDist = dist / 2;

            double midX = (pnt1.X + pnt2.X) / 2;
            double midY = (pnt1.Y + pnt2.Y) / 2;
            rayByIsovist(midX, midY, ridgeLst);
            // For example, with dist 12 and threshold 5, a ray is cast at 6. Because 6 is greater
            // than 5, the two halves get rays at 3 and 9. Their half-lengths of 3 stop the
            // recursion, giving 3 rays.
            if (tmpDist > m_meanWidth / thrshdInter)
            {
                IPoint newPnt = new PointClass();
                newPnt.PutCoords(midX, midY);
                interPnt(pnt1, newPnt, tmpDist, ridgeLst);
                interPnt(newPnt, pnt2, tmpDist, ridgeLst);
            }

        }

        /// <summary>
        ///  if the endPnt in the endPntLst, add it.if not, add it and get rays with it.
        /// </summary>
        /// <param name="endPnt">the new end point</param>
        /// <param name="endPntLst">the end point lst</param>
        /// <param name="ridgeLst">the Branch Point line lst</param>
        private void endPntIn(IPoint endPnt, ArrayList endPntLst, ArrayList ridgeLst)
        {

            IRelationalOperator fromRO = endPnt as IRelationalOperator;
            bool isIn = false;

            for (int i = 0; i < endPntLst.Count; i++)
            {
                // Two points count as the same end point when the earlier one Contains the new
                // one, i.e. they coincide.
                if (((IRelationalOperator)(endPntLst[i] as IPoint)).Contains(fromRO as IGeometry))
                {
                    isIn = true;
                    break;
                }
            }


            if (!isIn)
            {
                // The point is recorded before its ray is cast, so later lines that share it skip
                // it.
                endPntLst.Add(endPnt);
                rayByIsovist(endPnt.X, endPnt.Y, ridgeLst);
            }

        }
        
        /// <summary>
        /// Given point, get orgin line by ray intersect.
        /// </summary>
        /// <param name="x">coordinate x</param>
        /// <param name="y">coordinate y</param>
        /// <param name="ridgeLst">the Branch Point line lst</param>
        private void rayByIsovist(double x, double y, ArrayList ridgeLst)
        {

            // Finds the longest straight span through (x, y) between two building hits. For each
            // direction it casts a ray and its opposite and keeps the pair whose hit points are
            // farthest apart.
            bspRay pRay;
            bspGeometry lInterObj = null, rInterObj = null;
            bspGeometry maxLInterObj = null, maxRInterObj = null;

            bspPoint2 pLIsoVerPnt, pRIsoVerPnt;
            bspPoint2 maxLIsoVerPnt = null, maxRIsoVerPnt = null;

            double alpha = 0.0;
            double thisDist = 0.0, maxDist = 0.0;

            // 180 one-degree steps from 0° to 179°, each paired with the angle plus 180°, test
            // each line direction through the point once.
            for (int i = 0; i < 180; i++)
            {
                alpha = i * (System.Math.PI / 180.0);
                pRay = new bspRay(x, y, x + System.Math.Cos(alpha), y + System.Math.Sin(alpha));
                pLIsoVerPnt = rayHitPoint(pRay, alpha, out lInterObj);

                alpha = alpha + System.Math.PI;
                pRay = new bspRay(x, y, x + System.Math.Cos(alpha), y + System.Math.Sin(alpha));
                pRIsoVerPnt = rayHitPoint(pRay, alpha, out rInterObj);


                // Directions where either side escapes without a hit are skipped.
                if (lInterObj == null || rInterObj == null)
                    continue;

                thisDist = System.Math.Sqrt(System.Math.Pow(pLIsoVerPnt.x - pRIsoVerPnt.x, 2) + System.Math.Pow(pLIsoVerPnt.y - pRIsoVerPnt.y, 2));
                // Strict comparison, so the first direction reaching the maximum span is kept.
                if (thisDist > maxDist)
                {
                    maxDist = thisDist;
                    maxLIsoVerPnt = pLIsoVerPnt;
                    maxLInterObj = lInterObj;
                    maxRIsoVerPnt = pRIsoVerPnt;
                    maxRInterObj = rInterObj;
                }


            }

            // No direction had hits on both sides, so nothing is added for this point.
            if (maxLInterObj == null || maxRInterObj == null)
                return;

            IPolyline pLn = get2PtLine(maxLIsoVerPnt.x, maxLIsoVerPnt.y, maxRIsoVerPnt.x, maxRIsoVerPnt.y);
            pLn.SpatialReference = (m_BuildingFCls as IGeoDataset).SpatialReference;
            bspExtLine eRayLine = new bspExtLine(maxLIsoVerPnt, maxRIsoVerPnt, ridgeLst.Count);
            eRayLine.esriRayLine = pLn;
            eRayLine.fromObjID = maxLInterObj.FID;
            eRayLine.toObjID = maxRInterObj.FID;
            ridgeLst.Add(eRayLine);

        }
        /// <summary>
        /// do the nearestIntersection and return the point and the intersected object
        /// </summary>
        /// <param name="ray">The ray</param>
        /// <param name="alpha">The alpha of ray</param>
        /// <param name="rayInterObj">The object hit by the ray</param>
        /// <returns>The intersect point of ray and building</returns>
        private bspPoint2 rayHitPoint(bspRay ray, double alpha, out bspGeometry rayInterObj)
        {
            bspPoint2 nearestPoint = null;
            rayInterObj = null;

            // If the ray origin lies on one of the tree's division planes, the origin is moved
            // 1e-5 in the negative x direction. The ray is then rebuilt from alpha, so its new
            // direction comes from alpha and not from the old ray.
            if (m_BuildingTree.distToDivisionPlane(ray, m_BuildingRootNode) == 0)
            {
                double xorg = ray.xOrig - 1e-5;//we thought nearly 1cm distance is empty
                double yorg = ray.yOrig;
                ray = new bspRay(xorg, yorg, xorg + System.Math.Cos(alpha), yorg + System.Math.Sin(alpha));

            }

            // On a miss, rayInterObj is set to null, and callers test it rather than the returned
            // point.
            if (!m_BuildingTree.rayTreeIntersect(ray, m_BuildingRootNode,

            out nearestPoint, out rayInterObj))
            {
                rayInterObj = null;
            }

            return nearestPoint;
        }

        /// <summary>
        /// Builds a two-vertex polyline from raw coordinates using new point objects.
        /// </summary>
        private IPolyline get2PtLine(double x1, double y1, double x2, double y2)
        {
            IPoint pt1 = new PointClass();
            pt1.PutCoords(x1, y1);
            IPoint pt2 = new PointClass();
            pt2.PutCoords(x2, y2);

            IPointCollection pPointCol = new PolylineClass();
            object missing = Type.Missing;
            pPointCol.AddPoint(pt1, ref missing, ref missing);
            pPointCol.AddPoint(pt2, ref missing, ref missing);
            return pPointCol as IPolyline;
        }

        /// <summary>
        /// Adds the given point objects themselves as the two vertices.
        /// </summary>
        private IPolyline get2PtLine(IPoint pt1, IPoint pt2)

        {
            object missing = Type.Missing;

            IPointCollection pPointCol = new PolylineClass();
            pPointCol.AddPoint(pt1, ref missing, ref missing);
            pPointCol.AddPoint(pt2, ref missing, ref missing);

            return pPointCol as IPolyline;

        }

        /// <summary>
        /// Set process bar.
        /// </summary>
        /// <param name="title"></param>
        /// <param name="desc">Description</param>
        /// <param name="max">max value</param>
        void setPrgBar(string title, string desc, int max)
        {
            IProgressDialogFactory ProDlgFact = new ProgressDialogFactoryClass();
            ITrackCancel trkCancel = new CancelTrackerClass();
            // Creates the dialog with a new cancel tracker and window handle 0.
            m_ProDlg = (IProgressDialog2)ProDlgFact.Create(trkCancel, 0);

            m_ProDlg.Title = title;
            m_ProDlg.Description = desc;
            // Cancelling is disabled, so the feature loop in skelRidgeLst always runs to the end.
            m_ProDlg.CancelEnabled = false;
            m_ProDlg.Animation = esriProgressAnimationTypes.esriProgressSpiral;

            m_StepPro = (IStepProgressor)m_ProDlg;
            m_StepPro.MinRange = 0;
            // The range is one more than the feature count, so the positions 1 to m_skelNum set in
            // skelRidgeLst stay inside it.
            m_StepPro.MaxRange = max + 1;
            m_StepPro.Position = 0;

            m_ProDlg.ShowDialog();

        }
        
    }

}
