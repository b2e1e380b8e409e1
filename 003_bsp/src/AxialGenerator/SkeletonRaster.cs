/*
 * Builds a raster-based Voronoi partition around the source building polygons and extracts the
 * edges shared by neighbouring regions as skeleton lines. The constructor loads the building
 * geometries and opens a progress dialog; the Skeletonize overloads hide that dialog on each of
 * their return paths. getVoroRegoin runs a Euclidean allocation and converts the raster to a
 * polygon shapefile. ValidateSkeleton checks that each region is a single ring containing its
 * building. vrEdgeFromVrRegion intersects each pair of touching regions, optionally densifies each
 * piece, and records its mean width and the indices of its two buildings.
 */
using System;
using System.Collections;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SpatialAnalyst;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoAnalyst;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Display;
using System.Windows.Forms;
using System.IO;

namespace AxialGenerator
{
    public class SkeletonRaster
    {
        private IStatusBar m_SBar;
        private IFeatureClass m_SourceFeatCls;
        private double m_Cellsize;
        /// <summary>
        /// When true, every extracted skeleton piece passes through densify before its points are
        /// copied.
        /// </summary>
        private bool m_bDensify;
        /// <summary>
        /// The multiple of the min spacing between generated points
        /// </summary>
        private double m_DenMulti = 0;
        /// <summary>
        /// Geometry list indexed by building number; topoSkelEdge looks buildings up here by the
        /// ids read from the region features.
        /// </summary>
        public ArrayList m_BuildingList;
        private IStepProgressor m_StepPro;
        private IProgressDialog2 m_ProDlg;

        /// <summary>
        /// The feature count sets the progress range, and the dialog is already showing when the
        /// constructor returns.
        /// </summary>
        public SkeletonRaster(IFeatureClass pSourceFeatCLs, 
            double cellsize, bool bdensify, double multiple,IStatusBar pSBar)
        {
            m_SourceFeatCls = pSourceFeatCLs;
            m_BuildingList = bspTree.getGeometryList(pSourceFeatCLs);
            m_Cellsize = cellsize;
            m_bDensify = bdensify;
            m_DenMulti = multiple;
            m_SBar = pSBar;
            
            int nFeatCount = m_SourceFeatCls.FeatureCount(null);

            setPrgBar("MedialAxesGen by raster-based Voronoi region",
                "In process, please wait...", nFeatCount);

        }

        /// <summary>
        /// Variant without validation: it returns the skeleton edges directly, or an empty list
        /// when the allocation step produced no region class.
        /// </summary>
        public ArrayList Skeletonize()
        {
            IFeatureClass vrRegionFeatCls = getVoroRegoin();
            if (vrRegionFeatCls == null)
            {
                m_ProDlg.HideDialog();
                return new ArrayList();
            }
            ArrayList arlEdge = vrEdgeFromVrRegion(vrRegionFeatCls);

            return arlEdge;
        }

        /// <summary>
        /// Variant with validation that also returns per-building region rings and polygons, the
        /// region class, and the id of the enclosing region.
        /// </summary>
        public bool Skeletonize(out ArrayList buildingVrPlgLst,
            out ArrayList buildingVrRingLst,out ArrayList bspSkelList, 
            out IFeatureClass vrRegionFeatCls, out int EnvFID)
        {
            buildingVrPlgLst = new ArrayList();
            buildingVrRingLst = new ArrayList();
            bspSkelList = new ArrayList();

            // One null slot per source feature lets ValidateSkeleton store results by the feature
            // id taken from each region.
            int nFeatCount = m_SourceFeatCls.FeatureCount(null);
            for (int i = 0; i < nFeatCount; i++)
            {
                buildingVrPlgLst.Add(null);
                buildingVrRingLst.Add(null);
            }

            vrRegionFeatCls = getVoroRegoin();
            EnvFID = -1;
            // Short-circuit: validation runs only when a region class was produced, and EnvFID
            // stays -1 if it is skipped.
            bool bValid = vrRegionFeatCls != null && ValidateSkeleton(vrRegionFeatCls, m_SourceFeatCls,
                buildingVrPlgLst, buildingVrRingLst, out EnvFID);

            if (!bValid)
            {
                m_ProDlg.HideDialog();
                return false;
            }

            bspSkelList = vrEdgeFromVrRegion(vrRegionFeatCls);

            return true;
        }

        public bool ValidateSkeleton(IFeatureClass vrRegionFeatCls, IFeatureClass pSrcFeatCls,
            ArrayList buildingVrPlgLst, ArrayList buildingVrRingLst, out int outBoundID)
        {
            outBoundID = -1;
            int nFID = -1;
            // The GRIDCODE value of each region serves both as the source feature id passed to
            // GetFeature and as the slot in the two lists.
            int nRidIndex = vrRegionFeatCls.Fields.FindField("GRIDCODE");
            IGeometry pVrRegionGeo = null;
            IPolygon pPlg = null;
            IPolyline pRing = null;
            IFeatureCursor pFeatCursor = vrRegionFeatCls.Search(null, false);
            IFeature pFeat = pFeatCursor.NextFeature();
            while (pFeat != null)
            {
                pVrRegionGeo = pFeat.ShapeCopy;
                nFID = Convert.ToInt32(pFeat.get_Value(nRidIndex));
                // A region with more than one part passes only if it has exactly two parts and no
                // such region was seen before; it becomes the enclosing region reported through
                // outBoundID. Any other multi-part region fails validation.
                if ((pVrRegionGeo as IGeometryCollection).GeometryCount != 1)
                {
                    if ((pVrRegionGeo as IGeometryCollection).GeometryCount == 2 && outBoundID == -1)
                        outBoundID = nFID;
                    else
                    {
                        MessageBox.Show("Illegal Voronoi region at feature: " + nFID.ToString() + ".","Warning");
                        return false;
                    }
                }
                
                getVrRegionInfo(pVrRegionGeo, out pRing, out pPlg);
                buildingVrRingLst[nFID] = pRing;               
                buildingVrPlgLst[nFID] = pPlg;

                // Each region must contain its own building; only the enclosing region is exempt,
                // so a coarse cell size that cuts into a building fails here.
                if (!(pPlg as IRelationalOperator).Contains(pSrcFeatCls.GetFeature(nFID).ShapeCopy))
                {
                    if (nFID != outBoundID)
                    {
                        MessageBox.Show("Illegal Voronoi region at feature: " + nFID.ToString() + ", please check the resolution.","Warning");
                        return false;
                    }
                }
                
                pFeat = pFeatCursor.NextFeature();
            }

            return true;
        }

        private void getVrRegionInfo(IGeometry pVrRegionGeo, out IPolyline pVrRegionPLn, out IPolygon pVrRegionPlg)
        {
            // Takes the first exterior ring of the region.
            IGeometryBag bag = (pVrRegionGeo as IPolygon4).ExteriorRingBag;
            IEnumGeometry geoEnum = bag as IEnumGeometry;
            geoEnum.Reset();
            IRing ring = geoEnum.Next() as IRing;
            // For a region with more than one part, the first interior ring of that exterior ring
            // is used instead, so the returned boundary is the inner hole rather than the outer
            // edge.
            if ((pVrRegionGeo as IGeometryCollection).GeometryCount != 1)
            {
                IGeometryBag bag2 = (pVrRegionGeo as IPolygon4).get_InteriorRingBag(ring);
                IEnumGeometry geoEnum2 = bag2 as IEnumGeometry;
                geoEnum2.Reset();
                ring = geoEnum2.Next() as IRing;
            }

            object nothing = Type.Missing;
            IPath pPath = new PathClass();
            ISegmentCollection pSgmC = pPath as ISegmentCollection;
            // The polyline gets one path built from the ring's segments, giving the boundary as a
            // line for later use.
            pSgmC.AddSegmentCollection(ring as ISegmentCollection);
            pVrRegionPLn = new PolylineClass();
            IGeometryCollection pGeoC = pVrRegionPLn as IGeometryCollection;
            pGeoC.AddGeometry(pPath, ref nothing, ref nothing);
            pVrRegionPLn.SpatialReference = pVrRegionGeo.SpatialReference;
            // The ring is closed before it becomes the only ring of the output polygon.
            ring.Close();

            pVrRegionPlg = new PolygonClass();
            IGeometryCollection exPolyC = pVrRegionPlg as IGeometryCollection;
            exPolyC.AddGeometry(ring, ref nothing, ref nothing);
            pVrRegionPlg.SpatialReference = pVrRegionGeo.SpatialReference;

            (pVrRegionPLn as ITopologicalOperator).Simplify();
            (pVrRegionPlg as ITopologicalOperator).Simplify();
        }

        /// <summary>
        /// Mean width is twice the average distance from the skeleton points to the left building;
        /// for example, distances 1, 2 and 3 give 2 × 6 / 3 = 4. Only buildID1 is measured, and
        /// buildID2 is just stored.
        /// </summary>
        private void topoSkelEdge(ref bspSkeleton bspSkel,
            int buildID1, int buildID2)
        {
            bspGeometry lBuilding = m_BuildingList[buildID1] as bspGeometry;

            bspPoint2 tmpPt2 = null;
            double dbTmpDis = 0.0;
            double dbtmpwidth = 0.0;

            ArrayList tmpPtLst = bspSkel.PointCollection;
            for (int i = 0; i < tmpPtLst.Count; i++)
            {
                tmpPt2 = tmpPtLst[i] as bspPoint2;
                dbTmpDis = cgFunction.ReturnDistance(lBuilding, tmpPt2);
                dbtmpwidth = dbtmpwidth + dbTmpDis;
            }
            bspSkel.meanwidth = (2 * dbtmpwidth) / (tmpPtLst.Count * 1.0);

            bspSkel.leftBuildingID = buildID1;
            bspSkel.rightBuilgingID = buildID2;
        }

        /// <summary>
        /// Returns true when the given geometry intersects at least one source feature.
        /// </summary>
        private bool checkIntersect(IGeometry interGeo)
        {
            ISpatialFilter spatialFilter = new SpatialFilterClass();
            spatialFilter.GeometryField = m_SourceFeatCls.ShapeFieldName;
            spatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
            spatialFilter.Geometry = interGeo;

            if (m_SourceFeatCls.FeatureCount(spatialFilter) == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Builds a two-point polyline used as the parameter line for inserting points.
        /// </summary>
        private IPolyline get2PtLine(IPoint pt1, IPoint pt2)
        {
            IPointCollection lpPC = new PolylineClass();
            object indx = Type.Missing;
            lpPC.AddPoint(pt1, ref indx, ref indx);
            lpPC.AddPoint(pt2, ref indx, ref indx);
            ITopologicalOperator lpTopOP = (ITopologicalOperator)lpPC;
            lpTopOP.Simplify();
            return lpPC as IPolyline;
        }

        /// <summary>
        /// Densify the skeleton
        /// </summary>
        /// <param name="newSkel">the forward structure of skeleton</param>
        private void densify(ref bspSkeleton newSkel)
        {
            // Search the longest segement
            IPoint pt1, pt2=null;
            IPointCollection pc = newSkel.skelLine as IPointCollection;
            // A line of two points or fewer has no other segments to compare with, so it is left
            // unchanged.
            if (pc.PointCount <= 2)
                return;
            double dTotalLength = newSkel.skelLine.Length;
            double dLongestL = 0;
            int iLongSeg = -1;
            for (int i = 0; i <= pc.PointCount - 2; i++)
            {
                pt1 = pc.get_Point(i);
                pt2 = pc.get_Point(i + 1);
                double dTemL = Math.Sqrt(Math.Pow(pt1.X - pt2.X, 2) + Math.Pow(pt1.Y - pt2.Y, 2));
                if (dTemL > dLongestL)
                {
                    dLongestL = dTemL;
                    iLongSeg = i;
                }
            }
            // Get the Densified Skeleton
            double dMinDis = (dTotalLength - dLongestL)/((pc.PointCount-2)*1.0);

            // Densifies only when the longest segment reaches m_DenMulti times that average; with
            // a multiple of 1.5 the threshold in that example is 3, so 4 qualifies.
            if (dLongestL < dMinDis * m_DenMulti)
                return;

            // Number of equal parts for the longest segment, rounded and at least 2; the example
            // gives 4 / 2 = 2, which inserts one midpoint.
            int dens=Convert.ToInt32(dLongestL/dMinDis);
            if(dens<2)
                dens=2;
            IPolyline lpLine1 = get2PtLine(pc.get_Point(iLongSeg), pc.get_Point(iLongSeg + 1));

            object pobj = Type.Missing;
            IPointCollection ws = new PolylineClass();
            for (int i = 0; i <= iLongSeg; i++) // Add points previous to the starting point.
            {
                ws.AddPoint(pc.get_Point(i), ref pobj, ref pobj);
            }
            // QueryPoint is called with ratio distances i/dens, so the inserted points split the
            // segment evenly and exclude both of its endpoints.
            for (int i = 1; i < dens; i++) // generate uniform points within the longest line segment
            {
                IPoint lPtNew = new PointClass();
                lpLine1.QueryPoint(esriSegmentExtension.esriNoExtension, (i * 1.0) / (dens * 1.0),
                                    true, lPtNew);
                ws.AddPoint(lPtNew, ref pobj, ref pobj);
            }
            for (int i = iLongSeg + 1; i < pc.PointCount; i++) // Add points after the starting point.
            {
                ws.AddPoint(pc.get_Point(i), ref pobj, ref pobj);
            }
            IPolyline lpLine2 = ws as IPolyline;
            (lpLine2 as ITopologicalOperator).Simplify();

            newSkel.skelLine = lpLine2;
        }

        /// <summary>
        /// Each region is compared with every region it intersects, and the shared boundary of each
        /// pair becomes one skeleton entry per part; the progress dialog is hidden on return.
        /// </summary>
        private ArrayList vrEdgeFromVrRegion(IFeatureClass vrRegionFeatCls)
        {
            bspSkeleton tmpSkel;
            ArrayList tmpArray = new ArrayList();

            // Intersect it with polygon boundaries
            ISpatialFilter spatialFilter = new SpatialFilterClass();
            spatialFilter.GeometryField = vrRegionFeatCls.ShapeFieldName;
            spatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
            ESRI.ArcGIS.Geometry.IGeometry lpInterGeo;
            ITopologicalOperator lpTopPlgLine;

            // Holds both "a,b" and "b,a" for every processed pair, so each unordered pair of
            // regions is intersected only once.
            ArrayList pArrFIDconnect = new ArrayList();
            int k = 0;
            int iTotalCount = vrRegionFeatCls.FeatureCount(null);
            IFeatureCursor pFeatCursor = vrRegionFeatCls.Search(null, false);
            IFeatureCursor pFeatCursor2;
            IFeature pFeat = pFeatCursor.NextFeature();
            while (pFeat != null)
            {
                // The filter finds every region touching the current one, including the region
                // itself, which the OID test skips.
                spatialFilter.Geometry = pFeat.ShapeCopy;
                lpTopPlgLine = pFeat.ShapeCopy as IPolygon as ITopologicalOperator;
                pFeatCursor2 = vrRegionFeatCls.Search(spatialFilter, false);
                IFeature pFeat2 = pFeatCursor2.NextFeature();
                while (pFeat2 != null)
                {
                    if ((pFeat.OID != pFeat2.OID) && (pArrFIDconnect.IndexOf(pFeat2.OID.ToString() + "," + pFeat.OID.ToString()) == -1))
                    {
                        // The 1-dimensional intersection of two neighbouring regions is their
                        // shared boundary.
                        lpInterGeo = lpTopPlgLine.Intersect(pFeat2.ShapeCopy as IPolygon, esriGeometryDimension.esriGeometry1Dimension);
                        pArrFIDconnect.Add(pFeat2.OID.ToString() + "," + pFeat.OID.ToString());
                        pArrFIDconnect.Add(pFeat.OID.ToString() + "," + pFeat2.OID.ToString());

                        // Only a warning is shown; processing of the pair continues.
                        if (lpInterGeo.GeometryType != esriGeometryType.esriGeometryPolyline)
                            System.Windows.Forms.MessageBox.Show("Intersect returns no PolyLine " + pFeat.OID + ", Please check out.");

                        // Validate the intersected geometry
                        if (checkIntersect(lpInterGeo))
                        {
                            pFeat2 = pFeatCursor2.NextFeature();
                            continue;
                        }

                        IGeometryCollection lGeoC = lpInterGeo as IGeometryCollection;
                        for (int i = 0; i < lGeoC.GeometryCount; i++)
                        {
                            tmpSkel = new bspSkeleton();

                            // A single-part intersection is used as it is; for several parts, each
                            // part is wrapped in its own polyline so every part becomes a separate
                            // skeleton.
                            if (lGeoC.GeometryCount == 1)//进行一下修改，否则出错
                                tmpSkel.skelLine = lGeoC as IPolyline;
                            else
                            {
                                object indx = Type.Missing;
                                IGeometryCollection lpPolyline = new PolylineClass();
                                lpPolyline.AddGeometry(lGeoC.get_Geometry(i), ref indx, ref indx);
                                tmpSkel.skelLine = lpPolyline as IPolyline;
                            }


                            // Densifying comes before the point copy below, so PointCollection
                            // includes any inserted points.
                            if (m_bDensify == true)
                                densify(ref tmpSkel);

                            //add point to voroskel
                            IPoint tmpPt = null;
                            IPointCollection tmpPtCollect = tmpSkel.skelLine as IPointCollection;
                            for (int j = 0; j < tmpPtCollect.PointCount; j++)
                            {
                                tmpPt = tmpPtCollect.get_Point(j);
                                tmpSkel.PointCollection.Add(new bspPoint2(tmpPt.X, tmpPt.Y));
                            }
                            // The value in field position 3 of each region is taken as the
                            // building index into m_BuildingList.
                            topoSkelEdge(ref tmpSkel, Convert.ToInt32(pFeat.get_Value(3)), Convert.ToInt32(pFeat2.get_Value(3)));

                            //get two extent points of voro
                            IEnvelope tempEnve = tmpSkel.skelLine.Envelope;
                            tmpSkel.minPt = new bspPoint2(tempEnve.XMin, tempEnve.YMin);
                            tmpSkel.maxPt = new bspPoint2(tempEnve.XMax, tempEnve.YMax);

                            //give index
                            tmpSkel.FID = tmpArray.Count;
                            tmpArray.Add(tmpSkel);
                        }
                    }

                    pFeat2 = pFeatCursor2.NextFeature();
                }

                k += 1;
                m_StepPro.Message = "Extracting skeleton for closed space " + k.ToString() + " of " + iTotalCount.ToString();
                m_StepPro.Position = k;

                pFeat = pFeatCursor.NextFeature();
            }

            m_ProDlg.HideDialog();
            return tmpArray;
        }

        /// <summary>
        /// Builds Voronoi regions by Euclidean allocation: each raster cell is assigned to its
        /// nearest source feature, and the raster is then turned into polygons. On any exception, a
        /// message is shown and null is returned.
        /// </summary>
        private IFeatureClass getVoroRegoin()
        {

            //create EucAllocation to generate raster cell
            IDistanceOp lEucAlloc = new RasterDistanceOpClass() as IDistanceOp;
            IRasterAnalysisEnvironment lEAEnvironment = lEucAlloc as IRasterAnalysisEnvironment;
            IWorkspaceFactory lFileWorkFact = new RasterWorkspaceFactoryClass();

            //set outside ourput euc workspace
            string tmpPath = @"c:\tempraster";
            // The allocation raster is written to a fixed folder, which is created if it is
            // absent.
            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(@tmpPath);
            IWorkspace lEAEWorkspc = lFileWorkFact.OpenFromFile(@tmpPath, 0);
            lEAEnvironment.OutWorkspace = lEAEWorkspc;

            IGeoDataset lpInputG = m_SourceFeatCls as IGeoDataset;

            //set cell size
            object thisCellSize=m_Cellsize;
            lEAEnvironment.SetCellSize(esriRasterEnvSettingEnum.esriRasterEnvValue, ref thisCellSize);

            //generate rater data set
            object lpMaxDiscard = Math.Max(lpInputG.Extent.Width, lpInputG.Extent.Height);
            object lpMinValCell = 0.0;
            IGeoDataset rsEucAlloc = null;

            // ArcGIS Desktop raster engine to generate voronoi diagram
            try
            {
                IGeoDataset rsEucAloc = lEucAlloc.EucAllocation(lpInputG, ref lpMaxDiscard, ref lpMinValCell);

                //convert raster to vector
                IConversionOp lpCOp = new RasterConversionOpClass() as IConversionOp;

                //set shapear workspace
                IWorkspaceFactory lpWSFact = new ShapefileWorkspaceFactoryClass();
                tmpPath = @"c:\tempvrpolygon";
                if (!Directory.Exists(@tmpPath))
                    Directory.CreateDirectory(@tmpPath);
                // A shapefile of the same name from an earlier run is removed before the
                // conversion writes a new one.
                deleShpFile(@"c:\tempvrpolygon\tmpvoropolygon.shp");
                IWorkspace lpVoroWS = lpWSFact.OpenFromFile(@tmpPath, 0);

                //convert raster to polygon
                rsEucAlloc = lpCOp.RasterDataToPolygonFeatureData(rsEucAloc, lpVoroWS, "tmpvoropolygon", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "MedialAxesGen");
            }

            return rsEucAlloc as IFeatureClass;
        }

        /// <summary>
        /// Splits the path at its last backslash and last dot; for
        /// c:\tempvrpolygon\tmpvoropolygon.shp it opens folder c:\tempvrpolygon and deletes class
        /// tmpvoropolygon. Errors such as a missing class are swallowed.
        /// </summary>
        private void deleShpFile(string shpfilePath)
        {
            int nIndx = shpfilePath.LastIndexOf(@"\");
            string sFName = shpfilePath.Substring(0, nIndx);
            int nIndx2 = shpfilePath.LastIndexOf(".");
            string sShp = shpfilePath.Substring(nIndx + 1, nIndx2 - 1 - nIndx);
            //delete shp
            IFeatureWorkspace ws = null;
            IWorkspaceFactory wFact = new ShapefileWorkspaceFactoryClass();
            ws = wFact.OpenFromFile(sFName, 0) as IFeatureWorkspace;
            IFeatureClass pFClass = null;
            try
            {
                pFClass = ws.OpenFeatureClass(sShp);
                if (pFClass != null)
                {
                    IDataset pDS = pFClass as IDataset;
                    pDS.Delete();
                }
            }
            catch (Exception ex)
            { string s = ex.ToString(); }

            pFClass = null;
            wFact = null;
            ws = null;
        }

        /// <summary>
        /// Creates the shared dialog and step progressor with range 0 to max + 1; cancel is
        /// disabled, so the dialog closes only when code hides it.
        /// </summary>
        private void setPrgBar(string title, string desc, int max)
        {
            IProgressDialogFactory pProDFact = new ProgressDialogFactoryClass();
            ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel = new CancelTrackerClass();
            m_ProDlg = pProDFact.Create(pTrackCancel, 0) as IProgressDialog2;
            m_ProDlg.Title = title;
            m_ProDlg.Description = desc;
            m_ProDlg.CancelEnabled = false;
            m_ProDlg.Animation = esriProgressAnimationTypes.esriProgressSpiral;
            m_StepPro = m_ProDlg as IStepProgressor;
            m_StepPro.MinRange = 0;
            m_StepPro.MaxRange = max + 1;
            m_StepPro.Position = 0;

            m_ProDlg.ShowDialog(); // To show progress dlg
        }

    }
}
