/*
 * An ArcMap tool that draws the isovist (the region visible from a point) for the point under the
 * mouse, measured against the lines or polygons of the selected feature layer. OnClick builds a
 * BSP tree over that layer once, records the root node's bounds, and adds three graphics elements
 * to the map: a red fill, a line and a yellow marker. OnMouseMove only stores the map point and
 * starts a 10 ms timer. Timer_Tick does the work: getIsovistRegion casts 360 rays through the
 * tree, getRidge picks the longest opposing pair of hits, and draw swaps those geometries into the
 * existing elements and refreshes. The m_bDrawing flag stops mouse moves from restarting the timer
 * while a tick is running.
 */
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace AxialGenerator
{
	/// <summary>
	/// Tool that draws the isovist of the point under the mouse.
	/// </summary>
	[Guid("3192b52c-6f58-49e1-a06e-34628219dda9")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("AxialGenerator.bstlIsovist")]
	public sealed class bstlIsovist : BaseTool
	{

		#region COM Registration Function(s)
		/// <summary>
		/// Runs when the assembly is registered for COM, so ArcMap can list the tool in its command
		/// categories.
		/// </summary>
		[ComRegisterFunction()]
		[ComVisible(false)]
		static void RegisterFunction(Type registerType)
		{
			// Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
		}

		/// <summary>
		/// Mirror of RegisterFunction; it must remove the same categories that registration added.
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
            // The doubled braces in the format string are escapes, so the key ends in the class
            // GUID wrapped in literal braces.
            string regKey = string.Format(@"HKEY_CLASSES_ROOT\CLSID\{{{0}}}", registerType.GUID);
            // The tool is registered in both the ArcMap and the controls command categories, and
            // ArcGISCategoryUnregistration removes it from both.
            MxCommands.Register(regKey);
            ControlsCommands.Register(regKey);
        }

        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format(@"HKEY_CLASSES_ROOT\CLSID\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
            ControlsCommands.Unregister(regKey);
        }

		#endregion
		#endregion


        /// <summary>
        /// Looked up in OnCreate; while it is null, Enabled stays false and the tool cannot be
        /// picked.
        /// </summary>
        private IExtensionConfig m_EConfig;//indicate the extension is loaded or not  
        private IApplication m_application = null;        
        private IStatusBar pSBar;
        private IMxDocument m_mxDoc;
        private IMap m_map;
        private IActiveView m_act;

        /// <summary>
        /// Built once in OnClick; a non-null tree makes later OnClick calls return at once, so the
        /// tree is not rebuilt if the layer selection changes.
        /// </summary>
        private bspTree m_Tree;
        private bspNode m_rootNode = null;
        private IFeatureClass m_featureClass;
        /// <summary>
        /// m_IsovistRidge is set inside getIsovistRegion as a side effect and read afterwards by
        /// Timer_Tick, so the two are only consistent after a successful call.
        /// </summary>
        private IPolygon m_IsovistRegion;
        private IPolyline m_IsovistRidge;

        private IGraphicsContainer m_iGC;
        private IPolygonElement m_PolyEle;
        /// <summary>
        /// Created once in InitPenElement and kept in the graphics container; draw only replaces
        /// their geometries.
        /// </summary>
        private IElement m_IsovistEle = null;
        private ISimpleFillSymbol m_SFSymbol;
        private ILineElement m_LnEle;
        private IElement m_IsoRidgeEle;
        private ILineSymbol m_LineSymbol;
        private IElement m_PntEle;
        private IMarkerElement m_MarEle;
        private IMarkerSymbol m_MSymbol;
     
        /// <summary>
        /// Acts as a one-shot delay: OnMouseMove enables it and Timer_Tick disables it at once.
        /// </summary>
        private Timer m_Timer;
        private IPoint m_CurPoint = null;
        /// <summary>
        /// Replaced in OnClick by 10 pixels converted to map units at the current zoom.
        /// </summary>
        private double SearDis = 10;//搜索容限
        private bool m_bDrawing = false;
        /// <summary>
        /// Bounds of the root node's plane; Timer_Tick only handles points strictly inside them.
        /// </summary>
        private double minx, miny, maxx, maxy;
        object missing = Type.Missing;
        /// <summary>
        /// Filled by ComFun.FindEnvGeo; when it is null, Timer_Tick skips the Within test.
        /// </summary>
        private IGeometry m_EnvGeo = null;


		public bstlIsovist()
		{
            m_category = "SpaceAnalysisTools";
            m_caption = "IsovistExplorer";
            m_message = "Exploring isovists of a complex polygon with holes.";
            m_toolTip = "Exploring isovists of a complex polygon with holes.";
			m_name = "Isovists_Analyst";
			//See the ESRI ArcGIS help “Custom cursor files” topic for more details on how to customize your own cursors, just replace the Cursor1.cur file with your own cursor file.
            try
            {
                // Loads a cursor resource named after the class; if that fails, the message is
                // traced and the default cursor stays.
                m_cursor = new System.Windows.Forms.Cursor(GetType(), GetType().Name + ".cur");
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message, "Invalid Bitmap");
            }
		}

		/// <summary>
		/// The hook is cast to IApplication without a null check, so later members assume the tool
		/// runs inside ArcMap.
		/// </summary>
		public override void OnCreate(object hook)
		{
			m_application = hook as IApplication;
            UID extUID = new UIDClass();
			extUID.Value = "AxialGenerator.AxGenExtension";
            // The extension is found by its ProgID string; if it is not loaded, m_EConfig stays
            // null.
            m_EConfig = m_application.FindExtensionByCLSID(extUID) as IExtensionConfig; 
            pSBar = m_application.StatusBar;           
            // Created disabled; only OnMouseMove turns it on, so nothing is computed before the
            // mouse moves over the map.
            m_Timer = new Timer();
            m_Timer.Enabled = false;
            m_Timer.Interval = 10;
            m_Timer.Tick +=new EventHandler(Timer_Tick);                       
		}

        /// <summary>
        /// True only when the extension is enabled and the table of contents selection is a feature
        /// layer whose shapes are polylines or polygons.
        /// </summary>
        public override bool Enabled
        {
            get 
            {
                if (m_EConfig != null)
                {
                    if (m_EConfig.State == esriExtensionState.esriESEnabled)
                    {
                        IMxDocument mxDoc = (IMxDocument)m_application.Document;
                        object selectedItem = mxDoc.SelectedItem;
                        if (selectedItem is IFeatureLayer)
                        {
                            IFeatureClass featureClass = ((IFeatureLayer)selectedItem).FeatureClass;
                            if (featureClass.ShapeType == esriGeometryType.esriGeometryPolyline || featureClass.ShapeType == esriGeometryType.esriGeometryPolygon)
                                return true;
                        }
                    }
                }
                return false;
            }
        }


		/// <summary>
		/// Order matters: the document, view and graphics container must be set before
		/// GetFeatureClass reads m_mxDoc and before InitPenElement adds elements to m_iGC.
		/// </summary>
		public override void OnClick()
		{          
            if (m_Tree != null)
                return;
            m_mxDoc = (IMxDocument)m_application.Document;
            m_map = m_mxDoc.FocusMap;
            m_act = (IActiveView)m_map;
            m_iGC = m_act as IGraphicsContainer;
            double searchTollerance = 10;
            SearDis = ConvertPixelsToMapUnits(m_act, searchTollerance);
            GetFeatureClass();
            // The tree is built from the selected feature class and then split recursively,
            // starting at depth 0.
            m_Tree = new bspTree(20, m_act);
            m_rootNode = m_Tree.InitTree(m_featureClass);
            m_Tree.BuildTree((bspNode)m_rootNode, 0);
            // The root node's plane bounds are cached so each tick can reject points outside the
            // data with four comparisons.
            minx = ((bspNode)m_rootNode).plane.XMin;
            miny = ((bspNode)m_rootNode).plane.YMin;
            maxx = ((bspNode)m_rootNode).plane.XMax;
            maxy = ((bspNode)m_rootNode).plane.YMax;
            InitPenElement();
            // Lets the window process pending messages after the tree build, which can take a
            // while.
            System.Windows.Forms.Application.DoEvents();
		}

        public override bool Deactivate()
        {
            return true;
        }

        public override void OnKeyDown(int keyCode, int Shift)
        {
            if (keyCode == (int)System.Windows.Forms.Keys.Escape)
            {
               
            }
        }

		/// <summary>
		/// Button 2 is the right mouse button; the user is asked before ComFun.setTool is called,
		/// and Cancel keeps the tool active.
		/// </summary>
		public override void OnMouseDown(int Button, int Shift, int X, int Y)
		{          
            if (Button == 2)
            {
                DialogResult r;
                r = MessageBox.Show("Do you want to stop IsovistExplorer?", "IsovistExplorer", MessageBoxButtons.OKCancel);
                if (r == DialogResult.Cancel)
                    return;
                ComFun.setTool(m_application);
            }
		}

        /// <summary>
        /// While a tick is computing, moves are dropped; otherwise the newest map point is stored,
        /// and the next tick uses whatever point was stored last.
        /// </summary>
        public override void OnMouseMove(int Button, int Shift, int X, int Y)
        {
            if (m_bDrawing)
                return;
            m_CurPoint = m_act.ScreenDisplay.DisplayTransformation.ToMapPoint(X, Y);
            m_Timer.Enabled = true;
        }

		public override void OnMouseUp(int Button, int Shift, int X, int Y)
		{
            
		}

        /// <summary>
        /// Builds three elements once, each with symbology but no geometry yet: a solid red fill
        /// for the isovist, a 1.5-wide line whose colour channels are left at their defaults for
        /// the ridge, and a size 6.5 red-plus-green (yellow) marker for the viewpoint.
        /// </summary>
        private void InitPenElement()
        {
            IRgbColor pRGB1 = new RgbColorClass();
            pRGB1.Red = 255;
            m_SFSymbol = new SimpleFillSymbolClass();
            m_SFSymbol.Color = (IColor)pRGB1;
            m_SFSymbol.Style = esriSimpleFillStyle.esriSFSSolid;
            m_PolyEle = new PolygonElementClass();
            IFillShapeElement pFillShapeEle = (IFillShapeElement)m_PolyEle;
            pFillShapeEle.Symbol = (IFillSymbol)m_SFSymbol;
            m_IsovistEle = (IElement)m_PolyEle;
            m_iGC.AddElement(m_IsovistEle, 0);

            IRgbColor pColor = new RgbColorClass();
            m_LineSymbol = new CartographicLineSymbolClass();
            m_LineSymbol.Width = 1.5;
            m_LineSymbol.Color = (IColor)pColor;
            m_LnEle = new LineElementClass();
            m_LnEle.Symbol = m_LineSymbol;
            m_IsoRidgeEle = (IElement)m_LnEle;
            m_iGC.AddElement(m_IsoRidgeEle, 0);

            IRgbColor pColor1 = new RgbColorClass();
            pColor1.Red = 255;
            pColor1.Green = 255;
            m_MSymbol = new SimpleMarkerSymbolClass();
            m_MSymbol.Color = (IColor)pColor1;
            m_MSymbol.Size = 6.5;
            m_MarEle = new MarkerElementClass();
            m_MarEle.Symbol = m_MSymbol;
            m_PntEle = (IElement)m_MarEle;
            m_iGC.AddElement(m_PntEle, 0);            
        }

        /// <summary>
        /// Casts one ray per whole degree from (X, Y) and collects each first hit as a polygon
        /// vertex, in counter-clockwise order from east. For example, j = 90 gives a radian angle
        /// of about 1.5708, so the ray points straight up (+Y).
        /// </summary>
        private IPolygon getIsovistRegion(double X, double Y)
        {
            IPolygon polygon = null;
            ArrayList arrayList = new ArrayList();
            IPointCollection pPolygon = new PolygonClass();
            bspPoint2 obsPnt2 = null;
            bspGeometry objhit = null;
            bspPoint2 point = new bspPoint2(X, Y);
            bspRay testingRay = null;
            double ang = 0.0;
            try
            {
                for (int j = 0; j < 360; j++)
                {
                    ang = (double)j * 0.017453292519943295;
                    testingRay = new bspRay(X, Y, X + Math.Cos(ang), Y + Math.Sin(ang));
                    // A ray starting on the root division plane is moved 1e-05 to the left. X is
                    // reassigned, so this shift carries over to all later rays and to the
                    // coordinates in the error message.
                    if (m_Tree.distToDivisionPlane(testingRay, m_rootNode) == 0)
                    {
                        X = X - 1E-05;
                        testingRay = new bspRay(X, Y, X + Math.Cos(ang), Y + Math.Sin(ang));
                    }
                    // When the tree gives no hit, the ray is intersected with the tree's bounding
                    // geometry, so the ray still gets an end point.
                    if (!this.m_Tree.rayTreeIntersect(testingRay, m_rootNode, out obsPnt2, out objhit))
                    {
                        this.m_Tree.rayObjIntersect2(testingRay, m_Tree.bspEnvGeom, out obsPnt2);
                        objhit = null;
                    }
                    IPoint newPnt = new PointClass();
                    newPnt.PutCoords(obsPnt2.x, obsPnt2.y);
                    pPolygon.AddPoint(newPnt, ref missing, ref missing);
                    arrayList.Add(newPnt);
                }
                // Adds one more copy of the last vertex, so arrayList holds 361 points; getRidge
                // reads only the first 360.
                if (pPolygon.PointCount > 0)
                {
                    pPolygon.AddPoint(pPolygon.get_Point(pPolygon.PointCount - 1), ref missing, ref missing);
                    arrayList.Add(pPolygon.get_Point(pPolygon.PointCount - 1));
                    m_IsovistRidge = getRidge(arrayList);
                }
                // Simplify makes the ray polygon topologically correct before it is used as an
                // element geometry.
                polygon = pPolygon as IPolygon;
                (polygon as ITopologicalOperator).Simplify();
            }
            catch (Exception e)
            {
                e.ToString();
                // On failure the user sees the viewpoint coordinates. The returned polygon is null
                // unless the failure came after the assignment, and m_IsovistRidge may still hold
                // the previous ridge.
                MessageBox.Show("Catch isovist error:" + (X.ToString() + "," + Y.ToString()), "Warning");
            }
            return polygon;
        }

        /// <summary>
        /// Pairs the hit at degree i with the hit at i + 180, so each pair lies on one line through
        /// the viewpoint, and keeps the longest pair. For example, hits 5 units east and 7 units
        /// west give 12. The list needs at least 360 entries.
        /// </summary>
        private IPolyline getRidge(ArrayList ptLst)
        {
            IPoint startPnt, endPnt;
            IPoint ridgeStart = null;
            IPoint ridgeEnd = null;
            double dis = 0;
            double disMax = 0;
            for (int i = 0; i < 180; i++)
            {
                startPnt = ptLst[i] as IPoint; endPnt = ptLst[i + 180] as IPoint;
                if (startPnt == null || endPnt == null)
                    continue;
                dis = Math.Sqrt(Math.Pow((startPnt.X - endPnt.X), 2) + Math.Pow((startPnt.Y - endPnt.Y), 2));
                if (dis > disMax)
                {
                    ridgeStart = startPnt;
                    ridgeEnd = endPnt;
                    disMax = dis;
                }
            }
            IPointCollection pPLCol = new PolylineClass();
            object missing = Type.Missing;
            pPLCol.AddPoint(ridgeStart, ref missing, ref missing);
            pPLCol.AddPoint(ridgeEnd, ref missing, ref missing);
            ITopologicalOperator topologicalOper = (ITopologicalOperator)pPLCol;
            topologicalOper.Simplify();
            return pPLCol as IPolyline;
        }

		private void draw(IPolygon pGeom, IPolyline pLnGeo, IPolygon pMouseCernterPlgGeo)
		{
            // Nothing is drawn unless both the region and the ridge exist; the marker moves to
            // m_CurPoint, and only the graphics phase of the current extent is redrawn.
            if (pGeom != null && pLnGeo != null)
            {
                try
                {
                    m_IsovistEle.Geometry = pGeom;
                    m_IsoRidgeEle.Geometry = pLnGeo;
                    m_PntEle.Geometry = m_CurPoint;
                    m_act.PartialRefresh(esriViewDrawPhase.esriViewGraphics, System.Type.Missing, m_act.Extent);
                }
                catch (Exception e)
                {
                    // On an error, the timer and the drawing flag are reset so mouse moves can
                    // trigger new ticks.
                    m_bDrawing = false; m_Timer.Enabled = false;
                    m_act.PartialRefresh(esriViewDrawPhase.esriViewGraphics, System.Type.Missing, m_act.Extent);
                    MessageBox.Show(e.ToString(),"IsovisExplorer");                    
                }
            }
        }


        /// <summary>
        /// The flag is set and the timer turned off before DoEvents, so mouse moves handled during
        /// that pump are dropped instead of restarting the timer.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            m_bDrawing = true;
            m_Timer.Enabled = false;
            System.Windows.Forms.Application.DoEvents();
            // Points outside the layer's envelope geometry are skipped; when no envelope geometry
            // was found, every point goes on to the bounds check.
            if (m_CurPoint != null && (m_EnvGeo == null || ((IRelationalOperator)m_CurPoint).Within(m_EnvGeo)))
            {
                // A strict comparison, so a point exactly on the root bounds casts no rays.
                if (m_CurPoint.X > minx && m_CurPoint.Y > miny && m_CurPoint.X < maxx && m_CurPoint.Y < maxy)
                {
                    m_IsovistRegion = getIsovistRegion(m_CurPoint.X, m_CurPoint.Y);
                    if (m_IsovistRegion != null)
                        draw(m_IsovistRegion, m_IsovistRidge, null);
                }
                // The flag is cleared on every path so the next mouse move can restart the timer.
                m_bDrawing = false;
                System.Windows.Forms.Application.DoEvents();
            }
            else
                m_bDrawing = false;
        }

        /// <summary>
        /// If the selected item is not a feature layer, the cast throws, the error is shown, and
        /// m_featureClass is set to null.
        /// </summary>
        private void GetFeatureClass()
        {
            try
            {
                object selectedItem = m_mxDoc.SelectedItem;
                IFeatureLayer selectedLyr = (IFeatureLayer)selectedItem;
                m_featureClass = selectedLyr.FeatureClass; 
                // This envelope geometry is used by Timer_Tick to decide whether a point gets an
                // isovist.
                m_EnvGeo=ComFun.FindEnvGeo(m_featureClass);
            }       
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "\n" + e.StackTrace); m_featureClass = null;
            }
        }

        /// <summary>
        /// Divides the visible map width by the device width in pixels to get map units per pixel.
        /// For example, 5000 map units across 1000 pixels is 5 per pixel, so 10 pixels give 50 map
        /// units.
        /// </summary>
        private double ConvertPixelsToMapUnits(IActiveView pActiveView, double pixelUnits)
        {
            double realWorldDisplayExtent = 0;
            int pixelExtent = 0;
            double sizeOfOnePixel = 0;

            // Get the pixel extent of the display device in which the user is working.
            tagRECT deviceRECT = pActiveView.ScreenDisplay.DisplayTransformation.DeviceFrame;
            // Only the horizontal extent is used, so square pixels are assumed.
            pixelExtent = deviceRECT.right - deviceRECT.left;
            // Get the dimensions of the current view extent.
            realWorldDisplayExtent = pActiveView.ScreenDisplay.DisplayTransformation.VisibleBounds.Width;
            // Calculate the size of a pixel by dividing the display extent by the pixels in the view.
            sizeOfOnePixel = realWorldDisplayExtent / pixelExtent;                
            // Treat the pixel distance that the user entered as a multiple of the size of a pixel.
            return sizeOfOnePixel * pixelUnits;
        }
	}
}
