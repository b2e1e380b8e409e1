/*
 * An ArcMap tool that lets the user draw a starting segment in open space and then produces axial
 * lines from it. OnClick checks the selected polyline or polygon layer, derives a building line
 * class through ComFun and builds a BSP tree over it. The mouse handlers then drag out a start
 * segment, which is tested against the buildings and extended through that tree. After
 * confirmation and a parameter dialog, OnMouseUp builds a second tree and a skeleton class through
 * RayBucketFromVoronoi. AxialByIsovist then turns the extended line into ray lists and reduceLn
 * filters them, with the result optionally written to a new shapefile and added to the map.
 * m_StartPoint gates the mouse handlers, and m_AxialLineEle holds the single preview graphic that
 * draw, cancel and Escape replace or remove.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesFile;
using System.IO;
using ESRI.ArcGIS.SpatialAnalyst;
using ESRI.ArcGIS.GeoAnalyst;
using ESRI.ArcGIS.DataSourcesRaster;
using System.Diagnostics;

namespace AxialGenerator
{
    /// <summary>
    /// Summary description for bstlAxialLineByIsovist.
    /// </summary>
    [Guid("929cb49b-7a76-403f-accb-498f48e47f94")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AxialGenerator.bstlAxialLineByIsovist")]
    public sealed class bstlAxialLineByIsovist : BaseTool
    {
        #region COM Registration Function(s)
        /// <summary>
        /// Runs during COM registration of the assembly so ArcMap can list the tool in its command
        /// categories.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction]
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
            // The doubled braces escape to literal braces, so the key becomes
            // HKEY_CLASSES_ROOT\CLSID\{929cb49b-7a76-403f-accb-498f48e47f94}, the class's own Guid
            // attribute.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            // Files the CLSID under the ArcMap commands category; unregistration removes it from
            // the same key.
            MxCommands.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
        }

        #endregion
        #endregion

        /// <summary>
        /// Parameter dialog created anew for each completed drag; its cellsize, step, angle, ratio
        /// and flag properties are read back once it closes.
        /// </summary>
        private frmAxialIsovist pFormAxialIsovist;
        /// <summary>
        /// Extension looked up in OnCreate; Enabled stays false when it is missing or not switched
        /// on.
        /// </summary>
        private IExtensionConfig m_EConfig;
        private IApplication m_application;
        private IStatusBar m_sBar;

        private IMxDocument m_mxDoc; 
        private IMap m_map;
        private IActiveView m_act;

        /// <summary>
        /// Tree built in OnClick from the building line class with the argument 8. OnMouseUp uses
        /// it to extend the start segment and passes it to AxialByIsovist.
        /// </summary>
        private bspTree m_Tree;
        private bspNode m_rootNode;
        private IFeatureClass m_skelFCls;

        /// <summary>
        /// m_lineBuildingFCls is the class ComFun.checkBuildingFCls derives from the selected
        /// layer. All intersection tests, trees and the skeleton work on it, not on m_origFeatCls.
        /// </summary>
        private IFeatureClass m_origFeatCls, m_lineBuildingFCls;
        private string m_origName, m_origPath;
        private IGraphicsContainer m_iGC;

        private IPolygonElement m_PolyEle;
        private ILineElement m_LineEle;
        /// <summary>
        /// The one preview graphic currently in the graphics container. It is null when nothing is
        /// shown, which lets draw and cancel skip DeleteElement.
        /// </summary>
        private IElement m_AxialLineEle;
        /// <summary>
        /// m_StartPoint is non-null only while a drag is in progress and started inside m_EnvGeo;
        /// every mouse handler returns early when it is null.
        /// </summary>
        private IPoint m_CurPoint, m_StartPoint;
        private double minx, miny, maxx, maxy;
        /// <summary>
        /// Type.Missing is passed to PartialRefresh in draw as the unspecified data argument.
        /// </summary>
        private object missing;
        private double m_cellsize;
        private IGeometry m_EnvGeo;

        public bstlAxialLineByIsovist()
        {
            pFormAxialIsovist = null;

            m_LineEle = null;
            m_AxialLineEle = null;
            m_CurPoint = null;
            m_StartPoint = null;

            missing = Type.Missing;

            base.m_category = "Zennetra"; //localizable text
            base.m_caption = "AxialGenL";  //localizable text 
            base.m_message = "Generating the axial lines locally (from the isovist ridges of the discrete points of a recursively created line).";  //localizable text
            base.m_toolTip = "Generating the axial lines locally (from the isovist ridges of the discrete points of a recursively created line).";  //localizable text 
            base.m_name = "Axial_Line_by_Isovist_Locally";  //unique id, non-localizable (e.g. "MyCategory_ArcMapTool")
            try
            {
                // The cursor is read from an embedded resource named after the class, for example
                // "bstlAxialLineByIsovist.cur". If it cannot be loaded the error is only traced
                // and m_cursor keeps its base value.
                string fullBitmapResourceName = GetType().Name + ".cur";
                m_cursor = new System.Windows.Forms.Cursor(GetType(), fullBitmapResourceName);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message, "Invalid Bitmap");
            }
        }

        public override void OnCreate(object hook)
        {
            // ArcMap passes the application object as the hook, so the document, status bar and
            // extensions are reached through it.
            m_application = hook as IApplication;
            ESRI.ArcGIS.esriSystem.UID xUid = new UIDClass();
            // The UID is set by ProgID string rather than by GUID. FindExtensionByCLSID yields
            // null when that extension is not loaded, and the as cast keeps it null.
            xUid.Value = "AxialGenerator.AxGenExtension";
            m_EConfig = m_application.FindExtensionByCLSID(xUid) as IExtensionConfig;
        }

        public override bool Enabled
        {
            get
            {
                // The tool is enabled only when the extension exists and is enabled, and the
                // table-of-contents selection is a feature layer with polyline or polygon
                // geometry. Any other selection, including none, disables it.
                if (m_EConfig != null)
                {
                    if (m_EConfig.State == esriExtensionState.esriESEnabled)
                    {
                        IMxDocument pMxDocument = (IMxDocument)m_application.Document;
                        object pFeatLay = pMxDocument.SelectedItem;
                        if (pFeatLay is IFeatureLayer)
                        {
                            IFeatureClass pCurFCls = ((IFeatureLayer)pFeatLay).FeatureClass;
                            if (pCurFCls.ShapeType == esriGeometryType.esriGeometryPolyline || pCurFCls.ShapeType == esriGeometryType.esriGeometryPolygon)
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
        }

        public override void OnClick()
        {

            // The document, focus map and active view are re-read on each click, so the tool
            // follows whichever map has focus at that moment.
            m_sBar = m_application.StatusBar;
            m_mxDoc = (IMxDocument)m_application.Document;
            m_map = m_mxDoc.FocusMap;
            m_act = (IActiveView)m_map;
            m_iGC = m_act as IGraphicsContainer;

            // Enabled guaranteed a feature layer was selected, so this cast relies on the
            // selection not changing between the enabled check and the click.
            m_origFeatCls = (m_mxDoc.SelectedItem as IFeatureLayer).FeatureClass;

            // On every early exit the method clears m_origFeatCls and calls ComFun.setTool to hand
            // the tool back, so no half-initialised state stays active.
            if (!ComFun.checkAxialFCls(m_origFeatCls)) { m_origFeatCls = null; ComFun.setTool(m_application); return; }

            DialogResult dr = System.Windows.Forms.MessageBox.Show("Please draw an arbitrary line in the open space as a start.", "AxialGenL", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.Cancel) { ComFun.setTool(m_application); return; }

            // Lets the closed message box repaint away before the longer building-class and tree
            // work below starts.
            Application.DoEvents();

            Boolean bFixNull = true;
            // Besides the derived building class, this returns the layer's name, folder and
            // default cell size through out parameters. bFixNull false aborts the setup.
            m_lineBuildingFCls = ComFun.checkBuildingFCls(m_origFeatCls, out m_origName, out m_origPath, out m_cellsize, out bFixNull);
            if (!bFixNull) { m_origFeatCls = null; ComFun.setTool(m_application); return; }
            // Copies the extent geometry that ComFun left in a static field. OnMouseDown uses it
            // to reject clicks outside the data area.
            m_EnvGeo = ComFun.m_EnvGeo;

            // The tree must exist before any drag, because OnMouseUp calls extendBaseLine with
            // m_Tree and m_rootNode straight away.
            m_Tree = new bspTree(8, m_act);
            m_rootNode = m_Tree.InitTree(m_lineBuildingFCls);
            m_Tree.BuildTree(m_rootNode, 0);
            minx = m_rootNode.plane.XMin;
            miny = m_rootNode.plane.YMin;
            maxx = m_rootNode.plane.XMax;
            maxy = m_rootNode.plane.YMax;

            // Prepares the reusable line symbol that draw depends on. Without it, m_LineEle stays
            // null and draw would fail.
            InitPenElement();
        }

        public override bool Deactivate()
        {
            // m_lineBuildingFCls is rebuilt on each OnClick and m_skelFCls on each completed run,
            // so both are handed to ComFun.delFCls when another tool takes over.
            ComFun.delFCls(m_skelFCls);
            ComFun.delFCls(m_lineBuildingFCls);
            return true;
        }

        public override void OnKeyDown(int keyCode, int Shift)
        {
            // Escape removes the preview line and clears the start point, ending the current drag.
            // It does the same work as cancel.
            if (keyCode == (int)Keys.Escape)
            {
                try
                {
                    if (m_AxialLineEle != null) m_iGC.DeleteElement(m_AxialLineEle);
                }
                catch (Exception ex) { ex.ToString(); }
                m_AxialLineEle = null;

                m_StartPoint = null;
                m_act.PartialRefresh(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewGeography, null, null);
            }
        }

        public override void OnMouseDown(int Button, int Shift, int X, int Y)
        {
            // Screen pixels are converted to map coordinates so every later geometry test runs in
            // map units.
            m_StartPoint = this.m_act.ScreenDisplay.DisplayTransformation.ToMapPoint(X, Y);
            // Clicks outside the data extent leave m_StartPoint null, so the following move and up
            // events do nothing.
            if (m_EnvGeo != null && !((IRelationalOperator)m_StartPoint).Within(m_EnvGeo)) m_StartPoint = null;
        }

        public override void OnMouseMove(int Button, int Shift, int X, int Y)
        {
            if (m_StartPoint == null) return;
            m_CurPoint = this.m_act.ScreenDisplay.DisplayTransformation.ToMapPoint(X, Y);
            // A point that contains another point is at the same location. Zero-length segments
            // are skipped instead of being drawn or processed.
            if (((IRelationalOperator)m_StartPoint).Contains(m_CurPoint)) return;
            IPolyline pLine = ComFun.get2PtLine(m_StartPoint, m_CurPoint);

            // Each move replaces the previous preview, giving a rubber-band line from the press
            // point to the cursor.
            draw(pLine);
        }

        public override void OnMouseUp(int Button, int Shift, int X, int Y)
        {
            if (m_StartPoint == null) return;
            m_CurPoint = this.m_act.ScreenDisplay.DisplayTransformation.ToMapPoint(X, Y);
            if (((IRelationalOperator)m_StartPoint).Contains(m_CurPoint)) return;
            IPolyline pLine =  ComFun.get2PtLine(m_StartPoint, m_CurPoint);
            // The message treats a false result as meaning the segment crosses a building. The
            // drag is then discarded and must be redrawn.
            if (!ComFun.LnInterFeatCls(m_lineBuildingFCls, pLine))
            {
                MessageBox.Show("The start axial line is intersected with buildings, please redo it.", "AxialGen 1.0");
                cancel(); return;
            }

            // The segment is extended through the BSP tree. The returned bspExtLine carries the
            // extended geometry and is the seed passed to LocalBFSMain below.
            bspExtLine pExtLineInfo = ComFun.extendBaseLine(m_StartPoint, m_CurPoint, m_Tree, m_rootNode);
            draw(pExtLineInfo.esriRayLine);

            // The extended line stays on screen while the user decides; answering No removes it
            // through cancel.
            DialogResult dr = MessageBox.Show("Automatically generate axial lines now?", "Yes", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No) { cancel(); return; }

            pFormAxialIsovist = new frmAxialIsovist();
            pFormAxialIsovist.Text = "AxialGenL - " + m_origFeatCls.AliasName;
            pFormAxialIsovist.cellsize = m_cellsize;
            // The output shapefile sits beside the source data and is named after it with "Axial"
            // appended, for example roads becomes roads\Axial.shp in the same folder.
            pFormAxialIsovist.outFullFileName = m_origPath + "\\" + m_origName + "Axial.shp";
            pFormAxialIsovist.m_Map = m_map;
            pFormAxialIsovist.pSrcFeatCls = m_lineBuildingFCls;
            // Init is called after all properties are set, so the dialog opens already filled with
            // these values.
            pFormAxialIsovist.Init();
            pFormAxialIsovist.ShowDialog();

            // OkCancel false means the dialog was dismissed, so nothing is computed and the
            // preview is cleared.
            if (!pFormAxialIsovist.OkCancel) { cancel(); return; }

            // Clearing the start point before the long computation keeps stray mouse events from
            // starting a new preview.
            m_StartPoint = null;
            Application.DoEvents();
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The start time feeds the duration reported in the final message.
            DateTime dtstart = System.DateTime.Now;

            ///////////////////////////////////////////////////////////////////////////////////////////compute skeleton
            double cellsize = pFormAxialIsovist.cellsize;
            double isovistStep = pFormAxialIsovist.isovistStep;
            double limitAngle = pFormAxialIsovist.limitAngle;
            double overRatio = pFormAxialIsovist.overRatio;
            bool bAnimate = pFormAxialIsovist.bAnimate;
            // bAddSkeleton is the inverse of the dialog's bAddMap flag. It is passed to
            // AxialByIsovist and also decides below whether a shapefile is written.
            bool bAddSkeleton = !pFormAxialIsovist.bAddMap;
            // A second tree with the argument 18 is built just for the skeleton step. The axial
            // search below still uses m_Tree from OnClick.
            bspTree tree = new bspTree(18, m_act);
            bspNode rootNode = tree.InitTree(m_lineBuildingFCls);
            tree.BuildTree(rootNode, 0);
            RayBucketFromVoronoi skeleton = new RayBucketFromVoronoi(m_lineBuildingFCls, tree, rootNode, cellsize, m_act, m_map, m_sBar);
            // The skeleton class is written next to the source data with "Skel" appended. A null
            // result aborts the run before any axial work.
            m_skelFCls = skeleton.SkeletonVoronoi(cellsize, true, m_origPath + "\\" + m_origName + "Skel.shp");
            if (m_skelFCls == null) { cancel(); return; }
            // InitPara is called before the skeleton is handed to AxialByIsovist, which reads
            // skeleton.m_meanWidth as one of its parameters.
            skeleton.InitPara();

            /////////////////////////////////////////////////////////////////////////////////////start axial by isovist
            AxialByIsovist pAxialByIso = new AxialByIsovist(skeleton, m_Tree, m_rootNode, overRatio, skeleton.m_meanWidth, limitAngle, isovistStep,
                bAddSkeleton, bAnimate, m_act, m_sBar);

            ArrayList rayLst, angleLst, rayBufferLst;
            // LocalBFSMain fills three parallel lists from the extended start line. reduceLn then
            // combines them into the final list of bspExtLine objects.
            pAxialByIso.LocalBFSMain(pExtLineInfo, out rayLst, out angleLst, out rayBufferLst);
            ArrayList pAxialLineLst = pAxialByIso.reduceLn(rayLst, angleLst, rayBufferLst);

            // Output is saved and added as a layer only when the dialog's bAddMap was set.
            // Otherwise only the count is reported.
            if (!bAddSkeleton)
            {
                IFeatureClass skelFeatCls = saveRay2Shp(pAxialLineLst, pFormAxialIsovist.outFullFileName);
                if (skelFeatCls != null)
                {
                    IFeatureLayer skelFeatLay = new FeatureLayerClass();
                    skelFeatLay.FeatureClass = skelFeatCls;
                    skelFeatLay.Name = ((IDataset)skelFeatCls).Name;
                    m_map.AddLayer(skelFeatLay);
                }
            }
            // Removes the preview line whether or not a shapefile was written.
            cancel();

            DateTime End = System.DateTime.Now;
            TimeSpan timelast = End.Subtract(dtstart);
            // Convert.ToInt32 rounds the double to the nearest whole second, so 12.6 seconds is
            // shown as 13.
            MessageBox.Show("Get " + pAxialLineLst.Count + " axial lines. Time lasts " + System.Convert.ToInt32(timelast.TotalSeconds) + " seconds.", "Axial Line Map");
            pAxialByIso = null;
            ComFun.setTool(m_application);
        }

        private IFeatureClass saveRay2Shp(ArrayList rayLst, string outFullFileName)
        {
            // Creates the class with ID, FromObjID and ToObjID fields. Returns null when creation
            // fails, in which case nothing is written.
            IFeatureClass pFCls = CreateFeatCls(outFullFileName, esriGeometryType.esriGeometryPolyline);
            if (pFCls == null) return null;
            bspExtLine extensionLine = null;
            IFeatureCursor pInsertCursor;
            IFeatureBuffer pFeatBuff = null;
            // Insert(true) gives a buffered insert cursor, so features reach the file only when
            // Flush is called.
            pInsertCursor = pFCls.Insert(true);
            for (int i = 0; i < rayLst.Count; i++)
            {
                pFeatBuff = pFCls.CreateFeatureBuffer();
                extensionLine = rayLst[i] as bspExtLine;
                // Indexes 3 and 4 rely on FromObjID and ToObjID sitting at those positions in the
                // class built by CreateFeatCls; reordering those fields would shift them.
                pFeatBuff.set_Value(3, extensionLine.fromObjID);
                pFeatBuff.set_Value(4, extensionLine.toObjID);
                pFeatBuff.Shape = extensionLine.esriRayLine;
                pInsertCursor.InsertFeature(pFeatBuff);
                // Flushes after every 100 features: i = 99 gives 100, whose remainder is 0. The
                // final Flush after the loop writes the rest.
                if (Math.IEEERemainder(i + 1, 100) == 0) pInsertCursor.Flush();
            }
            pInsertCursor.Flush();
            pFCls.Update(null, false);
            return pFCls;
        }

        private IFeatureClass Initial(IFeatureClass pBuildingFeatCls, double cellsize, out ArrayList bspSkeletonList, IStatusBar pSBar)
        {

            SkeletonRaster skeleton = new SkeletonRaster(pBuildingFeatCls, cellsize, false, 0, pSBar);

            bspSkeletonList = new ArrayList();
            ArrayList pBuildingList = skeleton.m_BuildingList;
            string strBuildingFCls = ((pBuildingFeatCls as IDataset).Workspace).PathName; 

            IFeatureClass skelFCls = CreateFeatCls(strBuildingFCls + "\\" + pBuildingFeatCls.AliasName + "_Skel.shp", esriGeometryType.esriGeometryPolyline);
            getSkelFCls(skelFCls, bspSkeletonList);
            return skelFCls;
        }

        private void getSkelFCls(IFeatureClass pSkelFeatCls, ArrayList bspSkeletonList)
        {
            bspSkeleton skeletonLine;
            IFeatureCursor pInsertCursor;
            IFeatureBuffer pFeatBuff = null;
            pInsertCursor = pSkelFeatCls.Insert(true);
            for (int i = 0; i < bspSkeletonList.Count; i++)
            {
                pFeatBuff = pSkelFeatCls.CreateFeatureBuffer();
                skeletonLine = bspSkeletonList[i] as bspSkeleton;
                pFeatBuff.Shape = skeletonLine.skelLine;
                pFeatBuff.set_Value(2, skeletonLine.leftBuildingID);
                pFeatBuff.set_Value(3, skeletonLine.rightBuilgingID);
                pFeatBuff.set_Value(4, skeletonLine.meanwidth);
                pInsertCursor.InsertFeature(pFeatBuff);
                if (Math.IEEERemainder(i + 1, 100) == 0) pInsertCursor.Flush();
            }
            pInsertCursor.Flush();
            pSkelFeatCls.Update(null, false);
            return;
        }

        private IFeatureClass CreateFeatCls(string shpfilePath, esriGeometryType esriGeoType)
        {
            try
            {
                // Only the file name between the last backslash and the last dot is used, for
                // example "C:\d\bldAxial.shp" gives "bldAxial". The class is created in the
                // original layer's workspace, not in the folder named by the path.
                int index1 = shpfilePath.LastIndexOf("\\");
                string mfilepath = shpfilePath.Substring(0, index1);
                int index2 = shpfilePath.LastIndexOf(".");
                string mfilename = shpfilePath.Substring(index1 + 1, index2 - 1 - index1);

                IFeatureWorkspace pFWS;
                pFWS = (IFeatureWorkspace)((IDataset)m_origFeatCls).Workspace;

                #region 条件删除同名FeatCls
                // Any existing class with the same name is deleted first so creation does not
                // collide. An open failure, for example when none exists, is swallowed.
                IFeatureClass pFeatCls = null;
                try
                {
                    pFeatCls = pFWS.OpenFeatureClass(mfilename);
                    if (pFeatCls != null)
                    {
                        IDataset pDs = (IDataset)pFeatCls;
                        pDs.Delete();
                    }
                }
                catch (Exception ex) { ex.ToString(); }
                #endregion

                IFields pFields = new FieldsClass();
                IFieldsEdit pFieldEs = (IFieldsEdit)pFields;

                IField pField = null;
                IFieldEdit pFieldE = null;

                //增加字段
                pField = new FieldClass();
                pFieldE = (IFieldEdit)pField;
                pFieldE.AliasName = "ID";//指定字段名
                pFieldE.Name = "ID";//指定字段名
                pFieldE.Type = esriFieldType.esriFieldTypeInteger; ;//指定字段类型
                pFieldEs.AddField(pField);

                pField = new FieldClass();
                pFieldE = (IFieldEdit)pField;
                pFieldE.AliasName = "FromObjID";//指定字段名
                pFieldE.Name = "FromObjID";//指定字段名
                pFieldE.Type = esriFieldType.esriFieldTypeInteger; ;//指定字段类型
                pFieldEs.AddField(pField);

                pField = new FieldClass();
                pFieldE = (IFieldEdit)pField;
                pFieldE.AliasName = "ToObjID";//指定字段名
                pFieldE.Name = "ToObjID";//指定字段名
                pFieldE.Type = esriFieldType.esriFieldTypeInteger; ;//指定字段类型
                pFieldEs.AddField(pField);

                // This last field object becomes the geometry field, defined below before it is
                // added.
                pField = new FieldClass();
                pFieldE = (IFieldEdit)pField;

                //增加Geometry字段属性定义
                IGeometryDef pGeoDef = new GeometryDefClass();
                IGeometryDefEdit pGeoDefE = (IGeometryDefEdit)pGeoDef;
                // Geometry type comes from the caller, with no M or Z values, so only plain 2D
                // shapes can be stored.
                pGeoDefE.GeometryType = esriGeoType;
                pGeoDefE.HasM = false;
                pGeoDefE.HasZ = false;
                 
                pFieldE.Name = "SHAPE";
                pFieldE.Type = esriFieldType.esriFieldTypeGeometry;
                pFieldE.GeometryDef = pGeoDef;
                pFieldE.IsNullable = true;
                pFieldE.Required = true;
                //增加字段
                pFieldEs.AddField(pField);

                //创建图层
                IFeatureClass pFeatureClass;
                // "SHAPE" must match the geometry field name set above. Any failure is shown with
                // its stack trace and turned into a null return.
                pFeatureClass = pFWS.CreateFeatureClass(mfilename, pFields, null, null, esriFeatureType.esriFTSimple, "SHAPE", "");

                return pFeatureClass;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + "\n" + e.StackTrace);
                return null;
            }
        }

        private void delShpFile(string shpName)
        {
            if(System.IO.File.Exists(shpName + ".shp")) System.IO.File.Delete(shpName + ".shp");
            if (System.IO.File.Exists(shpName + ".shx")) System.IO.File.Delete(shpName + ".shx");
            if (System.IO.File.Exists(shpName + ".dbf")) System.IO.File.Delete(shpName + ".dbf");
            if (System.IO.File.Exists(shpName + ".sbn")) System.IO.File.Delete(shpName + ".sbn");
            if (System.IO.File.Exists(shpName + ".sbx")) System.IO.File.Delete(shpName + ".sbx");
        }

        private IField createField(string fieldName, esriFieldType fieldType)
        {
            IField pField = new FieldClass();
            IFieldEdit pFieldE = (IFieldEdit)pField;

            pFieldE.AliasName = fieldName;//指定字段名
            pFieldE.Name = fieldName;//指定字段名
            pFieldE.Type = fieldType;//指定字段类型
            return pField;
        }

        private void cancel()
        {
            try
            {
                // The same cleanup runs on every abort path of OnMouseUp and after a finished run,
                // leaving the tool ready for a new drag.
                if (m_AxialLineEle != null) m_iGC.DeleteElement(m_AxialLineEle);
            }
            catch (Exception ex) { ex.ToString(); }
            m_AxialLineEle = null;

            m_StartPoint = null;
            m_act.PartialRefresh(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewGeography, null, null);
        }

        private void InitPenElement()
        {
            IRgbColor pColor = new RgbColorClass();
            // The same red colour with transparency 20 is shared by the fill and line symbols.
            pColor.Transparency = (byte)20;

            pColor.Red = 250;
            pColor.Green = 0;
            pColor.Blue = 0;

            ISimpleFillSymbol pFS = new SimpleFillSymbolClass();
            pFS.Color = pColor as IColor;
            pFS.Style = esriSimpleFillStyle.esriSFSSolid;
            m_PolyEle = new PolygonElementClass();
            IFillShapeElement pFillSE = (IFillShapeElement)m_PolyEle;
            pFillSE.Symbol = pFS as IFillSymbol;

            // This single line element is reused for every preview. draw swaps its geometry
            // instead of creating new elements.
            m_LineEle = new LineElementClass();
            ILineSymbol pLS = new CartographicLineSymbolClass();
            pLS.Width = 1.5;
            pLS.Color = pColor as IColor;
            m_LineEle.Symbol = pLS;
        }

        private void draw(IPolyline pGeom)
        {
            try
            {
                // The previous preview must be removed before re-adding. The element object is the
                // same one, so skipping this would stack copies in the container.
                if (m_AxialLineEle != null) m_iGC.DeleteElement(m_AxialLineEle);
            }
            catch (Exception ex) { m_AxialLineEle = null; ex.ToString(); }
            m_AxialLineEle = m_LineEle as IElement;
            m_AxialLineEle.Geometry = pGeom;
            m_iGC.AddElement(m_AxialLineEle, 0);
            // Only the graphics phase over the visible extent is redrawn, and DoEvents lets it
            // paint during a drag.
            m_act.PartialRefresh(esriViewDrawPhase.esriViewGraphics, missing, m_act.Extent);
            Application.DoEvents();
        }

        private void testdataset()
        {
        }
    }
}
