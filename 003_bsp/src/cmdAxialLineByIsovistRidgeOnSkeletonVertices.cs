/*
 * Implements an ArcMap command that generates axial lines for the building outlines in the
 * selected feature layer. OnClick runs the whole job in order: it validates the layer, shows an
 * options dialog, optionally checks the outlines, builds a BSP tree, and derives a skeleton from a
 * Voronoi diagram. It then collects rays from the isovist ridges at the skeleton vertices,
 * searches them for axial lines, and optionally saves those lines as a shapefile layer. The
 * temporary building and skeleton feature classes live in instance fields between these steps and
 * are deleted at the end. The command registers itself in the ArcMap and Controls command
 * categories, and Enabled turns it on only when both required extensions exist and a line or
 * polygon layer is selected.
 */
using System;
using System.Linq;

using System.Diagnostics;
using System.Runtime.InteropServices;

using System.Collections;

using System.Windows.Forms;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesFile;

namespace AxialGenerator
{
    /// <summary>
    /// Command that works in ArcMap/Map/PageLayout
    /// </summary>
    [Guid("9ed7d019-2783-466c-afa7-8f6bd42813df")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AxialGenerator.cmdAxialLineByIsovistRidgeOnSkeletonVertices")]
    public sealed class cmdAxialLineByIsovistRidgeOnSkeletonVertices : BaseCommand
    {
        #region COM Registration Function(s)
        /// <summary>
        /// Called by COM registration so ArcMap lists the command under its category.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        /// <summary>
        /// Called by COM unregistration to remove the category entries added at registration.
        /// </summary>
        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryUnregistration(registerType);
        }

        #region ArcGIS Component Category Registrar generated code
        /// <summary>
        /// Required method for ArcGIS Component Category registration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // The escaped braces wrap the GUID in literal braces, giving a key such as
            // HKEY_CLASSES_ROOT\CLSID\{9ed7d019-…}, the form the category registrars expect.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Register(regKey);
            ControlsCommands.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
            ControlsCommands.Unregister(regKey);
        }

        #endregion
        #endregion

        /// <summary>
        /// Set in OnCreate; Enabled stays false while either of these two extension handles is
        /// null.
        /// </summary>
        private ESRI.ArcGIS.esriSystem.IExtensionConfig m_EConfig = null;
        private ESRI.ArcGIS.esriSystem.IExtensionConfig m_SAConfig = null;
        private IApplication m_application;

        /// <summary>
        /// 状态栏进度条
        /// </summary>
        private IStatusBar m_sBar;
        /// <summary>
        /// 地图文档
        /// </summary>
        private IMxDocument m_mxDoc;
        /// <summary>
        /// 数据视图
        /// </summary>
        private IMap m_map;
        /// <summary>
        /// The focus map viewed as an active view; used to draw during the search and to refresh
        /// the map at the end.
        /// </summary>
        private IActiveView m_act;

        /// <summary>
        /// Working building-outline class returned by ComFun.checkBuildingFCls; every exit after
        /// the options dialog closes deletes it through ComFun.delFCls.
        /// </summary>
        private IFeatureClass m_lineBuildingFCls;
        /// <summary>
        /// Skeleton class written to "&lt;name&gt;Skel.shp"; deleted along with the building class
        /// after a successful run.
        /// </summary>
        private IFeatureClass m_skelFCls;

        /// <summary>
        /// Filled by checkBuildingFCls; the output paths "&lt;path&gt;\&lt;name&gt;Axial.shp" and
        /// "&lt;path&gt;\&lt;name&gt;Skel.shp" are built from these two values.
        /// </summary>
        private string m_origName, m_origPath;

        public cmdAxialLineByIsovistRidgeOnSkeletonVertices()
        {
            base.m_category = "Zennetra";
            base.m_caption = "AxialGenG";
            base.m_message = "Generating the axial lines globally (from the isovist ridges of the medial axes vertices).";
            base.m_toolTip = "Generating the axial lines globally (from the isovist ridges of the medial axes vertices).";
            base.m_name = "Axial_line_by_isovist_all_ridges";

            try
            {
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message, "Invalid Bitmap");
            }
        }

        #region Overridden Class Methods

        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            // The two extensions are looked up by ProgID. If either is not loaded, the lookup
            // leaves a null handle and the command stays disabled.
            m_application = hook as IApplication;
            
            UID UID = new UIDClass();
            UID.Value = "AxialGenerator.AxGenExtension";
            m_EConfig = m_application.FindExtensionByCLSID(UID) as IExtensionConfig;

            UID = new UIDClass();
            UID.Value = "esriSpatialAnalystUI.SAExtension";
            m_SAConfig = m_application.FindExtensionByCLSID(UID) as IExtensionConfig;

        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            // Application state is read on each click, not in OnCreate, so the run uses whichever
            // document and focus map are current.
            m_sBar = m_application.StatusBar;
            m_mxDoc = (IMxDocument)m_application.Document;
            m_map = m_mxDoc.FocusMap;
            m_act = m_map as IActiveView;

            ComFun.setTool(m_application);
            Application.DoEvents();


            // The cast relies on Enabled, which allows the command only when the selected item is
            // a feature layer.
            IFeatureClass pFCls = (m_mxDoc.SelectedItem as IFeatureLayer).FeatureClass;
            if (!ComFun.checkAxialFCls(pFCls))
                return;

            double cellsize = 0;
            bool pass = true;

            // Besides the working class, this fills the original name and path, a default cell
            // size, and a pass flag; a false flag ends the command before the dialog opens.
            m_lineBuildingFCls = ComFun.checkBuildingFCls(pFCls, out m_origName, out m_origPath, out cellsize, out pass);
            if (!pass) { pFCls = null; ComFun.setTool(m_application); return; }

            frmAxialIsovistAllRay frm = new frmAxialIsovistAllRay();
            frm.pSrcFeatCls = m_lineBuildingFCls;
            frm.Text = "AxialGenG - " + m_origName;
            frm.cellsize = cellsize;
            frm.outFullFileName = m_origPath + "\\" + m_origName + "Axial.shp";
            frm.Init();
            frm.ShowDialog();
            // On cancel, only the working building class exists so far, so only it is deleted.
            if (!frm.OkCancel)
            {
                ComFun.delFCls(m_lineBuildingFCls);
                return;
            }
            Application.DoEvents();

            // The dialog may have changed the cell size, so the edited value replaces the default
            // for every later step.
            cellsize = frm.cellsize;

            if (frm.bChkData)
            {
                if (!checkAddEnv(m_lineBuildingFCls, ref cellsize)) { ComFun.delFCls(m_lineBuildingFCls); return; }
            }

            //构造bsp-tree
            bspTree bsp = new bspTree(8, m_act);
            // The tree is seeded from the building outlines and then subdivided from depth 0; the
            // ray bucket, ridge collector and axial search all receive this same tree and root.
            bspNode root = bsp.InitTree(m_lineBuildingFCls);
            bsp.BuildTree(root, 0);
            // Timing starts after the dialog and the BSP build, so the reported seconds cover only
            // skeleton, ray and axial-search work.
            DateTime s_time = DateTime.Now;

            RayBucketFromVoronoi pRayBucket = new RayBucketFromVoronoi(m_lineBuildingFCls, bsp, root, cellsize, m_act, m_map, m_sBar);
            if (!ComFun.checkSkelFCls(m_origPath + "\\" + m_origName + "Skel.shp", m_map, m_act)) return;

            // The skeleton must exist before InitPara runs. The mean width read from pRayBucket
            // two steps later is used only after both calls.
            m_skelFCls = pRayBucket.SkeletonVoronoi(cellsize, true, m_origPath + "\\" + m_origName + "Skel.shp");
            if (m_skelFCls == null) { ComFun.delFCls(m_lineBuildingFCls); return; }
            pRayBucket.InitPara();

            AllRayByIsovistRidges rayByVer = new 
                AllRayByIsovistRidges(m_skelFCls, m_lineBuildingFCls, bsp, root, pRayBucket.m_meanWidth, frm.insertPnt, m_act);
            // Gathers the candidate rays from the isovist ridges at the skeleton vertices; these
            // form the input list for the axial search.
            ArrayList rayLst = rayByVer.skelRidgeLst();
            ArrayList axialLst;

            AllRay2AxialSeacrh axlRayByVer = new AllRay2AxialSeacrh(pRayBucket, m_skelFCls, m_act);
            // The chosen axial lines come back through axialLst. When the dialog's add-to-map
            // option is set, they are written to the output shapefile and added as a new layer
            // named after the dataset.
            IFeatureClass fCls = axlRayByVer.AxialSearch(rayLst, frm.bAnimate, frm.overRatio, frm.searchType, frm.bGraphciDraw, out axialLst);
            if (frm.bAddMap) { IFeatureClass pFC = AxialRay2Shp(axialLst, frm.outFullFileName); if (pFC != null) { IFeatureLayer pFLyr = new FeatureLayerClass(); pFLyr.FeatureClass = pFC; pFLyr.Name = (pFC as IDataset).Name; m_map.AddLayer(pFLyr); } }

            m_act.PartialRefresh(esriViewDrawPhase.esriViewGeography, null, null);

            TimeSpan pTS = DateTime.Now.Subtract(s_time);
            // Convert.ToInt32 rounds half to even, so 2.5 seconds is shown as 2 and 3.5 as 4.
            MessageBox.Show("Get " + axialLst.Count.ToString() + " axial lines. Time lasts " + Convert.ToInt32(pTS.TotalSeconds).ToString() + " seconds.", "AxialGen 1.0");

            ComFun.delFCls(m_lineBuildingFCls);
            ComFun.delFCls(m_skelFCls);
            rayLst = null;
            return;
        }


        /// <summary>
        /// 检查空间对象 轮廓线 是否闭合
        /// 不允许数据本身有矛盾
        /// </summary>
        private bool checkAddEnv(IFeatureClass pFCls, ref double cellsize)
        {
            // Checks each outline feature in cursor order and stops at the first one that breaks a
            // rule. It shows a warning and hides the progress dialog on every failing exit.
            int pFCount = pFCls.FeatureCount(null);
            int envIndex = -1;

            IStepProgressor pStepProgressor;
            IProgressDialog2 pProgressDialog2;
            ComFun.setPrgBar("Check Current Dataset", "In process, please wait...", pFCount, out pStepProgressor, out pProgressDialog2);


            ISpatialFilter pSF = new SpatialFilterClass();
            pSF.GeometryField = pFCls.ShapeFieldName;
            pSF.SpatialRel = esriSpatialRelEnum.esriSpatialRelContains;

            IFeatureCursor pFC = pFCls.Search(null, false);
            IFeature pF = pFC.NextFeature(); int ii = 0;
            while (pF != null)
            {

                pStepProgressor.Message = "Closed Space " + (ii + 1) + " of " + pFCount.ToString();
                pStepProgressor.Position = ii + 1;

                // A feature with more than one part is rejected, because the later tests treat
                // every shape as a single closed polyline.
                if ((pF.ShapeCopy as IGeometryCollection).GeometryCount > 1) 
                {
                    MessageBox.Show("Multi-Parts Space Geometry Found: " + pF.OID.ToString() + ".", "Warning");
                    pProgressDialog2.HideDialog();
                    return false;
                }

                IPolyline pLn = pF.ShapeCopy as IPolyline;
                // The outline counts as closed only when its start and end points coincide.
                if (!(pLn.FromPoint as IRelationalOperator).Contains(pLn.ToPoint)) 
                {
                    MessageBox.Show("Unclosed Space Geometry Found: " + pF.OID.ToString() + ".", "Warning");
                    pProgressDialog2.HideDialog();
                    return false;
                }

                IPolygon pEnv = pLn2Polygon(pLn);
                pSF.Geometry = pEnv;
                // Excludes the feature itself, so the containment count covers only other
                // features.
                pSF.WhereClause = "FID <> " + pF.OID;
                // The spatial relation is set again on each pass because the intersection test
                // below changes it to Intersects.
                pSF.SpatialRel = esriSpatialRelEnum.esriSpatialRelContains;

                int pCountC = pFCls.FeatureCount(pSF);
                if (pCountC > 0)
                {
                    // An outline may contain either no other feature or all of them. With 5
                    // features, an outer boundary that contains the other 4 gives 4 == 5 - 1 and
                    // is kept as the boundary. A building that contains just 1 of them is rejected
                    // as nested.
                    if (pCountC < pFCount - 1) 
                    {
                        MessageBox.Show("Contained Space Object Found: " + pF.OID.ToString() + ".", "Warning");
                        pProgressDialog2.HideDialog();
                        return false;
                    }
                    else envIndex = pF.OID;
                }

                // The self-exclusion clause is still in force, so any other feature touching or
                // crossing this outline fails the check and the outline is drawn on the map.
                pSF.Geometry = pLn;
                pSF.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                pCountC = pFCls.FeatureCount(pSF);
                if (pCountC > 0)
                {
                    MessageBox.Show("Intersected Space Object Found: " + pF.OID.ToString() + ".", "Warning");
                    ComFun.drawPolyline(m_act, pF.ShapeCopy as IPolyline);
                    pProgressDialog2.HideDialog();
                    return false;
                }

                pF = pFC.NextFeature(); ii++;
            }

            pProgressDialog2.HideDialog();
            return true;
        }

        /// <summary>
        /// Grows the envelope in place by tor on each side (a 10 × 4 box with tor 1 becomes 12 ×
        /// 6). It then returns its boundary as a five-point polyline that ends back at the
        /// lower-left corner.
        /// </summary>
        public IPolyline Env2PLn(IEnvelope pEnv, double tor)
        {
            object missing = Type.Missing;
            pEnv.Expand(tor, tor, false);
            IPolyline pLn = new PolylineClass();
            IPointCollection pPtCol = pLn as IPointCollection;
            pPtCol.AddPoint(pEnv.LowerLeft, ref missing, ref missing);
            pPtCol.AddPoint(pEnv.LowerRight, ref missing, ref missing);
            pPtCol.AddPoint(pEnv.UpperRight, ref missing, ref missing);
            pPtCol.AddPoint(pEnv.UpperLeft, ref missing, ref missing);
            pPtCol.AddPoint(pEnv.LowerLeft, ref missing, ref missing);
            (pLn as ITopologicalOperator).Simplify();
            return pLn;
        }

        /// <summary>
        /// Copies the polyline's segments into a ring. Close adds a closing segment when the ends
        /// differ, and Simplify makes the ring a valid polygon boundary. The line's spatial
        /// reference is carried over so spatial filters compare like with like.
        /// </summary>
        private IPolygon pLn2Polygon(IPolyline pLn)
        {
            IRing pRg = new RingClass();
            ISegmentCollection pSegCol = pRg as ISegmentCollection;
            pSegCol.AddSegmentCollection(pLn as ISegmentCollection);
            object missing = Type.Missing;
            pRg.Close();

            IPolygon pPg = new PolygonClass();
            IGeometryCollection pGeoCol = pPg as IGeometryCollection;

            pGeoCol.AddGeometry(pRg, ref missing, ref missing);
            pPg.SpatialReference = pLn.SpatialReference;

            ITopologicalOperator pTopo = pPg as ITopologicalOperator;
            pTopo.Simplify();

            return pPg;
        }

        private IPolyline ring2PLn(IRing ring)
        {
            object missing = Type.Missing;
            IPolyline pPLn = new PolylineClass();
            IGeometryCollection pGeoCol = pPLn as IGeometryCollection;
            ISegmentCollection pSegCol = new ESRI.ArcGIS.Geometry.PathClass();
            pSegCol.AddSegmentCollection(ring as ISegmentCollection);
            pGeoCol.AddGeometry(pSegCol as IGeometry, ref missing, ref missing);
            (pPLn as ITopologicalOperator).Simplify();

            return pPLn;
        }
        #endregion

        /// <summary>
        /// 轴线数据写成shp
        /// </summary>
        private IFeatureClass AxialRay2Shp(ArrayList rayLst, string outDir)
        {
            // Returns null when the shapefile cannot be created, and the caller then adds no
            // layer.
            IFeatureClass pOutputFtCls = CreateFeatCls(outDir);
            if (pOutputFtCls == null) return null;
            bspExtLine ray = null;
            // A buffered insert cursor holds features in memory until Flush writes them out.
            IFeatureCursor pFCursor = pOutputFtCls.Insert(true);

            IFeatureBuffer pFBuffer = null;
            for (int i = 0; i < rayLst.Count; i++)
            {

                pFBuffer = pOutputFtCls.CreateFeatureBuffer();
                ray = rayLst[i] as bspExtLine;
                pFBuffer.Shape = ray.esriRayLine;
                
                // Field positions 3 and 4 are used directly, so this depends on where FromObjID
                // and ToObjID end up in the class built by CreateFeatCls.
                pFBuffer.set_Value(3, ray.fromObjID);
                pFBuffer.set_Value(4, ray.toObjID);

                pFCursor.InsertFeature(pFBuffer);
                // IEEERemainder(i + 1, 100) is 0 at i = 99, 199 and so on, so buffered features
                // are written out every 100 inserts. The Flush after the loop writes the rest.
                if (Math.IEEERemainder(i + 1, 100) == 0) pFCursor.Flush();
            }
            pFCursor.Flush();
            pOutputFtCls.Update(null, false);
            return pOutputFtCls;
        }

        /// <summary>
        /// create shapefile for axial lines
        /// </summary>
        /// <param name="shpfilePath">dir + name</param>
        private IFeatureClass CreateFeatCls(string shpfilePath)
        {
            try
            {
                // Splits the full path at its last backslash and its last period. For example,
                // "C:\data\blkAxial.shp" gives the folder "C:\data" and the name "blkAxial".
                int nDelimiterPosition = shpfilePath.LastIndexOf(@"\");
                string shpfilePathOnly = shpfilePath.Substring(0, nDelimiterPosition);
                int nPeriodPosition = shpfilePath.LastIndexOf(@".");
                string shpfileNameOnly = shpfilePath.Substring(nDelimiterPosition + 1, nPeriodPosition - 1 - nDelimiterPosition);

                IWorkspaceFactory pWorkspaceFactory = (IWorkspaceFactory)new ShapefileWorkspaceFactory();
                IFeatureWorkspace pFeatWorkspace = (IFeatureWorkspace)pWorkspaceFactory.OpenFromFile(shpfilePathOnly, 0);

                IFeatureClass pFtCls = null;
                try
                {
                    // An existing class with the same name is deleted so the new one can replace
                    // it. When the class does not exist yet, the open throws, and that exception
                    // is ignored.
                    pFtCls = pFeatWorkspace.OpenFeatureClass(shpfileNameOnly);
                    if (pFtCls != null) ((IDataset)pFtCls).Delete();
                }
                catch (Exception ex)
                { ex.ToString(); }

                IFields pFields = new FieldsClass();
                IFieldsEdit pFieldsEdit = (IFieldsEdit)pFields;
                IField pField = null;
                IFieldEdit pFieldEdit = null;

                #region Add field of "ID"
                pField = new FieldClass();
                pFieldEdit = (IFieldEdit)pField;
                pFieldEdit.AliasName = "ID";
                pFieldEdit.Name = "ID";
                pFieldEdit.Type = esriFieldType.esriFieldTypeInteger;
                pFieldsEdit.AddField(pField);
                #endregion
                #region
                pField = new FieldClass();
                pFieldEdit = (IFieldEdit)pField;
                pFieldEdit.AliasName = "FromObjID";
                pFieldEdit.Name = "FromObjID";
                pFieldEdit.Type = esriFieldType.esriFieldTypeInteger;
                pFieldsEdit.AddField(pField);
                #endregion
                #region
                pField = new FieldClass();
                pFieldEdit = (IFieldEdit)pField;
                pFieldEdit.AliasName = "ToObjID";
                pFieldEdit.Name = "ToObjID";
                pFieldEdit.Type = esriFieldType.esriFieldTypeInteger;
                pFieldsEdit.AddField(pField);
                #endregion
                #region Add field of "Shape"
                pField = new FieldClass();
                pFieldEdit = (IFieldEdit)pField;
                IGeometryDef pGeoDef = new GeometryDefClass();
                IGeometryDefEdit pGeoDefEdit = (IGeometryDefEdit)pGeoDef;
                pGeoDefEdit.GeometryType = esriGeometryType.esriGeometryPolyline;
                pGeoDefEdit.HasM = false;
                pGeoDefEdit.HasZ = false;

                pFieldEdit.Name = "SHAPE";
                pFieldEdit.Type = esriFieldType.esriFieldTypeGeometry;
                pFieldEdit.GeometryDef = pGeoDef;
                pFieldEdit.IsNullable = true;
                pFieldEdit.Required = true;
                pFieldsEdit.AddField(pField);
                #endregion

                // Apart from the geometry field, the class gets three integer fields: ID,
                // FromObjID and ToObjID. Any error in building it is shown in a message box and
                // turns into a null return.
                IFeatureClass pFeatCls = pFeatWorkspace.CreateFeatureClass(shpfileNameOnly, pFields, null, null, esriFeatureType.esriFTSimple, "SHAPE", "");
                return pFeatCls;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
                return null;
            }
        }


        private IField createField(string fieldName, ESRI.ArcGIS.Geodatabase.esriFieldType fieldType)
        {
            IField pField = new FieldClass();
            IFieldEdit pFieldEdit = (IFieldEdit)pField;
            pFieldEdit.AliasName = fieldName;
            pFieldEdit.Name = fieldName;
            pFieldEdit.Type = fieldType;
            return pField;
        }

        public override bool Enabled
        {
            get
            {
                // Besides answering the query, this getter switches both extensions to the enabled
                // state when they are not already enabled.
                if (m_EConfig == null || m_SAConfig == null)
                    return false;
                if (m_EConfig.State != ESRI.ArcGIS.esriSystem.esriExtensionState.esriESEnabled)
                    m_EConfig.State = ESRI.ArcGIS.esriSystem.esriExtensionState.esriESEnabled;
                if (m_SAConfig.State != ESRI.ArcGIS.esriSystem.esriExtensionState.esriESEnabled)
                    m_SAConfig.State = ESRI.ArcGIS.esriSystem.esriExtensionState.esriESEnabled;

                IMxDocument mydoc = (IMxDocument)m_application.Document;
                object obj = mydoc.SelectedItem;
                if (obj is ESRI.ArcGIS.Carto.IFeatureLayer)
                {
                    ESRI.ArcGIS.Carto.IFeatureLayer pFLyr = obj as ESRI.ArcGIS.Carto.IFeatureLayer;
                    IFeatureClass dataSet = pFLyr.FeatureClass;
                    // Accepts only polygon or polyline layers; any other selection, including
                    // nothing selected or a non-feature item, leaves the command disabled.
                    if (dataSet.ShapeType == esriGeometryType.esriGeometryPolygon || dataSet.ShapeType == esriGeometryType.esriGeometryPolyline)
                        return true;
                }
                return false;
            }
        }
    }
}
