/*
 * Builds skeleton lines between buildings by raster skeletonization and writes them to a new
 * polyline shapefile. For each ray between two buildings, it then assembles a closed ray-bucket
 * polygon from Voronoi ring pieces, clipped skeletons and building-outline pieces. Calls must go
 * in this order: SkeletonVoronoi with bCheck true, which fills the Voronoi lists and
 * m_EnvBuildingID, then InitPara, then getRayBucket2 for each ray. getRayBucket2 chains RayPierce,
 * raySkelBuffer, GetSkelLst and raySapce, handing end skeletons and end points along through out
 * parameters. Buffers of 0.001 to 0.01 map units stand in for point equality, and failures show a
 * message box and yield null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
namespace AxialGenerator
{
	public class RayBucketFromVoronoi
	{
		/// <summary>
		/// The skeleton shapefile made by SkeletonVoronoi. RayPierce and GetSkelLst run spatial
		/// queries on it, so both need SkeletonVoronoi to have succeeded first.
		/// </summary>
		private IFeatureClass			m_SkelFeatCls;
		/// <summary>
		/// bspSkeleton objects in the order they were inserted into m_SkelFeatCls. RayPierce,
		/// GetSkelLst and PntOfSkel map a feature OID or a bspSkeleton FID straight to an index
		/// here, so position i must match the i-th inserted feature.
		/// </summary>
		private ArrayList			m_bspSkeleList;
		/// <summary>
		/// Mean of all skeleton meanwidth values once InitPara has run; InitPara adds into it and
		/// then divides by the skeleton count.
		/// </summary>
		public double				m_meanWidth;

		/// <summary>
		/// Building count, read from the feature class by InitPara only while it is still zero.
		/// InitPara compares it with m_EnvBuildingID to pick m_TestBuildingGeo.
		/// </summary>
		private int				m_BuildingFeatNum;
		/// <summary>
		/// One interior point per building, in cursor order, produced by ptCentroid; an entry is
		/// null when no interior point was found. Containment tests use it to tell which side of a
		/// cut ring or outline encloses the building.
		/// </summary>
		private ArrayList			m_BuildingCentriod;
		private IFeatureClass			m_BuildingFeatCls;
		/// <summary>
		/// Building features in cursor order. A building ID is a position in this list, matching
		/// the leftBuildingID and rightBuilgingID values stored on skeletons.
		/// </summary>
		private ArrayList			m_BuildingFeatList;
		/// <summary>
		/// For each building ID, an ArrayList of FIDs of the skeletons that have that building on
		/// their left or right side; filled by InitPara.
		/// </summary>
		private ArrayList			m_BuildingVrEdgeIndexList;
		/// <summary>
		/// Used by getValidVrLn for ray-against-building intersection tests; its bspGeometryList is
		/// indexed by building ID.
		/// </summary>
		private bspTree				m_BuildingTree;
        private bspNode				m_BuildingRootNode;
		/// <summary>
		/// Per-building Voronoi polygons from Skeletonize, indexed by building ID; set only when
		/// SkeletonVoronoi runs with bCheck true.
		/// </summary>
		private ArrayList			m_BuildingVrPolygonList;
		/// <summary>
		/// Per-building Voronoi cell boundaries read as IPolyline, indexed by building ID and cut
		/// into arcs by subCurveAtPts. Like the polygon list, this is set only when bCheck is true.
		/// </summary>
		private ArrayList			m_BuildingVrRingList;
		private IFeatureClass			m_VrRegionFeatCls;
		/// <summary>
		/// The building treated as the outer boundary. Skeletonize reports -1 when it finds none,
		/// and SkeletonVoronoi then stops. For this ID, containment tests use m_TestBuildingGeo
		/// instead of an interior point, and JudgeBelong tries it last.
		/// </summary>
		public int				m_EnvBuildingID;
		/// <summary>
		/// Shape of the building next to the boundary building in list order. It stands in for an
		/// interior point in containment tests on the boundary building's cells.
		/// </summary>
		private IGeometry			m_TestBuildingGeo;
		private IActiveView			m_Act;
		private IStatusBar			m_SBar;
		private IMap				m_Map;
		/// <summary>
		/// Progress handles, set only by setPrgBar.
		/// </summary>
		private IStepProgressor 			m_StepPro;
		private IProgressDialog2 		m_ProDlg;

		/// <summary>
		/// Only stores the inputs; btree is later used by getValidVrLn. Nothing is computed here,
		/// so SkeletonVoronoi and InitPara must follow before any ray work.
		/// </summary>
		public RayBucketFromVoronoi(IFeatureClass pBuildingFeatCls, bspTree btree, bspNode brootnode, double cellsize, IActiveView pAct, IMap pmap, IStatusBar pSBar)
		{
            m_BuildingFeatCls = pBuildingFeatCls;
            m_BuildingTree = btree;
            m_BuildingRootNode = brootnode;
            m_SBar = pSBar;
            m_Act = pAct;
            m_Map = pmap;
		}
		/// <summary>
		/// Turns a building outline polyline into a one-ring polygon so its area centroid and
		/// containment can be computed. Close adds a closing segment when the ends differ, and
		/// Simplify fixes ring orientation so area and relational results hold. The spatial
		/// reference is copied from the line.
		/// </summary>
		private IPolygon pLn2Polygon(IPolyline pLn)
		{
			IRing pRing = new RingClass();
			ISegmentCollection pSegmentColl = pRing as ISegmentCollection;
			pSegmentColl.AddSegmentCollection(pLn as ISegmentCollection);
			object o = System.Type.Missing;
			pRing.Close();
			IPolygon pPlg = new PolygonClass();
			IGeometryCollection pGemCol = pPlg as IGeometryCollection;
			pGemCol.AddGeometry(pRing, ref o, ref o);
			pPlg.SpatialReference = pLn.SpatialReference;
			ITopologicalOperator pTop = pPlg as ITopologicalOperator;
			pTop.Simplify();
			return pPlg;
		}
		/// <summary>
		/// Returns a point inside the building with a small clearance from its outline. The area
		/// centroid is tried first, since for a concave outline it can fall outside or on the
		/// boundary. It is accepted only when a 0.002 buffer around it stays off the outline and
		/// inside the polygon.
		/// </summary>
		private IPoint ptCentroid(IPolyline buildingLn)
		{
			IPolygon pBuildingPlg = pLn2Polygon(buildingLn);
			IPoint pCenPt = (pBuildingPlg as IArea).Centroid;
			 IGeometry pBuffPlg = (pCenPt as ITopologicalOperator).Buffer(0.002);
			if((buildingLn as IRelationalOperator).Disjoint(pBuffPlg) && (pBuildingPlg as IRelationalOperator).Contains(pBuffPlg)) return pCenPt;
			// Fallback: tries the midpoint of every vertex pair i<j with a tighter 0.001 buffer
			// and returns the first that fits. For 4 vertices that is 6 candidates, tested in the
			// order (0,1), (0,2), (0,3), (1,2), (1,3), (2,3).
			IPointCollection pPtCol = (IPointCollection)buildingLn;
			IPoint pTemPt = new PointClass();
			            for (int i = 0; i < pPtCol.PointCount; i++)
			            {
			                for (int j = i + 1; j < pPtCol.PointCount; j++)
			                {
			                    pTemPt.PutCoords((pPtCol.get_Point(i).X + pPtCol.get_Point(j).X) / 2, (pPtCol.get_Point(i).Y + pPtCol.get_Point(j).Y) / 2);
			                    pBuffPlg = (pTemPt as ITopologicalOperator).Buffer(0.001);
			                    if ((buildingLn as IRelationalOperator).Disjoint(pBuffPlg) && (pBuildingPlg as IRelationalOperator).Contains(pBuffPlg))
			                        return pTemPt;
			                }
			            }
			// With no fitting point the caller gets null, and InitPara stores that null in
			// m_BuildingCentriod.
			MessageBox.Show("Can not find the inner centroid of builing", "Warning");
			return null;
		}
		/// <summary>
		/// Skeletonizes the building layer on a raster of the given cell size and writes each
		/// skeleton, with its two building IDs and mean width, to a new shapefile at
		/// skelFClsFullName. With bCheck true, Skeletonize also fills the Voronoi polygon and ring
		/// lists and m_EnvBuildingID, which every ray method reads; with bCheck false only
		/// m_bspSkeleList is set. Returns null when skeletonizing fails, no boundary building is
		/// found, or the shapefile cannot be created.
		/// </summary>
		public IFeatureClass SkeletonVoronoi(double cellsize, bool bCheck, string skelFClsFullName)
		{
			SkeletonRaster pSkeletonRaster = new SkeletonRaster(m_BuildingFeatCls, cellsize, false, 0.0, m_SBar);
			if(bCheck)
			{
				bool bDone = pSkeletonRaster.Skeletonize(out m_BuildingVrPolygonList, out m_BuildingVrRingList, out m_bspSkeleList, out m_VrRegionFeatCls, out m_EnvBuildingID);
				if(!bDone)return null;
                if (m_EnvBuildingID == -1)
                {
                    MessageBox.Show("Can't find the outmost boundary. Please check the dataset.", "Warning");
                    return null;
                }
			}
            else m_bspSkeleList = pSkeletonRaster.Skeletonize();

            ComFun.checkSkelFCls(skelFClsFullName, m_Map, m_Act);
			// CreateFeatCls deletes any shapefile of the same name, then creates the new one in
			// the building layer's spatial reference.
			m_SkelFeatCls = CreateFeatCls(skelFClsFullName, (m_BuildingFeatCls as IGeoDataset).SpatialReference);
			if (m_SkelFeatCls == null) return null;
			IFeatureCursor					pCursor	;
			IFeatureBuffer					pFBUF;
            // Insert cursor with buffering on, so features can sit in memory until Flush.
            pCursor = m_SkelFeatCls.Insert(true);
            pFBUF = null;
			bspSkeleton bskel;
			// Field indexes 2, 3 and 4 assume the shapefile layout of FID at 0 and Shape at 1,
			// followed by LID, RID and MeanWidth in the order CreateFeatCls adds them.
			for (int i = 0; i < m_bspSkeleList.Count; i++)
			{
				pFBUF = m_SkelFeatCls.CreateFeatureBuffer();
				bskel = m_bspSkeleList[i] as bspSkeleton;
				pFBUF.Shape = bskel.skelLine;
				pFBUF.set_Value(2, bskel.leftBuildingID);
				pFBUF.set_Value(3, bskel.rightBuilgingID);
				pFBUF.set_Value(4, bskel.meanwidth);
				pCursor.InsertFeature(pFBUF);
				// IEEERemainder(i+1, 100) is 0 exactly when i+1 is a multiple of 100, so buffered
				// inserts are written at i = 99, 199, and so on.
				if(Math.IEEERemainder(i+1, 100) == 0) pCursor.Flush();
			}
     		// Writes the tail: with 250 skeletons the loop flushes at 100 and 200, and this call
     		// writes the last 50.
     		pCursor.Flush();
			m_SkelFeatCls.Update(null, false);
			return m_SkelFeatCls;
		}
		private IFeatureClass CreateFeatCls(string shpfilePath, ISpatialReference spatialReference)
		{
			try
			{
				// Splits the full path at the last backslash and the last dot. "C:\data\skel.shp"
				// gives index 7 and index1 12, so path is "C:\data" and name is Substring(8, 4) =
				// "skel". A path lacking either character, or any failing ArcObjects call, lands
				// in the catch block, which shows the message and stack and returns null.
				int index = shpfilePath.LastIndexOf("\\");
				string path = shpfilePath.Substring(0, index);
				int index1 = shpfilePath.LastIndexOf(".");
				string name = shpfilePath.Substring(index + 1, index1 - 1 - index);
				IFeatureWorkspace pFWS = null;
				// The folder is opened as a shapefile workspace, and the old files are deleted
				// before CreateFeatureClass so it does not meet an existing name.
				IWorkspaceFactory pWKSF=new ShapefileWorkspaceFactoryClass();
				pFWS=(IFeatureWorkspace)pWKSF.OpenFromFile(path,0);
				delShpFile(path + "\\" + name);

				IFields pFields = new FieldsClass();
				IFieldsEdit pFieldsEdit = (IFieldsEdit)pFields;
				pFieldsEdit.AddField(createField("LID", esriFieldType.esriFieldTypeInteger));
				pFieldsEdit.AddField(createField("RID", esriFieldType.esriFieldTypeInteger));
				pFieldsEdit.AddField(createField("MeanWidth", esriFieldType.esriFieldTypeDouble));

				// Geometry field: 2D polylines with no M and no Z, in the spatial reference passed
				// in. "SHAPE" is also given to CreateFeatureClass as the shape field name.
				IField pField = new FieldClass();
				IFieldEdit pFieldEdit = (IFieldEdit)pField;
				IGeometryDef pGeometryDef = new GeometryDefClass();
				IGeometryDefEdit pGeoDefEdit = (IGeometryDefEdit)pGeometryDef;
				pGeoDefEdit.SpatialReference = spatialReference;
				pGeoDefEdit.GeometryType = ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline;
				pGeoDefEdit.HasM = false;
				pGeoDefEdit.HasZ = false;

				pFieldEdit.Name = "SHAPE";
				pFieldEdit.Type = esriFieldType.esriFieldTypeGeometry;
				pFieldEdit.GeometryDef = pGeometryDef;
				pFieldEdit.IsNullable = true;
				pFieldEdit.Required = true;
				pFieldsEdit.AddField(pField);
				IFeatureClass pFtCls = pFWS.CreateFeatureClass(name, pFields, null, null, esriFeatureType.esriFTSimple, "SHAPE", "");
				return pFtCls;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
				return null;
			}
		}
		/// <summary>
		/// Removes the named shapefile's .shp, .shx, .dbf, .sbn and .sbx files when present; other
		/// files sharing the base name stay. shpName carries no extension.
		/// </summary>
		private void delShpFile(string shpName)
		{
			if (File.Exists(shpName + ".shp")) File.Delete(shpName + ".shp");
			if (File.Exists(shpName + ".shx")) File.Delete(shpName + ".shx");
			if (File.Exists(shpName + ".dbf")) File.Delete(shpName + ".dbf");
			if (File.Exists(shpName + ".sbn")) File.Delete(shpName + ".sbn");
			if (File.Exists(shpName + ".sbx")) File.Delete(shpName + ".sbx");
		}
		/// <summary>
		/// Name and alias are the same; length and precision are left at their defaults.
		/// </summary>
		private IField createField(string fieldName, esriFieldType fieldType)
		{
			IField pField = new FieldClass();
			IFieldEdit pFieldEdit = (IFieldEdit)pField;
			pFieldEdit.AliasName = fieldName;
			pFieldEdit.Name = fieldName;
			pFieldEdit.Type = fieldType;
			return pField;
		}
		/// <summary>
		/// Precomputes per-building data for the ray methods: interior points, the feature list,
		/// the FIDs of each building's adjoining skeletons, and the mean skeleton width. It reads
		/// m_bspSkeleList and m_EnvBuildingID, so SkeletonVoronoi must have run first.
		/// </summary>
		public void InitPara()
		{
			if (m_BuildingFeatNum == 0) m_BuildingFeatNum = m_BuildingFeatCls.FeatureCount(null);
			m_BuildingCentriod = new ArrayList();
			m_BuildingVrEdgeIndexList = new ArrayList();
            m_BuildingFeatList = new ArrayList();
			// A full non-recycling scan. The cursor order fixes building IDs, so it has to match
			// the order behind the skeletons' leftBuildingID and rightBuilgingID values.
			IFeatureCursor pBuildings = m_BuildingFeatCls.Search(null, false);
			IFeature pFt = pBuildings.NextFeature();
			while (pFt != null)
			{
				// ShapeCopy is read as a polyline, so building features are expected to be
				// polyline outlines; ptCentroid closes each one into a polygon.
				m_BuildingCentriod.Add(ptCentroid(pFt.ShapeCopy as IPolyline));
                m_BuildingFeatList.Add(pFt);
				m_BuildingVrEdgeIndexList.Add(new ArrayList());
				pFt = pBuildings.NextFeature();
			}
			bspSkeleton bskel = null; int i;
			// Each skeleton adds its width to the running sum and its FID under both neighbours. A
			// skeleton whose two IDs are equal is listed twice under that building.
			for (i = 0; i < m_bspSkeleList.Count; i++)
			{
				bskel = m_bspSkeleList[i] as bspSkeleton;
				m_meanWidth += bskel.meanwidth;
				(m_BuildingVrEdgeIndexList[bskel.leftBuildingID] as ArrayList).Add(bskel.FID);
				(m_BuildingVrEdgeIndexList[bskel.rightBuilgingID] as ArrayList).Add(bskel.FID);
			}
			// With no skeletons this is 0.0 / 0.0, which gives NaN rather than an exception.
			m_meanWidth /= m_bspSkeleList.Count * 1.0;
			///向外构造一个点来判断vr生成的边界是否正确，以生成比较正确的边界
			///现在暂时只支持从最后一个或者第一个Building的情况
            if (m_EnvBuildingID == m_BuildingFeatNum - 1) m_TestBuildingGeo = (m_BuildingFeatList[m_EnvBuildingID - 1] as IFeature).ShapeCopy;
			else m_TestBuildingGeo = (m_BuildingFeatList[m_EnvBuildingID + 1] as IFeature).ShapeCopy;
		}
		
// raybucket 先重新构建可能为空的骨架线对象
		public IPolygon getRayBucket2(bspExtLine pBSPRayLine)
		{
			// RayPierce returns the ray's crossings with skeleton lines as [point, distance from
			// ray start, bspSkeleton] entries sorted by distance. No crossing means the ray cannot
			// be placed, and null is returned.
			ArrayList strtPierceList = RayPierce(pBSPRayLine);
			if (strtPierceList == null || strtPierceList.Count == 0)
			{
				MessageBox.Show("Ray without intersection with voronoi region. ID: " + pBSPRayLine.FID.ToString(), "Warning");
				return null;
			}
			int toSkelID = -1, frmSkelID = -1;
			IPoint toSkelEndPt = null, frmSkelEndPt = null;

			//得到骨架线列表和需要进一步处理的端点骨架
			IPolygon raySkelPlg = raySkelBuffer(strtPierceList, pBSPRayLine, out frmSkelID, out frmSkelEndPt, out toSkelID, out toSkelEndPt);
			//把骨架线从buffer里面分解出来，得到进一步处理的骨架线对象
			ArrayList bspSkelLst=null, skelLnLst=null;
			bspSkeleton frmSkel = null, toSkel = null; IPolyline frmSkelLine = null, toSkelLine = null;		
			// GetSkelLst keeps the skeletons inside the corridor polygon from raySkelBuffer. It
			// separates the start and end skeletons, matched by frmSkelID and toSkelID, from the
			// middle ones.
			GetSkelLst(raySkelPlg, frmSkelID, frmSkelEndPt, toSkelID, toSkelEndPt, out bspSkelLst, out skelLnLst, out frmSkel, out frmSkelLine, out toSkel, out toSkelLine);
			// raySapce orders the middle skeletons and stitches them with the end pieces into the
			// bucket. Its result can be null or multi-part, which it reports by message.
			return raySapce(pBSPRayLine, strtPierceList, bspSkelLst, skelLnLst, frmSkelID, frmSkel, frmSkelLine, frmSkelEndPt, toSkelID, toSkel, toSkelLine, toSkelEndPt);
		}
		/// <summary>
		/// Spatial query for the skeleton features touching the ray. For each one, the 0-D
		/// intersection gives the crossing points. When there are none but the ray overlaps the
		/// skeleton by running along it, the 1-D overlap is taken and its vertices are used as
		/// crossings. A skeleton crossed twice yields two entries.
		/// </summary>
		private ArrayList RayPierce(bspExtLine pBSPExtLine)
		{
			ISpatialFilter pSpatialFilter = new SpatialFilterClass();
			pSpatialFilter.GeometryField = m_SkelFeatCls.ShapeFieldName;

			pSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
			pSpatialFilter.Geometry = pBSPExtLine.esriRayLine;
			ITopologicalOperator pTopo = pBSPExtLine.esriRayLine as ITopologicalOperator;
			IRelationalOperator pRelation = pBSPExtLine.esriRayLine as IRelationalOperator;
			ArrayList ptInterList = new ArrayList();
			ArrayList interValueList = null;
			IPointCollection ptColl; IPoint tPt;
			bspPoint2 pFromPtTPt = pBSPExtLine.frompoint;
			IFeatureCursor pCur = m_SkelFeatCls.Search(pSpatialFilter, false);
			IFeature pFt = pCur.NextFeature();
			while (pFt != null)
			{
				ptColl = pTopo.Intersect(pFt.ShapeCopy, esriGeometryDimension.esriGeometry0Dimension) as IPointCollection;
				if (ptColl.PointCount == 0 && pRelation.Overlaps(pFt.ShapeCopy))
				{
					IGeometry tGeo = pTopo.Intersect(pFt.ShapeCopy,esriGeometryDimension.esriGeometry1Dimension);
					ptColl = tGeo as IPointCollection;
				}
				for (int i = 0; i < ptColl.PointCount; i++)
				{
					interValueList = new ArrayList();
					tPt = ptColl.get_Point(i);
					interValueList.Add(tPt);
					// Straight-line distance from the ray start; a crossing at (3,4) on a ray from
					// (0,0) gets 5.
					interValueList.Add(Math.Sqrt(Math.Pow((tPt.X - pFromPtTPt.x), 2) + Math.Pow((tPt.Y - pFromPtTPt.y), 2)));
					// The feature OID doubles as the index into m_bspSkeleList.
					interValueList.Add(m_bspSkeleList[pFt.OID]);
					ptInterList.Add(interValueList);
				}
				pFt = pCur.NextFeature();
			}
			// An empty result becomes null, which getRayBucket2 treats the same as an empty list.
			if (ptInterList.Count == 0) return null;
			sortInterCollection(ref ptInterList);
			return ptInterList;
		}
		/// <summary>
		/// Exchange sort by entry[1], ascending: any later entry smaller than position i is swapped
		/// in, so after pass i, position i holds the smallest remaining distance. [5,2,3] becomes
		/// [2,5,3] after i=0 and [2,3,5] after i=1. Equal distances are never swapped.
		/// </summary>
		private void sortInterCollection(ref ArrayList interList)
		{
			ArrayList interLst = null; double tempa, tempb;
			for (int i = 0; i < interList.Count; i++)
				for (int j = i + 1; j < interList.Count; j++)
				{
					tempa = Convert.ToDouble((interList[i] as ArrayList)[1]);
					tempb = Convert.ToDouble((interList[j] as ArrayList)[1]);
					if (tempa > tempb)
					{
						interLst = interList[i] as ArrayList;
						interList[i] = interList[j];
						interList[j] = interLst;
					}
				}
		}
		/// <summary>
		/// Builds a thin corridor polygon along the ray covering the Voronoi ring pieces the ray
		/// passes through. Pieces are collected in ray order: the start building's piece, one piece
		/// per gap between consecutive distinct crossing points, then the end building's piece. All
		/// are unioned and buffered by 0.003. The out parameters pass the end skeleton IDs and
		/// their ring points on to GetSkelLst and raySapce.
		/// </summary>
		private IPolygon raySkelBuffer(ArrayList pierceList, bspExtLine pBSPRayLine, out int frmSkelID, out IPoint frmSkelEndPt, out int toSkelID, out IPoint toSkelEndPt)
		{
			frmSkelID = -1; toSkelID = -1; toSkelEndPt = null; frmSkelEndPt = null;

			IPolyline raySkelUnoinLn = null;
			IPolyline frmSkelLn = EndRay2SkelLn(true, pierceList, pBSPRayLine, out frmSkelID, out frmSkelEndPt);			
			raySkelUnion(ref raySkelUnoinLn, frmSkelLn);//将开始和结束骨架线合并入集合对象中
//中间段骨架线的情况就是正常的：射线穿过骨架线，中间没有骨架线被射线起始point穿过
			int currIndex = 0, nextIndex = -1, afterIndex = -1, currBuildingID = -1;
			ArrayList currBuildingIDList, middleBuildingIDList, nextBuildingIDList;
			currBuildingIDList = nextBuildingIDList = middleBuildingIDList = null;
            // BuildingsAtPt groups the entries whose point coincides with entry currIndex, which
            // happens where several skeletons meet at a Voronoi vertex on the ray. It returns
            // every building on either side, plus nextIndex: the first entry at a different point,
            // or -1 when there is none.
            currBuildingIDList = BuildingsAtPt(currIndex, pierceList, out middleBuildingIDList, out nextIndex);
			// Each pass handles one sub-ray between two distinct crossing groups. With groups A,
			// B, C it handles A–B, then B–C, and ends when nextIndex is -1.
			while(nextIndex != -1 && nextIndex < pierceList.Count)
			{
                nextBuildingIDList = BuildingsAtPt(nextIndex, pierceList, out middleBuildingIDList, out afterIndex); //middileBuilidngIDList用不到
				IPoint forePt = (pierceList[currIndex] as ArrayList)[0] as IPoint;
				IPoint rearPt = (pierceList[nextIndex] as ArrayList)[0] as IPoint;
				IPolyline segRaySkelLn = null;
				// The building whose Voronoi cell holds the sub-ray is the one shared by both
				// groups; partialRayBelong settles ties with the sub-ray midpoint.
				currBuildingID = partialRayBelong(forePt, currBuildingIDList, rearPt, nextBuildingIDList, out middleBuildingIDList);
				// The cell ring between the two crossings on this building's side. It can be null,
				// and raySkelUnion then skips it.
				segRaySkelLn = SegRay2SkelLn(forePt, rearPt, currBuildingID);
				raySkelUnion(ref raySkelUnoinLn, segRaySkelLn);
				middleBuildingIDList = nextBuildingIDList;
				currBuildingIDList = nextBuildingIDList;
				// Shift the window: the far group becomes the near group for the next pass.
				currIndex = nextIndex; nextIndex = afterIndex;
			}
			// The end piece is added last, so the union spans the whole ray.
			IPolyline toSkelLn = EndRay2SkelLn(false, pierceList, pBSPRayLine, out toSkelID, out toSkelEndPt);
			raySkelUnion(ref raySkelUnoinLn, toSkelLn);
            // A 0.003 buffer turns the union into an area that GetSkelLst can test skeletons
            // against. More than one part means the pieces did not join; this is reported, but the
            // polygon is still returned.
            IPolygon pTempPlg = (raySkelUnoinLn as ITopologicalOperator).Buffer(0.003) as IPolygon;
            (pTempPlg as ITopologicalOperator).Simplify();
			if ((pTempPlg as IGeometryCollection).GeometryCount != 1) MessageBox.Show("Ray skeleton buffer error.", "Warning");
			return pTempPlg;
		}
		/// <summary>
		/// Accumulates pieces. Null or zero-length pieces are skipped, the first non-empty one
		/// becomes the union itself, and later ones are unioned in. Any exception is reported and
		/// the previous union kept.
		/// </summary>
		private void raySkelUnion(ref IPolyline raySkelUnoinLn, IPolyline newSkelLn)
		{
			if (newSkelLn == null || newSkelLn.Length == 0) return;
			try
			{
				if (raySkelUnoinLn == null) raySkelUnoinLn = newSkelLn;
				else raySkelUnoinLn = (raySkelUnoinLn as ITopologicalOperator).Union(newSkelLn) as IPolyline;
				(raySkelUnoinLn as ITopologicalOperator).Simplify();
			}
			catch (Exception ex){MessageBox.Show("Ray Skeleton Union Error." + ex.ToString(), "Warning");}
		}
		/// <summary>
		/// Picks which of the two arcs of building currBuildingID's Voronoi ring between two
		/// crossings belongs to the sub-ray. If the chord midpoint lies on one arc, the ray runs
		/// along that edge and that arc is used. Otherwise reLn is closed by the chord into a
		/// polygon. If that polygon contains the building, or the test geometry for the boundary
		/// building, the arc wraps around the building and the complementary arc is used.
		/// </summary>
		private IPolyline SegRay2SkelLn(IPoint interPt1, IPoint interPt2, int currBuildingID)
		{
			IPolyline vrLn = m_BuildingVrRingList[currBuildingID] as IPolyline;
			IGeometry currBuildingGeo = (m_BuildingFeatList[currBuildingID] as IFeature).ShapeCopy;
			IGeometry counterPartGeo = null;
			IPolyline reLn = subCurveAtPts(interPt1, interPt2, vrLn, out counterPartGeo);
			if(reLn == null || reLn.Length == 0) return null;
			// Midpoint of the two crossings; (0,0) and (4,2) give (2,1).
			IPoint middlePt = new PointClass(); middlePt.PutCoords((interPt1.X + interPt2.X) / 2, (interPt1.Y + interPt2.Y) / 2);
			if ((middlePt as IRelationalOperator).Within(reLn)) return reLn;
			if ((middlePt as IRelationalOperator).Within(counterPartGeo)) 
			{
				reLn = counterPartGeo as IPolyline;
				(reLn as ITopologicalOperator).Simplify();
				return reLn;
			}
			IPolygon subVrPlg = subVrLine2Plg(reLn);
			bool bWithin = false;
			if (currBuildingID == m_EnvBuildingID) bWithin = (subVrPlg as IRelationalOperator).Contains(m_TestBuildingGeo as IGeometry);
			else bWithin = (subVrPlg as IRelationalOperator).Contains(currBuildingGeo);
			if (bWithin)
			{
				reLn = counterPartGeo as IPolyline;
				(reLn as ITopologicalOperator).Simplify();
			}
			return reLn;
		}
		/// <summary>
		/// Closes a polyline with a straight segment from its end back to its start. The resulting
		/// one-ring polygon is simplified so containment tests work whichever way the line ran.
		/// </summary>
		private IPolygon subVrLine2Plg(IPolyline subVrLine)
		{
			IPolyline tFromLln = get2PtLine(subVrLine.ToPoint, subVrLine.FromPoint);
			IRing pRing = new RingClass();
			ISegmentCollection pSeg = pRing as ISegmentCollection;
			pSeg.AddSegmentCollection(subVrLine as ISegmentCollection);
			pSeg.AddSegmentCollection(tFromLln as ISegmentCollection);
			pRing.Close();
			object o = System.Type.Missing;
			IPolygon tPlg = new PolygonClass();
			IGeometryCollection tGeoCol = tPlg as IGeometryCollection;
			tGeoCol.AddGeometry(pRing, ref o, ref o);
			ITopologicalOperator pTemTopo = tPlg as ITopologicalOperator;
			pTemTopo.Simplify();
			return tPlg;
		}

		/// <summary>
		/// Collects the buildings on both sides of every skeleton crossed at the same point as
		/// entry currIndex. skelList gets only the skeleton at currIndex, and nextIndex stays -1
		/// when no later entry has a different point.
		/// </summary>
		private ArrayList BuildingsAtPt(int currIndex, ArrayList rayPierceList, out ArrayList skelList, out int nextIndex)
		{
			skelList = new ArrayList();
			ArrayList buildingList = new ArrayList();
			nextIndex = -1;
			ArrayList valueList = rayPierceList[currIndex] as ArrayList;
			IPoint pt = valueList[0] as IPoint;
			IRelationalOperator pRelation = pt as IRelationalOperator;
			ArrayList nextValueList1;
			bspSkeleton tBSPSkel = valueList[2] as bspSkeleton;
			AddBuilding(tBSPSkel, ref buildingList);
			skelList.Add(tBSPSkel);
			IPoint ptLast2 = null;
			for (int i = currIndex + 1; i < rayPierceList.Count; i++)
			{
				nextValueList1 = rayPierceList[i] as ArrayList;
				ptLast2 = nextValueList1[0] as IPoint;
				// Point Contains means equal coordinates within tolerance. The distance sort puts
				// coincident crossings next to each other, so the first different point ends the
				// group.
				if (pRelation.Contains(ptLast2))
				{
					tBSPSkel = nextValueList1[2] as bspSkeleton;
					AddBuilding(tBSPSkel, ref buildingList);
				}
				else
				{
					nextIndex = i;
					break;
				}
			}
			return buildingList;
		}
		/// <summary>
		/// Set-style add: each building ID goes in once, and IndexOf compares the boxed integers by
		/// value.
		/// </summary>
		private void AddBuilding(bspSkeleton tempSkel, ref ArrayList buildingList)
		{
			if (buildingList.IndexOf(tempSkel.leftBuildingID) == -1) buildingList.Add(tempSkel.leftBuildingID);
			if (buildingList.IndexOf(tempSkel.rightBuilgingID) == -1) buildingList.Add(tempSkel.rightBuilgingID);
		}
		/// <summary>
		/// Intersects the two groups' building lists. A single shared ID is returned at once. With
		/// several shared IDs, or none (then both lists are concatenated, duplicates included),
		/// JudgeBelong decides by the sub-ray midpoint. Example: {1,2} and {2,3} give 2, while
		/// {1,2,4} and {2,4} send {2,4} to JudgeBelong.
		/// </summary>
		private int partialRayBelong(IPoint interPt1, ArrayList buildingList1, IPoint interPt2, ArrayList buildingList2, out ArrayList buildingList)
		{
			buildingList = new ArrayList();
			for (int i = 0; i < buildingList2.Count; i++) if (buildingList1.IndexOf(buildingList2[i]) != -1) buildingList.Add(buildingList2[i]);
			if (buildingList.Count == 0)
			{
				buildingList.AddRange(buildingList1);
				buildingList.AddRange(buildingList2);
			}
			else if (buildingList.Count == 1) return Convert.ToInt32(buildingList[0]);
			IPoint midPt = new PointClass();
			midPt.PutCoords((interPt1.X + interPt2.X) / 2, (interPt1.Y + interPt2.Y) / 2);
			int reID = JudgeBelong(buildingList, midPt);
			return reID;
		}
		/// <summary>
		/// Returns the first listed non-boundary building whose Voronoi cell holds the point. The
		/// ring test catches points lying exactly on the cell edge, which Within a polygon rejects.
		/// A second pass widens each cell by 0.001 to catch coordinates just outside it. Only after
		/// that is the boundary building returned, if listed; otherwise a message is shown and -1
		/// returned.
		/// </summary>
		private int JudgeBelong(ArrayList buildingList, IPoint midPt)
		{
			IRelationalOperator pRelation = midPt as IRelationalOperator;
			int interValue2 = -1, tempID = -1; 
			for (int i = 0; i < buildingList.Count; i++)
			{
				
				tempID = Convert.ToInt32(buildingList[i]);
				if (tempID == m_EnvBuildingID) continue;
				if (pRelation.Within(m_BuildingVrPolygonList[tempID] as IGeometry)) return tempID;
				else if (pRelation.Within(m_BuildingVrRingList[tempID] as IGeometry)) return tempID;
			}
			if (interValue2 == -1)
			{
				for (int i = 0; i < buildingList.Count; i++)
				{
					tempID = Convert.ToInt32(buildingList[i]);
					if (tempID == m_EnvBuildingID) continue;
					if (pRelation.Within((m_BuildingVrPolygonList[tempID] as ITopologicalOperator).Buffer(0.001))) return tempID;
				}
				if (interValue2 == -1 && buildingList.IndexOf(m_EnvBuildingID) != -1) return m_EnvBuildingID;
			}
			MessageBox.Show("Judge Belong Wrong!");
			return -1;
		}
		/// <summary>
		/// Builds the Voronoi ring piece between a ray end and the first crossing (bFrom) or the
		/// last one, on the ray's side of that end building. PntOfSkel supplies a point on the end
		/// building's ring near the ray end, and the ID of the adjoining skeleton. A null point, or
		/// one equal to the crossing, leaves no piece, and null is returned.
		/// </summary>
		private IPolyline EndRay2SkelLn(bool bFrom, ArrayList pierceList, bspExtLine pBSPRayLine, out int endSkelID, out IPoint endSkelPnt)
		{
			endSkelID = -1;
			endSkelPnt = null;

			IPoint buildingPnt = new PointClass();
			int buildingID = -1;
			if (bFrom)
			{
				buildingID = pBSPRayLine.fromObjID;
				buildingPnt.PutCoords(pBSPRayLine.frompoint.x, pBSPRayLine.frompoint.y);
			}
			else
			{
				buildingID = pBSPRayLine.toObjID;
				buildingPnt.PutCoords(pBSPRayLine.topoint.x, pBSPRayLine.topoint.y);
			}//先得到位置等信息，以及骨架线的端点，下一步进行骨架截取
			endSkelPnt = PntOfSkel(pBSPRayLine, bFrom, buildingPnt, buildingID, out endSkelID);
			IPoint ptFirst = new PointClass();
			if (bFrom) ptFirst = (pierceList[0] as ArrayList)[0] as IPoint;
			else ptFirst = (pierceList[pierceList.Count - 1] as ArrayList)[0] as IPoint;
			if(endSkelPnt == null || (endSkelPnt as IRelationalOperator).Contains(ptFirst))
			{
				return null;
			}
			IGeometry pGeometry = (m_BuildingFeatList[buildingID] as IFeature).ShapeCopy;
			IPolyline pVrLine = m_BuildingVrRingList[buildingID] as IPolyline;
			IGeometry counterPart = null;
			IPolyline tPoly = subCurveAtPts(ptFirst, endSkelPnt, pVrLine, out counterPart);
            //截取射线起始点所在建筑的Voronoi边
			if(tPoly == null || tPoly.Length == 0) return null;
			// endSkelPnt is snapped onto the piece's exact end vertex: ToPoint if within 0.001,
			// else FromPoint. Later Within and Contains checks against clipped skeleton ends then
			// match, and the snapped point is what the caller receives.
			if ((endSkelPnt as IRelationalOperator).Within((tPoly.ToPoint as ITopologicalOperator).Buffer(0.001)))
				endSkelPnt.PutCoords(tPoly.ToPoint.X, tPoly.ToPoint.Y);
			else endSkelPnt.PutCoords(tPoly.FromPoint.X, tPoly.FromPoint.Y);
			// The piece plus two segments to the ray end point form a closed polygon. If it
			// contains the building's interior point, or the test geometry for the boundary
			// building, the piece wraps around the building and the complementary arc is returned.
			IPolyline lnFrm = get2PtLine(tPoly.ToPoint, buildingPnt);
			IPolyline lnTo = get2PtLine(buildingPnt, tPoly.FromPoint);
            //从射线起始点、构建骨架截取出来的Voronoi链、射线起始点构建一个面
			IPolygon pPlg = Lns2Plg(lnFrm, lnTo, tPoly, null);
			bool bWithin = false;
			if (buildingID == m_EnvBuildingID) bWithin = (pPlg as IRelationalOperator).Contains(m_TestBuildingGeo);
			else bWithin = (pPlg as IRelationalOperator).Contains(m_BuildingCentriod[buildingID] as IGeometry);
			if (bWithin)
			{
				tPoly = counterPart as IPolyline;
				(tPoly as ITopologicalOperator).Simplify();
			}
			return tPoly;
		}
		/// <summary>
		/// Sorts the skeletons touching the corridor into start skeleton, end skeleton and middle
		/// list. Skeletons wholly inside keep their full line. Others are clipped to the corridor
		/// by 1-D intersection: end skeletons are reduced by checkTrueEndSkel to the part at their
		/// end point, and middle ones are split by checkAddPartSkel. bspSkelLst and skelLnLst stay
		/// parallel, in cursor order, for TopoSkelLst to reorder.
		/// </summary>
		private void GetSkelLst(IPolygon raySkelBuffPlg, int frmSkelID, IPoint frmSkelEndPt, int toSkelID, IPoint toSkelEndPt, out ArrayList bspSkelLst, out ArrayList skelLnLst, out bspSkeleton frmSkel, out IPolyline frmSkelLine, out bspSkeleton toSkel, out IPolyline toSkelLine)
		{
			bspSkelLst = new ArrayList(); skelLnLst = new ArrayList();
			frmSkel = null; frmSkelLine = null; toSkel = null; toSkelLine = null;

			IRelationalOperator pRelation = raySkelBuffPlg as IRelationalOperator;
			ITopologicalOperator pTopo = raySkelBuffPlg as ITopologicalOperator;
			ISpatialFilter pSpatialFilter = new SpatialFilterClass();
			pSpatialFilter.GeometryField = m_SkelFeatCls.ShapeFieldName;
			pSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
			pSpatialFilter.Geometry = raySkelBuffPlg as IGeometry;
			IFeatureCursor pCursor = m_SkelFeatCls.Search(pSpatialFilter, false);
			IFeature pFt = pCursor.NextFeature();
			while (pFt != null)
			{
				if (pRelation.Contains(pFt.ShapeCopy))
				{
					if (pFt.OID == frmSkelID)
					{
						frmSkel = m_bspSkeleList[pFt.OID] as bspSkeleton;
						frmSkelLine = pFt.ShapeCopy as IPolyline;
					}
					else if (pFt.OID == toSkelID)
					{
						toSkel = m_bspSkeleList[pFt.OID] as bspSkeleton;
						toSkelLine = pFt.ShapeCopy as IPolyline;
					}
					else
					{
						bspSkelLst.Add(m_bspSkeleList[pFt.OID]);
						skelLnLst.Add(pFt.ShapeCopy as IPolyline);
					}
				}
				else
				{
					// Middle-skeleton clips 0.003 long or shorter are not passed on, being slivers
					// cut at the corridor edge.
					IGeometry skelGeo = pTopo.Intersect(pFt.ShapeCopy, esriGeometryDimension.esriGeometry1Dimension);
					if(skelGeo == null) MessageBox.Show("Found null intersection in skeleton buffer!", "Warning");
					if (pFt.OID == frmSkelID)
					{
						frmSkel = m_bspSkeleList[pFt.OID] as bspSkeleton;
						frmSkelLine = checkTrueEndSkel(skelGeo, frmSkelEndPt);
					}
					else if (pFt.OID == toSkelID)
					{
						toSkel = m_bspSkeleList[pFt.OID] as bspSkeleton;
						toSkelLine = checkTrueEndSkel(skelGeo, toSkelEndPt);
					}
					else if ((skelGeo as IPolyline).Length > 0.003) checkAddPartSkel(skelGeo, pFt.OID, bspSkelLst, skelLnLst);
				}
				pFt = pCursor.NextFeature();
			}
		}
		/// <summary>
		/// Adds a clipped skeleton's parts to the parallel lists. A single part longer than 0.002
		/// is added as is. Otherwise each part is wrapped in its own polyline and added when longer
		/// than 0.002, paired with the same bspSkeleton so indexes stay aligned. Parts 0.5 and
		/// 0.001 long add only the 0.5 part.
		/// </summary>
		private void checkAddPartSkel(IGeometry skelGeo, int skelID, ArrayList bspSkelLst, ArrayList skelLnLst)
		{
			IGeometryCollection pSkelOut = skelGeo as IGeometryCollection;
			int iGeoCount = (skelGeo as IGeometryCollection).GeometryCount;
			object o = System.Type.Missing;
			if (iGeoCount == 1 && (skelGeo as IPolyline).Length > 0.002)
			{
				IPolyline polyLine = skelGeo as IPolyline;
				skelLnLst.Add(polyLine);
				bspSkelLst.Add(m_bspSkeleList[skelID]);
			}
			else for (int j = 0; j < iGeoCount; j++)
				{
					IGeometry G = pSkelOut.get_Geometry(j);
					IPolyline polyLine1 = new PolylineClass();
					IGeometryCollection gc = polyLine1 as IGeometryCollection;
					gc.AddGeometry(G, ref o, ref o);
					(polyLine1 as ITopologicalOperator).Simplify();
					if (polyLine1 != null && polyLine1.Length > 0.002)
					{
						skelLnLst.Add(polyLine1);
						bspSkelLst.Add(m_bspSkeleList[skelID]);
					}
				}
		}
		/// <summary>
		/// Chooses the clipped part of an end skeleton that belongs to its end point. One part is
		/// used directly. Two touching parts are joined and accepted if they become one path; of
		/// two disjoint parts, the one longer than 0.003 whose 0.003 buffer holds the end point is
		/// taken. If nothing is chosen, every part is tried with a 0.002 buffer. Results shorter
		/// than 0.003 become null.
		/// </summary>
		private IPolyline checkTrueEndSkel(IGeometry skelGeo, IPoint skelEndPt)
		{
			object o = System.Type.Missing;
			if (skelGeo == null) return null;
			IGeometryCollection skelGeoRet = skelGeo as IGeometryCollection;
			int skelGeoCount = (skelGeo as IGeometryCollection).GeometryCount;
			IPolyline tPolyLine = null;
            if (skelGeoCount == 1) tPolyLine = skelGeo as IPolyline;
            else if (skelGeoCount == 2)
            {
                IGeometryCollection tPLnColl1 = new PolylineClass();
                tPLnColl1.AddGeometry(skelGeoRet.get_Geometry(0), ref o, ref o);
                IPolyline tPoly1 = tPLnColl1 as IPolyline;
                IGeometryCollection tPLnColl2 = new PolylineClass();
                tPLnColl2.AddGeometry(skelGeoRet.get_Geometry(1), ref o, ref o);
                IPolyline tPoly2 = tPLnColl2 as IPolyline;
                if (!(tPoly1 as IRelationalOperator).Disjoint(tPoly2))
                {
                    IPolyline tPoly3 = Lns2Ln(tPoly1, tPoly2, null, null, null);
                    if ((tPoly3 as IGeometryCollection).GeometryCount == 1) tPolyLine = tPoly3;
                }
                else if (tPoly1 != null && tPoly1.Length > 0.003 && (skelEndPt as IRelationalOperator).Within((tPoly1 as ITopologicalOperator).Buffer(0.003))) tPolyLine = tPoly1;
                else if (tPoly2 != null && tPoly2.Length > 0.003 && (skelEndPt as IRelationalOperator).Within((tPoly2 as ITopologicalOperator).Buffer(0.003))) tPolyLine = tPoly2;
            }
            if(tPolyLine == null)
            {
                for (int j = 0; j < skelGeoCount; j++)
                {
                    IGeometry G = skelGeoRet.get_Geometry(j);
                    IGeometryCollection gc = new PolylineClass();
                    gc.AddGeometry(G, ref o, ref o);
                    IPolyline pTLine = gc as IPolyline;
                    if (pTLine != null && pTLine.Length > 0.003 && (skelEndPt as IRelationalOperator).Within((pTLine as ITopologicalOperator).Buffer(0.002)))
                    {//至多做两次判断，去掉短的，判断端点是否落在线内的buffer
                        tPolyLine = pTLine;
                        break;
                    }
                }
            }
			if (tPolyLine == null || tPolyLine.Length < 0.003) return null;
			(tPolyLine as ITopologicalOperator).Simplify();
			return tPolyLine;
		}
		/// <summary>
		/// Assembles the bucket polygon. TopoSkelLst first orders and orients the middle skeletons
		/// into a chain from start to end. With middle skeletons, a boundary line toBktLn grows
		/// skeleton by skeleton, each one adding both neighbour buildings' outline pieces from
		/// Skel2Building plus straight connectors, and is then closed against the end boundary.
		/// Without middle skeletons, the polygon comes from the start and end boundaries alone. A
		/// null, zero-area or multi-part result is reported.
		/// </summary>
		private IPolygon raySapce(bspExtLine pBSPRayLine, ArrayList pierceList, ArrayList bspSkelLst, ArrayList skelLnLst, int frmSkelID, bspSkeleton frmSkel, IPolyline frmSkelLn, IPoint frmSkelEndPt, int toSkelID, bspSkeleton toSkel, IPolyline toSkelLn, IPoint toSkelEndPt)
		{
			IPolygon pPoly = null;
			TopoSkelLst(pBSPRayLine, bspSkelLst, skelLnLst, frmSkelID, frmSkelLn, frmSkelEndPt, toSkelID, toSkelLn, toSkelEndPt);
			IPolyline pRayLine = pBSPRayLine.esriRayLine;
			IPolyline frmBktLn = null, toBktLn = null, nextBktLn = null;
            if (bspSkelLst.Count > 0)
            {
                // Start boundary: the ray start building's outline piece plus the start skeleton's
                // far-side piece, as built by getEndVaildLn.
                frmBktLn = getEndVaildLn(true, false, pBSPRayLine, bspSkelLst, frmSkel, frmSkelLn);//执行后提取出射线起点的骨架面积分割线域（骨架线+从骨架线开始点 到该空间region起点的voronoi边界组成的直线）
                toBktLn = frmBktLn;
                bspSkeleton bSkel = null;
                IPolyline tSkel = null;
                for (int i = 0; i < skelLnLst.Count; i++)
                {
                    IPolyline LnBuilding = null, LnBuildingLayover = null, LnTopoy = null, LnFrm = null, LnTo = null;
                    IPoint tempPt = null, LnTopoyPt = null;
                    bSkel = bspSkelLst[i] as bspSkeleton;
                    tSkel = skelLnLst[i] as IPolyline;
                    // Both neighbours of one skeleton: LnBuilding and tempPt for the left
                    // building, LnBuildingLayover and LnTopoyPt for the right. A piece is null
                    // when the outline cut is degenerate, and then only the nearest outline point
                    // is set.
                    Skel2Building(tSkel, bSkel.leftBuildingID, out LnBuilding, out tempPt, out LnFrm, out LnTo);//创建骨架与building导出的面积分割线
                    Skel2Building(tSkel, bSkel.rightBuilgingID, out LnBuildingLayover, out LnTopoyPt, out LnFrm, out LnTo);//创建骨架与building导出的面积分割线
                    // With no start boundary, the first skeleton starts the chain. It runs from
                    // the left piece, reversed, or the left point, through a connector to the
                    // skeleton's FromPoint, then on to the right piece or right point.
                    if (toBktLn == null)
                    {
                        if (LnBuilding == null)
                        {
                            if (LnBuildingLayover == null)
                            {//骨架线和两个building间的所有射线线都不相交，那创建一条连接骨架的两端点的线，组成一个面
                                LnBuilding = get2PtLine(tempPt, tSkel.FromPoint);
                                LnTopoy = get2PtLine(tSkel.FromPoint, LnTopoyPt);
                                toBktLn = Lns2Ln(LnBuilding, LnTopoy, null, null, null);
                            }
                            else
                            {//与左边的边不相交
                                LnBuilding = get2PtLine(tempPt, tSkel.FromPoint);
                                LnTopoy = get2PtLine(tSkel.FromPoint, LnBuildingLayover.FromPoint);
                                toBktLn = Lns2Ln(LnBuilding, LnTopoy, LnBuildingLayover, null, null);
                            }
                        }
                        else
                        {
                            LnBuilding.ReverseOrientation();
                            LnTopoy = get2PtLine(LnBuilding.ToPoint, tSkel.FromPoint);
                            if (LnBuildingLayover == null)
                            {
                                nextBktLn = get2PtLine(tSkel.FromPoint, LnTopoyPt);
                                toBktLn = Lns2Ln(LnBuilding, LnTopoy, nextBktLn, null, null);
                            }
                            else
                            {
                                nextBktLn = get2PtLine(tSkel.FromPoint, LnBuildingLayover.FromPoint);
                                toBktLn = Lns2Ln(LnBuilding, LnTopoy, nextBktLn, LnBuildingLayover, null);
                            }
                        }
                    }
                    else
                    {
                        // Sides of the chain's two ends relative to the ray, from
                        // cgFunction.rightSide with the ray's end and start points. Equal values
                        // mean both ends lie on one side, and relayBktLn then attaches the new
                        // pieces at whichever end they touch.
                        int side = cgFunction.rightSide(pRayLine.ToPoint, toBktLn.FromPoint, pRayLine.FromPoint), side2 = cgFunction.rightSide(pRayLine.ToPoint, toBktLn.ToPoint, pRayLine.FromPoint);
                        LnTopoy = null; nextBktLn = null;
                        if (side2 == side) relayBktLn(ref toBktLn, LnBuilding, LnBuildingLayover, tempPt, LnTopoyPt);//该函数内部再判断
                        else if (LnBuilding == null)
                        {
                            // Chain ends on different sides: the chain is flipped if needed so its
                            // FromPoint lies on the left building's side. The left part then goes
                            // in front and the right part after, joined by connectors.
                            if (cgFunction.rightSide(pRayLine.ToPoint, tempPt, pRayLine.FromPoint) != side) toBktLn.ReverseOrientation();
                            if (!(tempPt as IRelationalOperator).Contains(toBktLn.FromPoint)) LnTopoy = get2PtLine(tempPt, toBktLn.FromPoint);//两个点之间有重叠表了
                            if (LnBuildingLayover == null)
                            {
                                // Connectors are made only where points differ, so no zero-length
                                // segment enters Lns2Ln.
                                if (!(LnTopoyPt as IRelationalOperator).Contains(toBktLn.ToPoint)) nextBktLn = get2PtLine(toBktLn.ToPoint, LnTopoyPt);
                                toBktLn = Lns2Ln(LnTopoy, toBktLn, nextBktLn, null, null);
                            }
                            else
                            {
                                if(!(toBktLn.ToPoint as IRelationalOperator).Contains(LnBuildingLayover.FromPoint)) nextBktLn = get2PtLine(toBktLn.ToPoint, LnBuildingLayover.FromPoint);
                                toBktLn = Lns2Ln(LnTopoy, toBktLn, nextBktLn, LnBuildingLayover, null);
                            }
                        }
                        else
                        {
                            if (cgFunction.rightSide(pRayLine.ToPoint, LnBuilding.FromPoint, pRayLine.FromPoint) != side) toBktLn.ReverseOrientation();//骨架线的起始点和射线同侧，为方向统一，射线方向在右侧，波浪的方向应该通过点
                            // LnBuilding is reversed so it ends near the chain start, where
                            // LnTopoy links it to toBktLn.FromPoint.
                            LnBuilding.ReverseOrientation();
                            if (!(toBktLn.FromPoint as IRelationalOperator).Contains(LnBuilding.ToPoint)) LnTopoy = get2PtLine(LnBuilding.ToPoint, toBktLn.FromPoint);//两个点之间有重叠表了
                            if (LnBuildingLayover == null)
                            {
                                if (!(LnTopoyPt as IRelationalOperator).Contains(toBktLn.ToPoint)) nextBktLn = get2PtLine(toBktLn.ToPoint, LnTopoyPt);
                                toBktLn = Lns2Ln(LnBuilding, LnTopoy, toBktLn, nextBktLn, null);
                            }
                            else
                            {
                                if(!(toBktLn.ToPoint as IRelationalOperator).Contains(LnBuildingLayover.FromPoint)) nextBktLn = get2PtLine(toBktLn.ToPoint, LnBuildingLayover.FromPoint);
                                toBktLn = Lns2Ln(LnBuilding, LnTopoy, toBktLn, nextBktLn, LnBuildingLayover);
                            }
                        }
                    }
                }
                // The end boundary is built the same way from the ray's end building and end
                // skeleton, then used to close the chain.
                frmBktLn = getEndVaildLn(false, false, pBSPRayLine, bspSkelLst, toSkel, toSkelLn);
                // With no chain, the end boundary closed by its own chord is the polygon.
                if (toBktLn == null)
                {
                    if (frmBktLn == null) System.Windows.Forms.MessageBox.Show("It happened?", "Warning");
                    else
                    {
                        toBktLn = get2PtLine(frmBktLn.ToPoint, frmBktLn.FromPoint);
                        pPoly = Lns2Plg(frmBktLn, toBktLn, null, null);
                    }
                }
                else if (frmBktLn != null)
                {
                    // When the end boundary's ends lie on opposite sides of the ray, close2End
                    // joins it to the chain instead.
                    int cR1 = cgFunction.rightSide(pRayLine.ToPoint, frmBktLn.FromPoint, pRayLine.FromPoint);
                    int cR2 = cgFunction.rightSide(pRayLine.ToPoint, frmBktLn.ToPoint, pRayLine.FromPoint);
                    // Both ends on one side: the cases flip one or both lines until
                    // toBktLn.ToPoint meets frmBktLn.FromPoint. For example, when the two
                    // FromPoints coincide, only toBktLn is reversed. frmBktLn.ToPoint is then
                    // joined back to toBktLn.FromPoint to close the ring.
                    if (cR2 == cR1)
                    {
                        if ((toBktLn.FromPoint as IRelationalOperator).Contains(frmBktLn.FromPoint)) toBktLn.ReverseOrientation();
                        else if ((toBktLn.FromPoint as IRelationalOperator).Contains(frmBktLn.ToPoint)) { toBktLn.ReverseOrientation(); frmBktLn.ReverseOrientation(); }
                        else if ((toBktLn.ToPoint as IRelationalOperator).Contains(frmBktLn.FromPoint)) {}
                        else if ((toBktLn.ToPoint as IRelationalOperator).Contains(frmBktLn.ToPoint)) frmBktLn.ReverseOrientation();
                        else MessageBox.Show("It happened?", "Warning");
                        IPolyline tempPolyLine = get2PtLine(frmBktLn.ToPoint, toBktLn.FromPoint);
                        pPoly = Lns2Plg(toBktLn, frmBktLn, tempPolyLine, null);
                    }
                    else pPoly = close2End(pRayLine, toBktLn, frmBktLn);
                }
                else
                {
                    // A chain but no end boundary: the chain is closed by its own chord.
                    IPolyline frmLn;
                    frmLn = get2PtLine(toBktLn.ToPoint, toBktLn.FromPoint);
                    pPoly = Lns2Plg(toBktLn, frmLn, null, null);
                }
            }
            else
            {
                // No middle skeletons: the polygon comes from whichever end skeletons were found.
                if (frmSkel == null && toSkel == null) System.Windows.Forms.MessageBox.Show("No skeleton line found.", "Warning");
                else if (frmSkel != null && toSkel != null)
                {
                    ArrayList neighborIDLst = m_BuildingVrEdgeIndexList[pBSPRayLine.fromObjID] as ArrayList;
                    // bNextSame is true when the end skeleton also borders the ray's start
                    // building. getEndVaildLn uses it as given, because bspSkelLst is empty here.
                    bool bNextSame = neighborIDLst.IndexOf(toSkel.FID) == -1 ? false : true;
                    frmBktLn = getEndVaildLn(true, bNextSame, pBSPRayLine, bspSkelLst, frmSkel, frmSkelLn);//执行后提取出射线起点的骨架面积分割线域（骨架线+从骨架线开始点 到该空间region起点的voronoi边界组成的直线）
                    toBktLn = getEndVaildLn(false, bNextSame, pBSPRayLine, bspSkelLst, toSkel, toSkelLn);//执行后提取出射线起点的骨架面积分割线域（骨架线+从骨架线开始点 到该空间region起点的voronoi边界组成的直线）
                    pPoly = close2End(pRayLine, frmBktLn, toBktLn);
                }
                else if (frmSkel == null)
                {
                    // Only the end skeleton: its boundary closed by its own chord. The start-only
                    // case below works the same way.
                    toBktLn = getEndVaildLn(false, false, pBSPRayLine, bspSkelLst, toSkel, toSkelLn);//执行后提取出射线起点的骨架面积分割线域（骨架线+从骨架线开始点 到该空间region起点的voronoi边界组成的直线）
                    IPolyline frmLn;
                    frmLn = get2PtLine(toBktLn.ToPoint, toBktLn.FromPoint);
                    pPoly = Lns2Plg(toBktLn, frmLn, null, null);
                }
                else if (toSkel == null)
                {
                    frmBktLn = getEndVaildLn(true, false, pBSPRayLine, bspSkelLst, frmSkel, frmSkelLn);//执行后提取出射线起点的骨架面积分割线域（骨架线+从骨架线开始点 到该空间region起点的voronoi边界组成的直线）
                    IPolyline toLn;
                    toLn = get2PtLine(frmBktLn.ToPoint, frmBktLn.FromPoint);
                    pPoly = Lns2Plg(frmBktLn, toLn, null, null);
                }
            }
            if (pPoly == null || (pPoly as IArea).Area == 0 || (pPoly as IGeometryCollection).GeometryCount != 1)
                MessageBox.Show("Illegal bucket found, please check.");
			return pPoly;
		}
		/// <summary>
		/// Extends the chain when both its ends lie on one side of the ray. The end nearest the new
		/// piece or point is found with 0.002 buffers (PtBuffGeometry around FromPoint,
		/// FromBuffGeometry around ToPoint). The chain is reversed if needed so that end is its
		/// start, and the other part is reached from the chain's ToPoint. Example with no outline
		/// pieces: if lBPt touches the chain start, a segment from the chain end to rBPt is
		/// appended.
		/// </summary>
		private void relayBktLn(ref IPolyline bktLn, IPolyline lBLn, IPolyline rBLn, IPoint lBPt, IPoint rBPt)
		{
			IGeometry PtBuffGeometry = (bktLn.FromPoint as ITopologicalOperator).Buffer(0.002);
			IGeometry FromBuffGeometry = (bktLn.ToPoint as ITopologicalOperator).Buffer(0.002);
			IPolyline middleLn = null;
			if (lBLn == null)
			{
				if (rBLn == null)
				{
					if ((lBPt as IRelationalOperator).Within(PtBuffGeometry))
					{
							middleLn = get2PtLine(bktLn.ToPoint, rBPt);
					}
					else if ((lBPt as IRelationalOperator).Within(FromBuffGeometry))
					{
						bktLn.ReverseOrientation();
						middleLn = get2PtLine(bktLn.ToPoint, rBPt);
					}
					else if ((rBPt as IRelationalOperator).Within(PtBuffGeometry)) middleLn = get2PtLine(bktLn.ToPoint, lBPt);
					else if ((rBPt as IRelationalOperator).Within(FromBuffGeometry))
					{
						bktLn.ReverseOrientation();
						middleLn = get2PtLine(bktLn.ToPoint, lBPt);
					}
					else MessageBox.Show("Bucket line relay error.", "Warning");
					bktLn = Lns2Ln(bktLn, middleLn, null, null, null);
				}
				else
				{
					// An outline piece whose FromPoint touches the chain start is reversed and
					// placed in front, so its end meets the chain start. The remaining point or
					// piece is then linked from the chain end.
					if ((rBLn.FromPoint as IRelationalOperator).Within(PtBuffGeometry))
					{
						rBLn.ReverseOrientation();
						middleLn = get2PtLine(bktLn.ToPoint, lBPt);
						bktLn = Lns2Ln(rBLn, bktLn, middleLn, null, null);
					}
					else if ((rBLn.FromPoint as IRelationalOperator).Within(FromBuffGeometry))
					{
						rBLn.ReverseOrientation();
						bktLn.ReverseOrientation();
						middleLn = get2PtLine(bktLn.ToPoint, lBPt);
						bktLn = Lns2Ln(rBLn, bktLn, middleLn, null, null);
					}
					else if ((lBPt as IRelationalOperator).Within(PtBuffGeometry))
					{
						middleLn = get2PtLine(bktLn.ToPoint, rBLn.FromPoint);
						bktLn = Lns2Ln(bktLn, middleLn, rBLn, null, null);
					}
					else if ((lBPt as IRelationalOperator).Within(FromBuffGeometry))
					{
						bktLn.ReverseOrientation();
						middleLn = get2PtLine(bktLn.ToPoint, rBLn.FromPoint);
						bktLn = Lns2Ln(bktLn, middleLn, rBLn, null, null);
					}
					else MessageBox.Show("Bucket line relay error.", "Warning");
				}
			}
			else if (rBLn == null)
			{
				if ((lBLn.FromPoint as IRelationalOperator).Within(PtBuffGeometry))
				{
					lBLn.ReverseOrientation();
					middleLn = get2PtLine(bktLn.ToPoint, rBPt);
					bktLn = Lns2Ln(lBLn, bktLn, middleLn, null, null);
				}
				else if ((lBLn.FromPoint as IRelationalOperator).Within(FromBuffGeometry))
				{
					lBLn.ReverseOrientation();
					bktLn.ReverseOrientation();
					middleLn = get2PtLine(bktLn.ToPoint, rBPt);
					bktLn = Lns2Ln(lBLn, bktLn, middleLn, null, null);
				}
				else if ((rBPt as IRelationalOperator).Within(PtBuffGeometry))
				{
					middleLn = get2PtLine(bktLn.ToPoint, lBLn.FromPoint);
					bktLn = Lns2Ln(bktLn, middleLn, lBLn, null, null);
				}
				else if ((rBPt as IRelationalOperator).Within(FromBuffGeometry))
				{
					bktLn.ReverseOrientation();
					middleLn = get2PtLine(bktLn.ToPoint, lBLn.FromPoint);
					bktLn = Lns2Ln(bktLn, middleLn, lBLn, null, null);
				}
				else MessageBox.Show("Bucket line relay error.", "Warning");
			}
			else
			{
				if ((lBLn.FromPoint as IRelationalOperator).Within(PtBuffGeometry))
				{
					lBLn.ReverseOrientation();
					middleLn = get2PtLine(bktLn.ToPoint, rBLn.FromPoint);
					bktLn = Lns2Ln(lBLn, bktLn, middleLn, rBLn, null);
				}
				else if ((lBLn.FromPoint as IRelationalOperator).Within(FromBuffGeometry))
				{
					lBLn.ReverseOrientation();
					bktLn.ReverseOrientation();
					middleLn = get2PtLine(bktLn.ToPoint, rBLn.FromPoint);
					bktLn = Lns2Ln(lBLn, bktLn, middleLn, rBLn, null);
				}
				else if ((rBLn.FromPoint as IRelationalOperator).Within(PtBuffGeometry))
				{
					rBLn.ReverseOrientation();
					middleLn = get2PtLine(bktLn.ToPoint, lBLn.FromPoint);
					bktLn = Lns2Ln(rBLn, bktLn, middleLn, lBLn, null);
				}
				else if ((rBLn.FromPoint as IRelationalOperator).Within(FromBuffGeometry))
				{
					rBLn.ReverseOrientation();
					bktLn.ReverseOrientation();
					middleLn = get2PtLine(bktLn.ToPoint, lBLn.FromPoint);
					bktLn = Lns2Ln(rBLn, bktLn, middleLn, lBLn, null);
				}
				else MessageBox.Show("Bucket line relay error.", "Warning");
			}
		}
		/// <summary>
		/// Closes the chain preBktLn and the end boundary endBktLn into a ring. If their start
		/// points lie on the same side of the ray, endBktLn is reversed so the ring goes out along
		/// one and back along the other. Connectors are added only where ends do not already
		/// coincide, giving two to four pieces for Lns2Plg.
		/// </summary>
		private IPolygon close2End(IPolyline rayLn, IPolyline preBktLn, IPolyline endBktLn)
		{
			IPolygon pPoly = null;
			if (cgFunction.rightSide(rayLn.ToPoint, preBktLn.FromPoint, rayLn.FromPoint) == cgFunction.rightSide(rayLn.ToPoint, endBktLn.FromPoint, rayLn.FromPoint)) endBktLn.ReverseOrientation();
			IPolyline pFromLn = null, pToLn = null;
			if (!(preBktLn.FromPoint as IRelationalOperator).Contains(endBktLn.ToPoint)) pFromLn = get2PtLine(endBktLn.ToPoint, preBktLn.FromPoint);
			if (!(preBktLn.ToPoint as IRelationalOperator).Contains(endBktLn.FromPoint)) pToLn = get2PtLine(preBktLn.ToPoint, endBktLn.FromPoint);
			if (pFromLn != null)
			{
				if (pToLn != null) pPoly = Lns2Plg(preBktLn, pFromLn, endBktLn, pToLn);
				else pPoly = Lns2Plg(preBktLn, pFromLn, endBktLn, null);
			}
			else
			{
				if (pToLn != null) pPoly = Lns2Plg(preBktLn, endBktLn, pToLn, null);
				else pPoly = Lns2Plg(preBktLn, endBktLn, null, null);
			}
            return pPoly;
		}
		/// <summary>
		/// Builds the boundary for one ray end: the end building's outline piece next to the end
		/// skeleton, then a connector and the skeleton's piece on its other neighbour. bFrm selects
		/// the start building and ray start point, otherwise the end ones. When middle skeletons
		/// exist, bNextSame is recomputed: it is true when the first (bFrm) or last middle skeleton
		/// also borders the end building.
		/// </summary>
		private IPolyline getEndVaildLn(bool bFrm, bool bNextSame, bspExtLine pBSPRayLine, ArrayList bspSkelLst, bspSkeleton EndSkel, IPolyline EndSkelLn)
		{
			IPolyline pBRLine = null, pBELine = null;
			IPolyline pRayLine = pBSPRayLine.esriRayLine;
			int buildingID = pBSPRayLine.fromObjID;
			if(!bFrm) buildingID = pBSPRayLine.toObjID;
			pBRLine = m_BuildingVrRingList[buildingID] as IPolyline;
			pBELine = (m_BuildingFeatList[buildingID] as IFeature).ShapeCopy as IPolyline;
			IPoint endPrjPt = pRayLine.FromPoint;
			if(!bFrm) endPrjPt = pRayLine.ToPoint;

			if (bspSkelLst.Count > 0)
			{
				bspSkeleton tempSkel = bspSkelLst[0] as bspSkeleton;
				if (!bFrm) tempSkel = bspSkelLst[bspSkelLst.Count - 1] as bspSkeleton;
				ArrayList neighborIDLst = m_BuildingVrEdgeIndexList[buildingID] as ArrayList;
				bNextSame = neighborIDLst.IndexOf(tempSkel.FID) == -1 ? false : true;
			}
			IPolyline pFrmLn, pToLn, retLn;
			pFrmLn = pToLn = retLn = null;
			IPoint interPt1 = null;
			IPolyline pEndToLn = null;
			int side = 0, sideEnd = 0, cN = 0, nN = 0;
			// With bNextSame, the outline piece from Skel2Building is kept unless it starts on the
			// other side of the ray from the skeleton's FromPoint. In that case getNewBLine recuts
			// the outline from the ray end to the piece's far end.
			if (bNextSame)
			{
				if (EndSkelLn == null || EndSkelLn.Length == 0) return null;//根据条例应该不会出现，但是怕两个骨架线刚好和射线相离的情况
				Skel2Building(EndSkelLn, buildingID, out pToLn, out interPt1, out pFrmLn, out pEndToLn);
				// side and sideEnd are the sides of the skeleton's start and end points. A product
				// of two sides below 0 means opposite sides; 0 means one point lies on the ray.
				side = cgFunction.rightSide(pRayLine.ToPoint, EndSkelLn.FromPoint, pRayLine.FromPoint);
				sideEnd = cgFunction.rightSide(pRayLine.ToPoint, EndSkelLn.ToPoint, pRayLine.FromPoint);
				if (pToLn == null || pToLn.Length == 0)
				{
					nN = cgFunction.rightSide(pRayLine.ToPoint, interPt1, pRayLine.FromPoint);
					if (side * nN < 0) pToLn = getNewBLine(true, pRayLine, endPrjPt, side, interPt1, pBELine);
				}
				else
				{
					nN = cgFunction.rightSide(pRayLine.ToPoint, pToLn.FromPoint, pRayLine.FromPoint);
					cN = cgFunction.rightSide(pRayLine.ToPoint, pToLn.ToPoint, pRayLine.FromPoint);
					if (side * nN <= 0) pToLn = getNewBLine(true, pRayLine, endPrjPt, side, pToLn.ToPoint, pBELine);
				}
			}
			else
			{
				if (EndSkelLn == null || EndSkelLn.Length == 0)
				{
					// No end skeleton: the outline within 0.01 of the ray end serves as the whole
					// boundary.
					retLn = getBuffLine(endPrjPt, pBELine);
					return retLn;
				}
				Skel2Building(EndSkelLn, buildingID, out pToLn, out interPt1, out pFrmLn, out pEndToLn);
				bool BDisjoin = (EndSkelLn as IRelationalOperator).Disjoint(pRayLine as IGeometry);
				side = cgFunction.rightSide(pRayLine.ToPoint, EndSkelLn.FromPoint, pRayLine.FromPoint);
				sideEnd = cgFunction.rightSide(pRayLine.ToPoint, EndSkelLn.ToPoint, pRayLine.FromPoint);
				if (pToLn == null || pToLn.Length==0)
				{
					nN = cgFunction.rightSide(pRayLine.ToPoint, interPt1, pRayLine.FromPoint);
					if (nN == 0) 
					{//射线直接从骨架线的端点经过
						pToLn = getBuffLine(endPrjPt, pBELine);
						if(cgFunction.rightSide(pRayLine.ToPoint, pToLn.FromPoint, pRayLine.FromPoint) != side) pToLn.ReverseOrientation();
					}
					else if(side * sideEnd > 0)
					{//射线和骨架线不相交
						// Skeleton wholly on one side of the ray: if its nearest outline point
						// lies across the ray, the outline is recut from the ray end.
						if(side * nN < 0)
                        {
                            pToLn = getNewBLine(true, pRayLine, endPrjPt, side, interPt1, pBELine);
                        }
						else if(sideEnd * nN > 0)
						{
							// The skeleton misses the ray. The outline is cut from interPt1 to one
							// end of the 0.01 piece: its ToPoint when its FromPoint is on
							// sideEnd's side, else its FromPoint. The arc kept is the one passing
							// within 0.002 of the ray end, turned so its ToPoint is not on
							// sideEnd's side.
							if(BDisjoin)
							{
								IPolyline tempBuffLine = getBuffLine(endPrjPt, pBELine);
								int side2 = cgFunction.rightSide(pRayLine.ToPoint, tempBuffLine.FromPoint, pRayLine.FromPoint);
								IPoint pPoint = new PointClass();
								pPoint.PutCoords(tempBuffLine.FromPoint.X, tempBuffLine.FromPoint.Y);
								if(side2==sideEnd) pPoint.PutCoords(tempBuffLine.ToPoint.X, tempBuffLine.ToPoint.Y);
								IGeometry counterPartGeom = null;
								pToLn = subCurveAtPts(interPt1, pPoint, pBELine, out counterPartGeom);
								if ((pToLn as IRelationalOperator).Disjoint((endPrjPt as ITopologicalOperator).Buffer(0.002)))
								{
									pToLn = counterPartGeom as IPolyline;
									(pToLn as ITopologicalOperator).Simplify();
								}
								if (cgFunction.rightSide(pRayLine.ToPoint, pToLn.ToPoint, pRayLine.FromPoint) == sideEnd) pToLn.ReverseOrientation();
							}
						}
						else System.Windows.Forms.MessageBox.Show("Any other situation in end skeleton?", "Warning");
					}
					else//射线和骨架线相交
					{
						// Skeleton crosses the ray: the outline is recut from the ray end toward
						// whichever skeleton end lies opposite the nearest outline point.
						if(side * nN < 0)
                        {
                            pToLn = getNewBLine(true, pRayLine, endPrjPt, side, interPt1, pBELine);
                        }
						else if(sideEnd* nN < 0)
						{
							pToLn = getNewBLine(false, pRayLine, endPrjPt, sideEnd, interPt1, pBELine);
						}
					}
				}
				else
				{
					// The same decisions with a real outline piece, using nN for the side of its
					// start and cN for its end.
					nN = cgFunction.rightSide(pRayLine.ToPoint, pToLn.FromPoint, pRayLine.FromPoint);
					cN = cgFunction.rightSide(pRayLine.ToPoint, pToLn.ToPoint, pRayLine.FromPoint);
					if(side * sideEnd > 0)
					{
						if (side * nN < 0)
						{
							pToLn = getNewBLine(true, pRayLine, endPrjPt, side, pToLn.ToPoint, pBELine);
						}
						else if(sideEnd * cN > 0)
						{
							if(BDisjoin)
							{
								IPolyline tempBuffLine = getBuffLine(endPrjPt, pBELine);
								int side2 = cgFunction.rightSide(pRayLine.ToPoint, tempBuffLine.FromPoint, pRayLine.FromPoint);
								IPoint pPoint = new PointClass();
								pPoint.PutCoords(tempBuffLine.FromPoint.X, tempBuffLine.FromPoint.Y);
								if(side2==sideEnd) pPoint.PutCoords(tempBuffLine.ToPoint.X, tempBuffLine.ToPoint.Y);
								IGeometry counterPartGeom = null;
								pToLn = subCurveAtPts(pToLn.FromPoint, pPoint, pBELine, out counterPartGeom);
								if ((pToLn as IRelationalOperator).Disjoint((endPrjPt as ITopologicalOperator).Buffer(0.002)))
								{
									pToLn = counterPartGeom as IPolyline;
									(pToLn as ITopologicalOperator).Simplify();
								}
								if (cgFunction.rightSide(pRayLine.ToPoint, pToLn.ToPoint, pRayLine.FromPoint) == sideEnd) pToLn.ReverseOrientation();
							}
						}
					}
					else
					{
						if(side * nN < 0)
                        {
                            pToLn = getNewBLine(true, pRayLine, endPrjPt, side, pToLn.ToPoint, pBELine);
                        }
						else if(sideEnd * cN < 0)
                        {
                            pToLn = getNewBLine(false, pRayLine, endPrjPt, sideEnd, pToLn.FromPoint, pBELine);
                        }
						else if (sideEnd == 0 && nN == cN)
						{
							// Skeleton end on the ray with both piece ends on one side: cut from
							// the piece's start to the 0.01 piece's end away from nN, keep the arc
							// near the ray end, and orient its start to side.
							IPolyline tempBuffLine = getBuffLine(endPrjPt, pBELine);
							int side2 = cgFunction.rightSide(pRayLine.ToPoint, tempBuffLine.FromPoint, pRayLine.FromPoint);
							IPoint pPoint = new PointClass();
							pPoint.PutCoords(tempBuffLine.FromPoint.X, tempBuffLine.FromPoint.Y);
							if(side2==nN) pPoint.PutCoords(tempBuffLine.ToPoint.X, tempBuffLine.ToPoint.Y);
							IGeometry counterPartGeom = null;
							pToLn = subCurveAtPts(pToLn.FromPoint, pPoint, pBELine, out counterPartGeom);
							if ((pToLn as IRelationalOperator).Disjoint((endPrjPt as ITopologicalOperator).Buffer(0.002)))
							{
								pToLn = counterPartGeom as IPolyline;
								(pToLn as ITopologicalOperator).Simplify();
							}
							if (cgFunction.rightSide(pRayLine.ToPoint, pToLn.FromPoint, pRayLine.FromPoint) != side) pToLn.ReverseOrientation();
						}
					}
				}
			}
			// preID is the building across the end skeleton from the end building; its outline
			// piece fSkelLn closes the far side.
			int preID = EndSkel.rightBuilgingID;
			if(preID == buildingID) preID = EndSkel.leftBuildingID;
			IPolyline fFrmLn = null, fToLn = null, fSkelLn = null;
			IPoint fFromPoint = null;
			Skel2Building(EndSkelLn, preID, out fSkelLn, out fFromPoint, out fFrmLn, out fToLn);
			// Reversed so it ends where the connector to the far-side piece begins.
			if (pToLn != null) pToLn.ReverseOrientation();
			// Assembly by case: near piece, connector, far piece. A missing piece is replaced by
			// its nearest outline point (interPt1 or fFromPoint) as a connector end.
			if (fSkelLn != null && fSkelLn.Length > 0)
			{
				if (pToLn != null && pToLn.Length > 0)
				{
					IPolyline lineFront = get2PtLine(pToLn.ToPoint, fSkelLn.FromPoint);
					retLn = Lns2Ln(pToLn, lineFront, fSkelLn, null, null);
				}
				else
				{
					IPolyline lineFront = get2PtLine(interPt1, fSkelLn.FromPoint);
					retLn = Lns2Ln(lineFront, fSkelLn, null, null, null);
				}
			}
			else
			{
				if (pToLn != null && pToLn.Length > 0)
				{
					IPolyline lineFront = get2PtLine(pToLn.ToPoint, fFromPoint);
					retLn = Lns2Ln(pToLn, lineFront, null, null, null);
				}
				else
				{
					retLn = get2PtLine(interPt1, fFromPoint);
				}
			}
			if (retLn.Length == 0 || (retLn as IGeometryCollection).GeometryCount != 1) System.Windows.Forms.MessageBox.Show("End skeleton line error.", "Warning");
			return retLn;
		}
		/// <summary>
		/// Recuts the outline soureLn from the ray end to pairPnt. The cut start comes from the
		/// 0.01 outline piece at the ray end: its FromPoint if that lies on side iRight, else its
		/// ToPoint. Of the two arcs, the one within 0.002 of the ray end is kept, then oriented so
		/// pPoint is its start when bFrm and its end otherwise.
		/// </summary>
		private IPolyline getNewBLine(bool bFrm, IPolyline rayLn, IPoint rayEndPnt, int iRight, IPoint pairPnt, IPolyline soureLn)
		{
			IPolyline endPrjBuff = getBuffLine(rayEndPnt, soureLn);
			int side = cgFunction.rightSide(rayLn.ToPoint, endPrjBuff.FromPoint, rayLn.FromPoint);
			IPoint pPoint = new PointClass(); 
			pPoint.PutCoords(endPrjBuff.FromPoint.X, endPrjBuff.FromPoint.Y);
			if (side != iRight) pPoint.PutCoords(endPrjBuff.ToPoint.X, endPrjBuff.ToPoint.Y);
			IGeometry bSkelNew = null; 
			IPolyline retLn = subCurveAtPts(pPoint, pairPnt, soureLn, out bSkelNew);
			if ((retLn as IRelationalOperator).Disjoint((rayEndPnt as ITopologicalOperator).Buffer(0.002)))
			{
				retLn = bSkelNew as IPolyline;
				(retLn as ITopologicalOperator).Simplify();
			}
			//保证方向是一致的，后续会有将方向相反或者不同的从功能，所以这里的方向没有什么要求
			if (bFrm && !(pPoint as IRelationalOperator).Within((retLn.FromPoint as ITopologicalOperator).Buffer(0.002))) retLn.ReverseOrientation();
			if (!bFrm && !(pPoint as IRelationalOperator).Within((retLn.ToPoint as ITopologicalOperator).Buffer(0.002))) retLn.ReverseOrientation();
			return retLn;
		}
		/// <summary>
		/// Clips sourceLn to a circle of radius 0.01 around buffPnt. The result can have several
		/// parts when the outline re-enters the circle, and is empty when the outline stays farther
		/// away than 0.01.
		/// </summary>
		private IPolyline getBuffLine(IPoint buffPnt, IPolyline sourceLn)
		{
			IGeometry sourceLnGeo = (sourceLn as ITopologicalOperator).Intersect((buffPnt as ITopologicalOperator).Buffer(0.01), esriGeometryDimension.esriGeometry1Dimension);
			IPolyline retLn = sourceLnGeo as IPolyline;
			(retLn as ITopologicalOperator).Simplify();
			return retLn;
		}
		private void TopoSkelLst(bspExtLine pBSPRayLine, ArrayList bspSkelLst, ArrayList skelLnLst, int frmSkelID, IPolyline frmSkelLine, IPoint frmSkelEndPt, int toSkelID, IPolyline toSkelLine, IPoint toSkelEndPt)
		{//这里给出的骨架线都是提取的骨架线一部分的情况，可能会出现某连续骨架线的一小部分在射线的左侧，而该骨架线的右侧骨架线又在射线的右侧的情况出现
			// With no middle skeletons, only the end skeletons are oriented. If they meet within
			// 0.002, they are flipped so both ToPoints sit at the shared joint. A lone start
			// skeleton is turned so its FromPoint is nearer the ray start, and a lone end skeleton
			// so its ToPoint is nearer the ray end.
			if (bspSkelLst.Count == 0)
			{
				if (frmSkelLine != null && frmSkelLine.Length > 0 && toSkelLine != null && toSkelLine.Length > 0)
				{
					if ((frmSkelLine.FromPoint as IRelationalOperator).Within((toSkelLine.FromPoint as ITopologicalOperator).Buffer(0.002)))
					{
						frmSkelLine.ReverseOrientation();
						toSkelLine.ReverseOrientation();
					}
					else if ((frmSkelLine.FromPoint as IRelationalOperator).Within((toSkelLine.ToPoint as ITopologicalOperator).Buffer(0.002)))
					{
						frmSkelLine.ReverseOrientation();
					}
					else if ((frmSkelLine.ToPoint as IRelationalOperator).Within((toSkelLine.FromPoint as ITopologicalOperator).Buffer(0.002)))
					{
						toSkelLine.ReverseOrientation();
					}
				}
                else if (frmSkelLine != null && frmSkelLine.Length > 0)
                {
                    IPoint frmEPt = pBSPRayLine.esriRayLine.FromPoint;
                    if (get2PtDist(frmEPt, frmSkelLine.FromPoint) > get2PtDist(frmEPt, frmSkelLine.ToPoint)) frmSkelLine.ReverseOrientation();
                }
                else if (toSkelLine != null && toSkelLine.Length > 0)
                {
                    IPoint toEPt = pBSPRayLine.esriRayLine.ToPoint;
                    if (get2PtDist(toEPt, toSkelLine.ToPoint) > get2PtDist(toEPt, toSkelLine.FromPoint)) toSkelLine.ReverseOrientation();
                }
				return;
			}
			IRelationalOperator pRelationEnd = null;
			IGeometry frmBuff = null, toBuff = null;
			IGeometry tempGeo = null;
            // chkEndSkelLn orients an end skeleton so its ToPoint is the joint with a middle
            // skeleton, and returns a 0.002 buffer there. Without an end line, a 0.002 buffer
            // around its ring point is used.
            if (frmSkelLine != null) frmBuff = chkEndSkelLn(true, ref frmSkelLine, skelLnLst);
            else frmBuff = (frmSkelEndPt as ITopologicalOperator).Buffer(0.002);
			if (toSkelLine != null)
			{
				toBuff = chkEndSkelLn(false, ref toSkelLine, skelLnLst);
				// The walk ends when the current joint reaches this point.
				pRelationEnd = toSkelLine.ToPoint as IRelationalOperator;
			}
			else
			{
				toBuff = (toSkelEndPt as ITopologicalOperator).Buffer(0.002);
				pRelationEnd = toSkelEndPt as IRelationalOperator;
			}
			ArrayList bspSkelLstOut = new ArrayList(), skelLnLstOut = new ArrayList();
			IGeometry tempEndGeo = frmBuff;
			IPolyline tPolyLine = null;
			bspSkeleton tempBSP = null;
			// Walks from joint to joint. It finds a remaining skeleton with an end in the current
			// joint and orients it to start there. The skeleton is kept if its far end links to
			// another remaining skeleton (isSkelValid, which also yields the next joint) or
			// reaches toBuff; a dead end is discarded. Accepting breaks the scan and discarding
			// steps i back, so no entry is skipped after RemoveAt.
			while (!pRelationEnd.Within(tempEndGeo) && skelLnLst.Count > 0)
			{
				bool isSame = false;
				for (int i = 0; i < skelLnLst.Count; i++)
				{
					tempBSP = bspSkelLst[i] as bspSkeleton; tPolyLine = skelLnLst[i] as IPolyline;
					if ((tPolyLine.FromPoint as IRelationalOperator).Within(tempEndGeo))
					{
						isSame = true;
						if (isSkelValid(i, tPolyLine, skelLnLst, out tempGeo)) { bspSkelLstOut.Add(tempBSP); skelLnLstOut.Add(tPolyLine); bspSkelLst.RemoveAt(i); skelLnLst.RemoveAt(i); break; }
                        else if ((tPolyLine.ToPoint as IRelationalOperator).Within(toBuff)) { bspSkelLstOut.Add(tempBSP); skelLnLstOut.Add(tPolyLine); bspSkelLst.RemoveAt(i); skelLnLst.RemoveAt(i); break; }
                        else { bspSkelLst.RemoveAt(i); skelLnLst.RemoveAt(i); i--; }
					}
                    else if ((tPolyLine.ToPoint as IRelationalOperator).Within(tempEndGeo))
					{
						isSame = true;
						tPolyLine.ReverseOrientation();
						if (isSkelValid(i, tPolyLine, skelLnLst, out tempGeo)) { bspSkelLstOut.Add(tempBSP); skelLnLstOut.Add(tPolyLine); bspSkelLst.RemoveAt(i); skelLnLst.RemoveAt(i); i--; break; }
                        else if ((tPolyLine.ToPoint as IRelationalOperator).Within(toBuff)) { bspSkelLstOut.Add(tempBSP); skelLnLstOut.Add(tPolyLine); bspSkelLst.RemoveAt(i); skelLnLst.RemoveAt(i); i--; break; }
                        else { bspSkelLst.RemoveAt(i); skelLnLst.RemoveAt(i); i--; }
					}
				}
                // No match at this joint: the last accepted skeleton is popped and the walk
                // retries from its start joint, where the popped one is already gone from the
                // input.
                if (!isSame && bspSkelLstOut.Count > 0)
                {//寻找的下一个点的可能是个途经点，因此再做个缓冲区
                    tempGeo = ((skelLnLstOut[skelLnLstOut.Count - 1] as IPolyline).FromPoint as ITopologicalOperator).Buffer(0.002);
                    bspSkelLstOut.RemoveAt(bspSkelLstOut.Count - 1);
                    skelLnLstOut.RemoveAt(skelLnLstOut.Count - 1);
                }
                else if (!isSame) break;
                tempEndGeo = tempGeo;
			}
			// Reported when the walk stopped at a joint that is not the end point.
			if (tempGeo != null && !(pRelationEnd.Within(tempGeo))) MessageBox.Show("Topo skeleton Error.", "Warning");
            // The inputs are replaced by the ordered chain; skeletons never reached are dropped.
            bspSkelLst.Clear(); bspSkelLst.AddRange(bspSkelLstOut);
            skelLnLst.Clear(); skelLnLst.AddRange(skelLnLstOut);
		}
		/// <summary>
		/// True when some other skeleton has an end within 0.001 of this one's ToPoint. That buffer
		/// is returned as the next joint even when the result is false.
		/// </summary>
		private bool isSkelValid(int index, IPolyline currSkelLn, ArrayList skelLnLst, out IGeometry nxtLinkGeo)
		{
			nxtLinkGeo = (currSkelLn.ToPoint as ITopologicalOperator).Buffer(0.001);
			IPolyline nextSkelLn = null;
			for (int i = 0; i < skelLnLst.Count; i++)
			{
				if (i == index) continue;
				nextSkelLn = skelLnLst[i] as IPolyline;
				if ((nextSkelLn.FromPoint as IRelationalOperator).Within(nxtLinkGeo)) return true;
				if ((nextSkelLn.ToPoint as IRelationalOperator).Within(nxtLinkGeo)) return true;
			}
			return false;
		}
		/// <summary>
		/// Finds which end of an end skeleton touches any middle skeleton, testing the 0.002 buffer
		/// at the FromPoint first. A touching FromPoint gets the line reversed, so in both cases
		/// the returned buffer surrounds the line's ToPoint. Null when no middle skeleton touches
		/// either end.
		/// </summary>
		private IGeometry chkEndSkelLn(bool bStart, ref IPolyline endSkelLn, ArrayList skelLnLst)
		{
			IGeometry FromBuffGeometry = (endSkelLn.FromPoint as ITopologicalOperator).Buffer(0.002);
			IGeometry ToBuffGeometry = (endSkelLn.ToPoint as ITopologicalOperator).Buffer(0.002);
			IPolyline skelLn = null;
			for (int j = 0; j < skelLnLst.Count; j++)
			{
				skelLn = skelLnLst[j] as IPolyline;
				if ((skelLn.FromPoint as IRelationalOperator).Within(FromBuffGeometry) || (skelLn.ToPoint as IRelationalOperator).Within(FromBuffGeometry))//注意形参与实参的区别
				{
					endSkelLn.ReverseOrientation();
                    return FromBuffGeometry;
				}
                else if ((skelLn.FromPoint as IRelationalOperator).Within(ToBuffGeometry) || (skelLn.ToPoint as IRelationalOperator).Within(ToBuffGeometry))
				{
					return ToBuffGeometry;
				}
			}
            MessageBox.Show("Can not find the end skeleton geometry.", "Warning");
			return null;
		}
		/// <summary>
		/// Finds where the ray meets building buildingID's Voronoi ring near the ray end, and the
		/// adjoining skeleton. The first guess is the ring point nearest the ray end. For a normal
		/// building, a probe segment runs to that ring point from 0.004 along the way: ray end
		/// (0,0) and ring point (0,2) give step 2 and probe start (0,0.004). If the probe crosses
		/// the building outline, the ring point lies behind a wall, and the visible ring arc is
		/// used instead.
		/// </summary>
		private IPoint PntOfSkel(bspExtLine pBSPRayLine, bool bFrm, IPoint buildingPnt, int buildingID, out int skelID)
		{
			IPolyline vrLn = m_BuildingVrRingList[buildingID] as IPolyline;
			IPoint intPt = (m_BuildingVrRingList[buildingID] as IProximityOperator).ReturnNearestPoint(buildingPnt, esriSegmentExtension.esriNoExtension); 
			if(buildingID != m_EnvBuildingID)
			{
				IGeometry pGeometry = (m_BuildingFeatList[buildingID] as IFeature).ShapeCopy;
				IPoint newVnPt = new PointClass();
				double step = Math.Sqrt(Math.Pow(buildingPnt.X - intPt.X, 2) + Math.Pow(buildingPnt.Y - intPt.Y, 2));
				double valid = 0.004;
				double tempX, tempY;
				tempX = valid / step * (intPt.X - buildingPnt.X) + buildingPnt.X;
				tempY = valid / step * (intPt.Y - buildingPnt.Y) + buildingPnt.Y;
				newVnPt.PutCoords(tempX, tempY);
				IPolyline vrLine = get2PtLine(newVnPt, intPt);
				IPolyline esriPrjRayLn = pBSPRayLine.esriRayLine;
				if ((vrLine as IRelationalOperator).Crosses(pGeometry))
				{
					// The new viewpoint sits 0.003 into the ray from its start, or 0.003 back from
					// its end. For a ray 10 long with bFrm false, that is fraction 9.997/10.
					step = esriPrjRayLn.Length;
					if (bFrm)
					{
						tempX = 0.003 / step * (esriPrjRayLn.ToPoint.X - esriPrjRayLn.FromPoint.X) + esriPrjRayLn.FromPoint.X;
						tempY = 0.003 / step * (esriPrjRayLn.ToPoint.Y - esriPrjRayLn.FromPoint.Y) + esriPrjRayLn.FromPoint.Y;
					}
					else
					{
						tempX = (step - 0.003) / step * (esriPrjRayLn.ToPoint.X - esriPrjRayLn.FromPoint.X) + esriPrjRayLn.FromPoint.X;
						tempY = (step - 0.003) / step * (esriPrjRayLn.ToPoint.Y - esriPrjRayLn.FromPoint.Y) + esriPrjRayLn.FromPoint.Y;
					}
					newVnPt.PutCoords(tempX, tempY);
					IPolyline tempLn = getValidVrLn(newVnPt, tempX, tempY, buildingID);
					if (tempLn != null && tempLn.Length > 0)
					{
						// The visible arc's midpoint (ratio 0.5) replaces the ring point.
						tempLn.QueryPoint(esriSegmentExtension.esriExtendTangents, 0.5, true, intPt);
					}
				}
			}//else 的情况就是已经赋成交点了
			skelID = -1;
			bspSkeleton tempBSPSkel = null; IPolyline tPLine = null;
			// The first of the building's neighbour skeletons within 0.001 of the point supplies
			// skelID.
			IGeometry tBuff = (intPt as ITopologicalOperator).Buffer(0.001);
			ArrayList neighborSkelLst = m_BuildingVrEdgeIndexList[buildingID] as ArrayList;
			for (int i = 0; i < neighborSkelLst.Count; i++)
			{	
				tempBSPSkel = m_bspSkeleList[Convert.ToInt32(neighborSkelLst[i])] as bspSkeleton;
				tPLine = tempBSPSkel.skelLine;
				if (!(tPLine as IRelationalOperator).Disjoint(tBuff)) { skelID = tempBSPSkel.FID; break; }
			}
            return intPt; //返回的交点，如果没有骨架线与交点buffer圈相交的话，得到的骨架的FID就是 -1
		}
        /// <summary>
        /// Sweeps rays from (x, y) at 1-degree steps from 0 to 359, testing each against the
        /// building through m_BuildingTree. A miss-to-hit change is intersected with the previous
        /// ray, and a hit-to-miss change with the current one. Each gives a point where a ray
        /// grazing the building meets the Voronoi ring, here built as a bspGeometry with FID -1
        /// from the ring's vertices and envelope. Returns the arc between them that does not
        /// enclose the building's interior point, or null when either edge is missing.
        /// </summary>
        private IPolyline getValidVrLn(IPoint chkPt, double x, double y, int buildingID)
        {
            bspGeometry building = m_BuildingTree.bspGeometryList[buildingID] as bspGeometry;
            IPolyline pPLn = m_BuildingVrRingList[buildingID] as IPolyline;
            bspGeometry buildingSrc = new bspGeometry();
            buildingSrc.FID = -1;
            buildingSrc.minPt = new bspPoint2(pPLn.Envelope.XMin, pPLn.Envelope.YMin);
            buildingSrc.maxPt = new bspPoint2(pPLn.Envelope.XMax, pPLn.Envelope.YMax);
            IPoint tPt = null;
            IPointCollection pTPntCol = pPLn as IPointCollection;
            for (int i = 0; i < pTPntCol.PointCount; i++)
            {
                tPt = pTPntCol.get_Point(i);
                buildingSrc.PointCollection.Add(new bspPoint2(tPt.X, tPt.Y));
            }
            IPoint pInPt = null, pInPt2 = null;
            bspPoint2 interPnt1 = null, interPnt2 = null;
            double tlAngle = 0;
            bspRay pBspRayTemp = new bspRay(x, y, x + Math.Cos(tlAngle), y + Math.Sin(tlAngle));
            bool isInterSect1 = m_BuildingTree.rayObjIntersect2(pBspRayTemp, building, out interPnt1);
            bool isInterSect2 = false;
            for (int i = 1; i < 360; i++)
            {
                tlAngle = i * Math.PI / 180;
                bspRay pBspRay2Temp = new bspRay(x, y, x + Math.Cos(tlAngle), y + Math.Sin(tlAngle));
                isInterSect2 = m_BuildingTree.rayObjIntersect2(pBspRay2Temp, building, out interPnt1);
                if (!isInterSect1 && isInterSect2)
                {
                    if (!m_BuildingTree.rayObjIntersect2(pBspRayTemp, buildingSrc, out interPnt1)) MessageBox.Show("Can not find intersection with skeleton", "Warning");
                    pInPt = new PointClass();
                    pInPt.PutCoords(interPnt1.x, interPnt1.y);
                }
                else if (isInterSect1 && !isInterSect2)
                {
                    if (!m_BuildingTree.rayObjIntersect2(pBspRay2Temp, buildingSrc, out interPnt2)) MessageBox.Show("Can not find intersection with skeleton", "Warning");
                    pInPt2 = new PointClass();
                    pInPt2.PutCoords(interPnt2.x, interPnt2.y);
                }
                if (pInPt != null && pInPt2 != null) break;
                pBspRayTemp = pBspRay2Temp;
                isInterSect1 = isInterSect2;
            }
            if (pInPt != null && pInPt2 != null)
            {
                IGeometry counterPart = null;
                IPolyline reLn = subCurveAtPts(pInPt, pInPt2, pPLn, out counterPart);
                if (reLn == null || reLn.Length == 0) return null;
                IPolyline lnFrm = get2PtLine(reLn.ToPoint, chkPt);
                IPolyline lnTo = get2PtLine(chkPt, reLn.FromPoint);
                IPolygon pPlg = Lns2Plg(lnFrm, lnTo, reLn, null);
                bool bWithin = false;
                if (buildingID == m_EnvBuildingID) bWithin = (pPlg as IRelationalOperator).Contains(m_TestBuildingGeo);
                else
                {
                    IGeometry g = m_BuildingCentriod[buildingID] as IGeometry;
                    bWithin = (pPlg as IRelationalOperator).Contains(g);
                }
                if (bWithin)
                {
                    reLn = counterPart as IPolyline;
                    (reLn as ITopologicalOperator).Simplify();
                }
                return reLn;
            }
            return null;
        }
		/// <summary>
		/// A wrapper over Skel2Building that returns only the outline piece; SkelSpace below
		/// returns only the polygon.
		/// </summary>
		private void SkelOfBuildingLn(IPolyline skelLn, int buildingID, out IPolyline SubBuildingLn)
		{
			IPolyline lnFrm = null;
			IPolyline lnTo = null;
			IPoint validPt = null;
			Skel2Building(skelLn,buildingID,out SubBuildingLn,out validPt,out lnFrm,out lnTo);
		}
		private IPolygon SkelSpace(IPolyline skelLn, int buildingID)
		{
			IPolyline lnFrm = null;
			IPolyline lnTo = null;
			IPolyline SubBuildingLn = null;
			IPoint validPt = null;
			return Skel2Building(skelLn,buildingID,out SubBuildingLn,out validPt,out lnFrm,out lnTo);
		}
		/// <summary>
		/// Builds the region between a skeleton line and one neighbour's outline. out1 and out2 are
		/// the outline points nearest the skeleton's From and To points, and the outline is cut
		/// between them. If they coincide, the region is the triangle of skeleton and out1:
		/// SubBuildingLn is null, ValidBuildingPnt is out1, and frmLn and toLn run from the
		/// skeleton ends to out1. Otherwise the arc not enclosing the building is kept, and
		/// SubBuildingLn comes back running from the out1 end to the out2 end.
		/// </summary>
		private IPolygon Skel2Building(IPolyline skelLn, int buildingID, out IPolyline SubBuildingLn, out IPoint ValidBuildingPnt, out IPolyline frmLn, out IPolyline toLn)
		{
			SubBuildingLn = null;
			ValidBuildingPnt = null;
			frmLn = null; toLn = null;
			if(skelLn == null || skelLn.Length == 0) return null;
			IPolygon ret = null;
			IGeometry pBeeline = (m_BuildingFeatList[buildingID] as IFeature).ShapeCopy;
			IPolyline pBETempLine = pBeeline as IPolyline;
			IProximityOperator pProOp = pBETempLine as IProximityOperator;
			IPoint out1 = pProOp.ReturnNearestPoint(skelLn.FromPoint, esriSegmentExtension.esriNoExtension);//邻近点查询，返回最接近点
			IPoint out2 = pProOp.ReturnNearestPoint(skelLn.ToPoint, esriSegmentExtension.esriNoExtension);
			IGeometry counterPartGeom = null;
			SubBuildingLn = subCurveAtPts(out1, out2, pBETempLine, out counterPartGeom);
			//这个骨架对象如果射线穿过了两个building，则会出现覆盖不到的区域情况
			if (SubBuildingLn.Length == 0 || (out1 as IRelationalOperator).Contains(out2))
			{
				frmLn = get2PtLine(skelLn.ToPoint, out1);
				toLn = get2PtLine(out1, skelLn.FromPoint);
				ret = Lns2Plg(frmLn, toLn, skelLn, null);
				SubBuildingLn = null;
				ValidBuildingPnt = out1;
				frmLn = get2PtLine(skelLn.FromPoint, out1);
				toLn = get2PtLine(skelLn.ToPoint, out1);
				return ret;//截断骨架线直线起始点，且起始点不再截取后得到的骨架线上（该情况为只有最后一个骨架穿过Building = buildingID）
			}
			else
			{
				frmLn = get2PtLine(skelLn.FromPoint, out1);
				toLn = get2PtLine(skelLn.ToPoint, out2);
				if (!(frmLn as IRelationalOperator).Disjoint(toLn))
				{
					MessageBox.Show("Please let me know, how did it happen.", "Warning");
					SubBuildingLn.ReverseOrientation();
				}
				// The piece is oriented to start near out2, so the ring runs skeleton From to To,
				// across to the piece, along it, and back to the skeleton's From.
				if ((out1 as IRelationalOperator).Within((SubBuildingLn.FromPoint as ITopologicalOperator).Buffer(0.002))) SubBuildingLn.ReverseOrientation();
				frmLn = get2PtLine(skelLn.ToPoint, SubBuildingLn.FromPoint);
				frmLn.SpatialReference = skelLn.SpatialReference;
				toLn = get2PtLine(SubBuildingLn.ToPoint, skelLn.FromPoint);
				toLn.SpatialReference = skelLn.SpatialReference;
				ret = Lns2Plg(skelLn, frmLn, SubBuildingLn, toLn);
				bool bWithin = false;
				// If the quadrilateral contains the building's interior point, or the test
				// geometry, the arc wraps around the building, so the complementary arc is tried.
				// An empty complement falls back to the triangle case.
				if (buildingID == m_EnvBuildingID) bWithin = (ret as IRelationalOperator).Contains(m_TestBuildingGeo);
				else bWithin = (ret as IRelationalOperator).Contains(m_BuildingCentriod[buildingID] as IGeometry);
				if (bWithin)
				{
					IPolyline tempRet = counterPartGeom as IPolyline;
					(tempRet as ITopologicalOperator).Simplify();
					if (tempRet.Length > 0)
					{
						SubBuildingLn = tempRet;
						if ((out1 as IRelationalOperator).Within((SubBuildingLn.FromPoint as ITopologicalOperator).Buffer(0.002))) SubBuildingLn.ReverseOrientation();
						frmLn = get2PtLine(skelLn.ToPoint, SubBuildingLn.FromPoint);
						toLn = get2PtLine(SubBuildingLn.ToPoint, skelLn.FromPoint);
						ret = Lns2Plg(skelLn, frmLn, SubBuildingLn, toLn);
					}
					else
					{
						frmLn = get2PtLine(skelLn.ToPoint, out1);
						toLn = get2PtLine(out1, skelLn.FromPoint);
						ret = Lns2Plg(frmLn, toLn, skelLn, null);
						SubBuildingLn = null;
						ValidBuildingPnt = out1;
						frmLn = get2PtLine(skelLn.FromPoint, out1);
						toLn = get2PtLine(skelLn.ToPoint, out1);
						return ret;
					}
				}
				// Reversed to run from out1 to out2, parallel to skelLn, so frmLn joins the two
				// FromPoints and toLn the two ToPoints.
				SubBuildingLn.ReverseOrientation();
				frmLn = get2PtLine(skelLn.FromPoint, SubBuildingLn.FromPoint);
				toLn = get2PtLine(skelLn.ToPoint, SubBuildingLn.ToPoint);
				return ret;
			}
		}
		/// <summary>
		/// Concatenates the segments of up to four polylines, skipping nulls, into one ring in
		/// argument order, so callers pass pieces end to start. Close adds the closing segment, the
		/// spatial reference comes from the first non-null line that has one, and Simplify fixes
		/// ring orientation.
		/// </summary>
		private IPolygon Lns2Plg(IPolyline ln1, IPolyline ln2, IPolyline ln3, IPolyline ln4)
		{
			object o = System.Type.Missing;
			IRing pRing = new RingClass();
            ISegmentCollection pSegmentColl = pRing as ISegmentCollection;
			if(ln1 != null) pSegmentColl.AddSegmentCollection(ln1 as ISegmentCollection);
			if(ln2 != null) pSegmentColl.AddSegmentCollection(ln2 as ISegmentCollection);
			if(ln3 != null) pSegmentColl.AddSegmentCollection(ln3 as ISegmentCollection);
			if(ln4 != null) pSegmentColl.AddSegmentCollection(ln4 as ISegmentCollection);
			pRing.Close();
			IPolygon ret = new PolygonClass();
			IGeometryCollection pGemCol = ret as IGeometryCollection;
			pGemCol.AddGeometry(pRing, ref o, ref o);
			if(ln1!= null && ln1.SpatialReference != null) ret.SpatialReference = ln1.SpatialReference;
			else if(ln2!= null && ln2.SpatialReference != null) ret.SpatialReference = ln2.SpatialReference;
			else if(ln3!= null && ln3.SpatialReference != null) ret.SpatialReference = ln3.SpatialReference;
			else if(ln4!= null && ln4.SpatialReference != null) ret.SpatialReference = ln4.SpatialReference;
			ITopologicalOperator pTopo = ret as ITopologicalOperator;
			pTopo.Simplify();
			return ret;
		}
		/// <summary>
		/// The same concatenation into one path, without closing; callers check the result's
		/// GeometryCount.
		/// </summary>
		private IPolyline Lns2Ln(IPolyline ln1, IPolyline ln2, IPolyline ln3, IPolyline ln4, IPolyline ln5)
		{
			object o = System.Type.Missing;
			IPath pPath = new PathClass();
			ISegmentCollection pSegmentColl = pPath as ISegmentCollection;
			if(ln1 != null) pSegmentColl.AddSegmentCollection(ln1 as ISegmentCollection);
			if(ln2 != null) pSegmentColl.AddSegmentCollection(ln2 as ISegmentCollection);
			if(ln3 != null) pSegmentColl.AddSegmentCollection(ln3 as ISegmentCollection);
			if(ln4 != null) pSegmentColl.AddSegmentCollection(ln4 as ISegmentCollection);
			if(ln5 != null) pSegmentColl.AddSegmentCollection(ln5 as ISegmentCollection);
			IPolyline ret = new PolylineClass();
			IGeometryCollection pGemCol = ret as IGeometryCollection;
			pGemCol.AddGeometry(pPath, ref o, ref o);
			if(ln1!= null && ln1.SpatialReference != null) ret.SpatialReference = ln1.SpatialReference;
			else if(ln2!= null && ln2.SpatialReference != null) ret.SpatialReference = ln2.SpatialReference;
			else if(ln3!= null && ln3.SpatialReference != null) ret.SpatialReference = ln3.SpatialReference;
			else if(ln4!= null && ln4.SpatialReference != null) ret.SpatialReference = ln4.SpatialReference;
			else if(ln5!= null && ln5.SpatialReference != null) ret.SpatialReference = ln5.SpatialReference;
			ITopologicalOperator pTopo = ret as ITopologicalOperator;
			pTopo.Simplify();
			return ret;
		}
		private IPolyline subCurveAtPts(IPoint interPt1, IPoint interPt2, IPolyline srcLine)
		{//注意在本程序里面的骨架线方向。
			double dist1 = 0.0, dist2 = 0.0, dist = 0.0;
			bool bRight = false;
			IPoint tPoint = new PointClass();
			srcLine.QueryPointAndDistance(esriSegmentExtension.esriExtendTangents, interPt1, false, tPoint, ref dist1, ref dist, ref bRight);
			srcLine.QueryPointAndDistance(esriSegmentExtension.esriExtendTangents, interPt2, false, tPoint, ref dist2, ref dist, ref bRight);
			ICurve pCurve = null;
			srcLine.GetSubcurve(Math.Min(dist1, dist2), Math.Max(dist1, dist2), false, out pCurve);
			IPolyline pRetTempLine = pCurve as IPolyline;
			(pRetTempLine as ITopologicalOperator).Simplify();
			return pRetTempLine;
		}
        //传入返回两个参数的见面对象
		private IPolyline subCurveAtPts(IPoint interPt1, IPoint interPt2, IPolyline srcLine, out IGeometry counterPartGeo)
		{//注意在本程序里面的骨架线方向。
			counterPartGeo = null;
			double dist1 = 0.0, dist2 = 0.0, dist = 0.0;
			bool bRight = false;
			IPoint tPoint = new PointClass();
			srcLine.QueryPointAndDistance(esriSegmentExtension.esriExtendTangents, interPt1, false, tPoint, ref dist1, ref dist, ref bRight);
			srcLine.QueryPointAndDistance(esriSegmentExtension.esriExtendTangents, interPt2, false, tPoint, ref dist2, ref dist, ref bRight);
			ICurve pCurve = null;
			srcLine.GetSubcurve(Math.Min(dist1, dist2), Math.Max(dist1, dist2), false, out pCurve);
			IPolyline pRetTempLine = pCurve as IPolyline;
			// The complement, via Difference. For a closed ring 10 long cut at 2 and 7, it covers
			// 0 to 2 and 7 to 10, which meet at the ring's start vertex.
			counterPartGeo = (srcLine as ITopologicalOperator).Difference(pRetTempLine as IGeometry);
			(pRetTempLine as ITopologicalOperator).Simplify();
			return pRetTempLine;
		}
		/// <summary>
		/// Euclidean distance; (0,0) to (3,4) gives 5.
		/// </summary>
		private double get2PtDist(IPoint pt1, IPoint pt2)
		{
			return Math.Sqrt(Math.Pow(pt1.X - pt2.X, 2) + Math.Pow(pt1.Y - pt2.Y, 2));
		}
		/// <summary>
		/// Works on a clone, so the input polygon is left unchanged; ring parts become paths of a
		/// new polyline.
		/// </summary>
		private IPolyline PolygonToPolyline(IPolygon pPolygon)
		{
			object o = System.Type.Missing;			
			ISegmentCollection pNewPolyline;
			IGeometryCollection pPolylineCollection = new PolylineClass();
            IClone pClone = pPolygon as IClone;
            IGeometryCollection pPGColl = pClone.Clone() as IGeometryCollection;
			for (int i = 0; i < pPGColl.GeometryCount - 1; i++)
			{
				pNewPolyline = new PathClass();
				pNewPolyline.AddSegmentCollection(pPGColl.get_Geometry(i) as ISegmentCollection);
				pPolylineCollection.AddGeometry(pNewPolyline as IGeometry, ref o, ref o);
			}
			(pPolylineCollection as ITopologicalOperator).Simplify();
			return pPolylineCollection as IPolyline;
		}
		/// <summary>
		/// Two-vertex polyline with no spatial reference and no Simplify; equal points give a
		/// zero-length line.
		/// </summary>
		private IPolyline get2PtLine(IPoint pt1, IPoint pt2)
		{
			IPointCollection pPointCollection = new PolylineClass();
			object o = System.Type.Missing;
			pPointCollection.AddPoint(pt1, ref o, ref o);
			pPointCollection.AddPoint(pt2, ref o, ref o);
			return pPointCollection as IPolyline;
		}
		/// <summary>
		/// Coordinate overload; unlike the point overload, it simplifies the result.
		/// </summary>
		private IPolyline get2PtLine(double x1, double y1, double x2, double y2)
		{
			IPoint pt1 = new PointClass(); IPoint pt2 = new PointClass();
			pt1.PutCoords(x1, y1);
			pt2.PutCoords(x2, y2);
			IPointCollection pPointCollection = new PolylineClass(); object o = System.Type.Missing;
			pPointCollection.AddPoint(pt1, ref o, ref o);
			pPointCollection.AddPoint(pt2, ref o, ref o);
			ITopologicalOperator pTopoOper = (ITopologicalOperator)pPointCollection;
			pTopoOper.Simplify();
			return pPointCollection as IPolyline;
		}
		/// <summary>
		/// Three-vertex polyline, simplified.
		/// </summary>
		private IPolyline get3PtLine(IPoint pt1, IPoint pt2, IPoint pt3)
		{
			IPointCollection pPointCollection = new PolylineClass();
			object o = System.Type.Missing;
			pPointCollection.AddPoint(pt1, ref o, ref o);
			pPointCollection.AddPoint(pt2, ref o, ref o);
			pPointCollection.AddPoint(pt3, ref o, ref o);
			ITopologicalOperator pTopoOper = (ITopologicalOperator)pPointCollection;
			pTopoOper.Simplify();
			return pPointCollection as IPolyline;
		}
        /// <summary>
        /// Creates and shows a progress dialog with cancel disabled. The step range is 0 to max + 1
        /// with the position at 0, and m_ProDlg and m_StepPro keep the handles for later steps.
        /// </summary>
        private void setPrgBar(string title, string desc, int max)
        {
            IProgressDialogFactory pDlgFac = new ProgressDialogFactoryClass();
			ITrackCancel pTC = new CancelTrackerClass();
            m_ProDlg = pDlgFac.Create(pTC, 0) as IProgressDialog2;
            m_ProDlg.Title = title;
            m_ProDlg.Description = desc;
            m_ProDlg.CancelEnabled = false;
            m_ProDlg.Animation = esriProgressAnimationTypes.esriProgressSpiral;
            m_StepPro = m_ProDlg as IStepProgressor;
            m_StepPro.MinRange = 0;
            m_StepPro.MaxRange = max + 1;  //前闭后开
            m_StepPro.Position = 0;
            m_ProDlg.ShowDialog();
        }
	}
}
