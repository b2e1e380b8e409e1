/*
 * An ArcMap tool that builds a tree and a temporary skeleton for the selected polyline or polygon
 * layer, then lets the user drag a ray and shows the bucket polygon computed for it. OnClick must
 * run first: it fills the shared map, view and graphics-container fields, the tree, and the
 * RayBucketFromVoronoi object that the mouse handlers use. Mouse down fixes a start point, mouse
 * move draws a rubber-band line, and mouse up extends the ray through the tree, asks for its
 * bucket and draws the result. Deactivate removes the graphics and deletes the temporary feature
 * classes.
 */
using System;
using System.Linq;

using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.CATIDs;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;


namespace AxialGenerator
{
    /// <summary>
    /// Summary description for BucketMaker.
    /// </summary>
    [Guid("abc79b59-0724-43e6-add0-83efa0de0390")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AxialGenerator.bstlBucket")]
    public sealed class bstlBucket : BaseTool
    {
        #region COM Registration Function(s)
        /// <summary>
        /// COM registration calls this to add the class to the ArcGIS component categories, so it
        /// can be listed as an ArcMap and controls command.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        /// <summary>
        /// COM unregistration calls this to remove the category entries that RegisterFunction
        /// added.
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
            // The doubled braces are literal, so a GUID g yields the key
            // HKEY_CLASSES_ROOT\CLSID\{g}, and both category registrations are written under that
            // key.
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
            // This must build the same key as the registration method, so that exactly the entries
            // added there are removed.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
            ControlsCommands.Unregister(regKey);
        }

        #endregion
        #endregion

        #region Private Members
        /// <summary>
        /// Configuration of the extension found in OnCreate. It is null when the extension is not
        /// loaded, which keeps Enabled false.
        /// </summary>
        private ESRI.ArcGIS.esriSystem.IExtensionConfig m_EConfig;
        private IApplication m_application;
        private IMxDocument m_mxDoc;
        private IMap m_map;
        private IActiveView m_act;
        /// <summary>
        /// Graphics container of the focus map. Every element this tool draws is added here, and
        /// Deactivate clears it.
        /// </summary>
        private IGraphicsContainer m_iGC;
        private IPoint m_CurPoint = null;
        /// <summary>
        /// Map point where the current drag began. It is null when no drag is in progress or the
        /// press fell outside m_EnvGeo, and then the move and up handlers do nothing.
        /// </summary>
        private IPoint m_StartPoint = null;
        /// <summary>
        /// A single line element, built in InitPenElement and reused for every drawn line.
        /// m_CurrEle points to it while it is on the map.
        /// </summary>
        private ILineElement m_CurrLineEle = null;
        private IElement m_CurrEle = null;
        /// <summary>
        /// Extended ray from the last mouse-up. draw(IPolygon) reads it to put markers at its two
        /// ends.
        /// </summary>
        private IPolyline m_CurrLn = null;
        /// <summary>
        /// A single filled polygon element reused for every bucket. m_BucketEle refers to it while
        /// it is shown.
        /// </summary>
        private IPolygonElement m_PolyE;
        private IElement m_BucketEle;

        /// <summary>
        /// Feature class of the selected layer. It is set back to null when a check in OnClick
        /// rejects it.
        /// </summary>
        private IFeatureClass m_origBuildingFCls;
        /// <summary>
        /// Line feature class derived by ComFun.checkBuildingFCls. The tree, the bucket object and
        /// the intersection test all read it, and Deactivate deletes it.
        /// </summary>
        private IFeatureClass m_lineBuildingFCls;
        private string m_origName;
        private string m_origPath;

        /// <summary>
        /// Skeleton written by SkeletonVoronoi next to the source data. Deactivate deletes the
        /// dataset and releases the COM object.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.IFeatureClass m_skelFCls;
        private bspTree m_Tree;
        private bspNode m_rootNode;

        private RayBucketFromVoronoi m_rayBucket;
        /// <summary>
        /// Marker elements for the bucket's vertices and the ray's ends. They are kept so the next
        /// bucket drawing can delete them.
        /// </summary>
        private System.Collections.ArrayList m_bukcetPntsList;
        /// <summary>
        /// Area copied from ComFun.m_EnvGeo in OnClick. When it is set, a drag must start inside
        /// it.
        /// </summary>
        private IGeometry m_EnvGeo;
        #endregion

        public bstlBucket()
        {
            m_CurPoint = null;
            m_StartPoint = null;
            m_CurrLineEle = null;
            m_CurrEle = null;
            m_CurrLn =null;

            base.m_category = "Zennetra"; //localizable text
            base.m_caption = "BucketExplorer";  //localizable text 
            base.m_message = "Generating the bucket for an arbitrary ray or axial lines in a complex polygon with holes.";  //localizable text
            base.m_toolTip = "Generating the bucket for an arbitrary ray or axial lines in a complex polygon with holes.";  //localizable text
            base.m_name = "Bucket_Explorer";   //unique id, non-localizable (e.g. "MyCategory_ArcMapTool")

            // The cursor comes from an embedded resource named after the class, here
            // bstlBucket.cur. If loading fails, the error goes to trace output and the tool keeps
            // the default cursor.
            try
            {
                m_cursor = new System.Windows.Forms.Cursor(this.GetType(), this.GetType().Name + ".cur");
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message, "Invalid Bitmap");
            }

        }

        #region Overridden Class Methods
        /// <summary>
        /// Occurs when this tool is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            // Looks up the extension by its ProgID. If it is not loaded, m_EConfig stays null and
            // Enabled returns false.
            m_application = hook as IApplication;
            ESRI.ArcGIS.esriSystem.UID uid = new ESRI.ArcGIS.esriSystem.UIDClass();
            uid.Value = "AxialGenerator.AxGenExtension";
            ESRI.ArcGIS.esriSystem.IExtension extension = m_application.FindExtensionByCLSID(uid);
            m_EConfig = extension as ESRI.ArcGIS.esriSystem.IExtensionConfig;
        }

        /// <summary>
        /// Occurs when this tool is clicked
        /// </summary>
        public override void OnClick()
        {
            // The view fields are re-read on every click, so the tool follows whichever map
            // currently has focus.
            m_mxDoc = m_application.Document as IMxDocument;
            m_map = m_mxDoc.FocusMap;
            m_act = m_map as IActiveView;
            m_iGC = m_act as IGraphicsContainer;

            // Relies on Enabled having confirmed that the selected item is a feature layer.
            m_origBuildingFCls = (m_mxDoc.SelectedItem as IFeatureLayer).FeatureClass;

            // On a failed check, control is handed back through ComFun.setTool before anything is
            // built.
            bool check = ComFun.checkAxialFCls(m_origBuildingFCls);
            if (!check)
                {
                    m_origBuildingFCls = null;
                    ComFun.setTool(m_application);
                    return;
                }

            // Yes and No both build the same tree and skeleton. No also opens frmBucketLink, while
            // dragging rays on the map works after either choice.
            DialogResult dr = System.Windows.Forms.MessageBox.Show("Choose Yes to explore bucket of an arbitrary ray, No to explore buckets of axial lines.", 
                "BucketExplorer", MessageBoxButtons.YesNoCancel);
            if (dr == DialogResult.Cancel)
            {
                ComFun.setTool(m_application);
                return;
            }
            double cellsize = 0;
            bool pass = true;
            // Returns the line feature class used from here on, along with the source name and
            // folder for the skeleton path and the cell size used by the skeleton step.
            m_lineBuildingFCls = ComFun.checkBuildingFCls(m_origBuildingFCls, out m_origName, out m_origPath, out cellsize, out pass);
            if (!pass)
            {
                m_origBuildingFCls = null;
                ComFun.setTool(m_application);
                return;
            }

            m_EnvGeo = ComFun.m_EnvGeo;
            // The tree is built once per click and is shared by extendBaseLine in OnMouseUp and by
            // the bucket object created next.
            m_Tree = new bspTree(8, m_act);
            m_rootNode = m_Tree.InitTree(m_lineBuildingFCls);
            m_Tree.BuildTree(m_rootNode, 0);

            m_rayBucket = new RayBucketFromVoronoi(m_lineBuildingFCls, m_Tree, m_rootNode, cellsize, m_act, m_map, null);
            // The skeleton goes to the source folder as <name>Skel.shp; a source named roads in
            // folder F gives F\roadsSkel.shp. A null result stops set-up before InitPara and the
            // pen elements are prepared.
            m_skelFCls = m_rayBucket.SkeletonVoronoi(cellsize, true, m_origPath + "\\" + m_origName + "Skel.shp");
            if (m_skelFCls == null) return;

            m_rayBucket.InitPara();
            // The marker list and pen elements are created here, before any mouse handler draws
            // with them.
            m_bukcetPntsList = new System.Collections.ArrayList();
            InitPenElement();
            if (dr == System.Windows.Forms.DialogResult.No)
            {
                // The form receives the same bucket object, map and view, so its work and the
                // tool's ray drawing share one skeleton.
                frmBucketLink f = new frmBucketLink();
                f.Init(m_rayBucket, m_map, m_act);
                f.Show();
            }
        }

        /// <summary>
        /// Occurs when a mouse button is pressed on the mapcontrol
        /// </summary>
        /// <param name="Button">Mouse button</param>
        /// <param name="Shift">Shift key</param>
        /// <param name="X">X ordinate</param>
        /// <param name="Y">Y ordinate</param>
        public override void OnMouseDown(int Button, int Shift, int X, int Y)
        {
            m_StartPoint = m_act.ScreenDisplay.DisplayTransformation.ToMapPoint(X, Y);
            // A press outside m_EnvGeo clears the start point, so the whole drag is ignored.
            if (!(m_EnvGeo == null || (m_StartPoint as IRelationalOperator).Within(m_EnvGeo))) m_StartPoint = null;
        }

        /// <summary>
        /// Occurs when the mouse pointer is moved over the mapcontrol
        /// </summary>
        /// <param name="Button">Mouse button</param>
        /// <param name="Shift">Shift key</param>
        /// <param name="X">X ordinate</param>
        /// <param name="Y">Y ordinate</param>
        public override void OnMouseMove(int Button, int Shift, int X, int Y)
        {
            if (m_StartPoint == null) return;
            m_CurPoint = m_act.ScreenDisplay.DisplayTransformation.ToMapPoint(X, Y);
            // A pointer that has not left the start point draws nothing, which avoids a
            // zero-length line.
            if ((m_StartPoint as IRelationalOperator).Contains(m_CurPoint)) return;
            IPolyline pLn = ComFun.get2PtLine(m_StartPoint, m_CurPoint);
            // This replaces the previous rubber-band line, because draw(IPolyline) removes the old
            // element before adding the new one.
            draw(pLn);
            m_act.PartialRefresh(esriViewDrawPhase.esriViewForeground, Type.Missing, m_act.Extent);
        }

        public override void OnMouseUp(int Button, int Shift, int X, int Y)
        {
            if (m_StartPoint == null) return;
            m_CurPoint = m_act.ScreenDisplay.DisplayTransformation.ToMapPoint(X, Y);
            if ((m_StartPoint as IRelationalOperator).Contains(m_CurPoint)) return;
            IPolyline pLn = ComFun.get2PtLine(m_StartPoint, m_CurPoint);
            // A false result from LnInterFeatCls is reported as the segment crossing buildings,
            // and the drag is cancelled.
            bool ckInter = ComFun.LnInterFeatCls(m_lineBuildingFCls, pLn);
            if (!ckInter)
            {
                System.Windows.Forms.MessageBox.Show("The ray line is intersected with buildings, please redo it.", "AxialGen 1.0");
                cancel();
                return;
            }

            // The drawn segment is extended through the tree. m_CurrLn is set before drawing so
            // the bucket drawing can mark the ray's ends.
            bspExtLine newln = ComFun.extendBaseLine(m_StartPoint, m_CurPoint,m_Tree,m_rootNode);
            m_CurrLn = newln.esriRayLine as IPolyline;
            IPolygon plgGeo = m_rayBucket.getRayBucket2(newln);
            draw(plgGeo);
            // Moves the line element from the rubber-band segment onto the extended ray.
            draw(newln.esriRayLine);

            // Clearing the start point ends the drag, so moves do nothing until the next press.
            m_StartPoint = null;
        }

        /// <summary>
        /// Occurs when this tool is de-activated
        /// </summary>
        public override bool Deactivate()
        {
            // Removes the current line and bucket elements first, then deletes the skeleton and
            // the derived line class, then clears every element left, including vertex markers.
            cancel();
            if (m_skelFCls != null)
            {
                (m_skelFCls as IDataset).Delete();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_skelFCls);
                m_skelFCls = null;
            }
            ComFun.delFCls(m_lineBuildingFCls);
            m_iGC.DeleteAllElements();
            return true;
        }

        public override bool Enabled
        {
            get
            {
                // The tool is enabled only when the extension is on and the selected item is a
                // polyline or polygon feature layer.
                if (m_EConfig != null)
                {
                    if (m_EConfig.State == ESRI.ArcGIS.esriSystem.esriExtensionState.esriESEnabled)
                    {
                        IMxDocument mxDoc = (IMxDocument)m_application.Document;
                        object selItem = mxDoc.SelectedItem;
                        if (selItem is IFeatureLayer)
                        {
                            IFeatureClass fCls = (selItem as IFeatureLayer).FeatureClass;
                            if (fCls.ShapeType == esriGeometryType.esriGeometryPolyline ||
                                fCls.ShapeType == esriGeometryType.esriGeometryPolygon)
                                return true;
                        }
                    }
                }
                return false;
            }
        }
        #endregion
        #region functions

        /// <summary>
        /// Builds the two reusable elements once per click: a solid, partly transparent fill with
        /// red 250 and green and blue 0 for the bucket, and a 1.5-width cartographic line for rays.
        /// </summary>
        private void InitPenElement()
        {
            IRgbColor pRGB = new RgbColorClass();
            pRGB.Transparency = 20;
            pRGB.Red = 250;
            pRGB.Green = 0;
            pRGB.Blue = 0;
            ISimpleFillSymbol pFS = new SimpleFillSymbolClass();
            pFS.Color = (IColor)pRGB;
            pFS.Style = esriSimpleFillStyle.esriSFSSolid;

            m_PolyE = new PolygonElementClass();
            IFillShapeElement pFSELe = (IFillShapeElement)m_PolyE;
            pFSELe.Symbol = pFS;

            m_CurrLineEle = new LineElementClass();
            ILineSymbol pLS = new CartographicLineSymbolClass();
            pLS.Width = 1.5;
            IRgbColor pLRGB = new RgbColorClass();
            pRGB.Transparency = 20;
            pRGB.Red = 250;
            pRGB.Green = 250;
            pRGB.Blue = 250;
            pLS.Color = (IColor)pLRGB;
            m_CurrLineEle.Symbol = pLS;
        }
        /// <summary>
        /// Cancels the edit
        /// </summary>
        private void cancel()
        {
            // Deletion errors are swallowed, so the fields below are reset and the view refreshed
            // even when a deletion fails.
            try
            {
                if (m_CurrEle != null) m_iGC.DeleteElement(m_CurrEle);
                if (m_BucketEle != null) m_iGC.DeleteElement(m_BucketEle);

            }
            catch (Exception ex) { ex.ToString(); }

            m_CurrEle = null;
            m_BucketEle = null;
            m_StartPoint = null;

            // m_act is null before the first OnClick, and no refresh is attempted then.
            if (m_act != null)
                m_act.PartialRefresh(esriViewDrawPhase.esriViewGeography, null, null);
        }
        /// <summary>
        /// Shows one bucket. It removes the previous bucket element and every marker, moves the
        /// single polygon element to the new geometry, then marks each vertex and both ends of
        /// m_CurrLn when it has length.
        /// </summary>
        private void draw(IPolygon plgGeo)
        {
            if (plgGeo == null) return;
            try
            {
                if (m_BucketEle != null) m_iGC.DeleteElement(m_BucketEle);
                for (int i = 0; i < m_bukcetPntsList.Count; i++)
                    m_iGC.DeleteElement(m_bukcetPntsList[i] as IElement);
                m_bukcetPntsList.Clear();

                // Because m_PolyE is one element, at most one bucket is on the map at a time.
                m_BucketEle = m_PolyE as IElement;
                m_BucketEle.Geometry = plgGeo;
                m_iGC.AddElement(m_BucketEle, 0);

                // A ring's closing vertex repeats its first, so a square bucket gets five markers.
                IPointCollection pPtColl = plgGeo as IPointCollection;
                for (int i = 0; i < pPtColl.PointCount; i++)
                    m_bukcetPntsList.Add(drawPoint(m_act, pPtColl.get_Point(i)));
                //draw the ray
                if( m_CurrLn != null && m_CurrLn.Length>0)
                    {
                        m_bukcetPntsList.Add(drawPoint(m_act, m_CurrLn.FromPoint));
                        m_bukcetPntsList.Add(drawPoint(m_act, m_CurrLn.ToPoint));
                    }
                m_act.PartialRefresh(esriViewDrawPhase.esriViewForeground, Type.Missing, m_act.Extent);
            }
            catch (Exception ex)
            {
                m_CurrEle = null;
                ex.ToString();
            }
        }

        /// <summary>
        /// Shows a line by moving the single line element to the new geometry, deleting the old one
        /// first so that only one line is visible.
        /// </summary>
        private void draw(IPolyline pGeom)
        {
            if (pGeom == null) return;
            try
            {
                if (m_CurrEle != null) m_iGC.DeleteElement(m_CurrEle);

                m_CurrEle = m_CurrLineEle as IElement;
                m_CurrEle.Geometry = pGeom;
                m_iGC.AddElement(m_CurrEle, 0);
                m_act.PartialRefresh(esriViewDrawPhase.esriViewForeground, Type.Missing, m_act.Extent);

            }
            catch (Exception ex)
            {
                m_CurrEle = null;
                ex.ToString();
            }
        }

        /// <summary>
        /// Adds a 5-point simple marker at pGeom to the view's graphics container and returns it so
        /// the caller can delete it later. On failure the error is shown and null is returned.
        /// </summary>
        private IElement drawPoint(IActiveView pActiveView, IPoint pGeom)
        {
            IElement pNewPointEle = null;
            try
            {
                IGraphicsContainer pGraphicsContainer = pActiveView as IGraphicsContainer;
                IMarkerSymbol pMarkerSymbol = new SimpleMarkerSymbolClass() as IMarkerSymbol;

                IRgbColor pLRGB = new RgbColorClass();// Color
                pMarkerSymbol.Color = (IColor)pLRGB;
                pMarkerSymbol.Size = 5;

                IMarkerElement pMarkerEle = new MarkerElementClass();
                pMarkerEle.Symbol = pMarkerSymbol;

                pNewPointEle = pMarkerEle as IElement;
                pNewPointEle.Geometry = pGeom;
                pGraphicsContainer.AddElement(pNewPointEle, 0);
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }

            return pNewPointEle;
        }

        #endregion
    }
}
