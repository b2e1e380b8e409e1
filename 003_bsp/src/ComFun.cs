/*
 * Prepares outline data for the axial tools and provides helpers shared by them. checkBuildingFCls
 * validates nothing itself: it copies each feature's parts as paths into a new polyline shapefile
 * under the system temp folder, then FindEnvGeo picks the largest outline as the boundary and
 * stores it in the static m_EnvGeo. Because m_EnvGeo is overwritten on every run, code that reads
 * it depends on the latest call. Other helpers clear an output shapefile path, build and test
 * two-point lines, extend a base line through a bsp tree to its first obstacles, open a progress
 * dialog and add graphics to the view.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace AxialGenerator
{
    /// <summary>
    /// Functions shared by the commands and tools of the AxialGen toolbar.
    /// </summary>
    public static class ComFun
    {
        /// <summary>The enclosing boundary of the last layer checked by checkBuildingFCls.</summary>
        public static IGeometry m_EnvGeo;

        /// <summary>Resets the current tool of ArcMap.</summary>
        public static void setTool(IApplication app)
        {
            // Setting CurrentTool to null leaves ArcMap with no active tool.
            app.CurrentTool = null;
        }

        /// <summary>The layer must hold polylines or polygons: the closed outlines of the buildings and of the boundary.</summary>
        public static bool checkAxialFCls(IFeatureClass pFCls)
        {
            // The null test comes first, so ShapeType is never read on a null class.
            if (pFCls == null || (pFCls.ShapeType != esriGeometryType.esriGeometryPolyline && pFCls.ShapeType != esriGeometryType.esriGeometryPolygon))
            {
                MessageBox.Show("Please select a polyline or polygon layer of closed outlines.", "AxialGen 1.0");
                return false;
            }
            // FeatureCount(null) counts every feature. One feature could only be the boundary,
            // with no space inside it.
            if (pFCls.FeatureCount(null) < 2)
            {
                MessageBox.Show("The layer needs the outmost boundary and at least one closed space inside it.", "AxialGen 1.0");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the outlines into a temporary polyline feature class (one closed ring per object, OIDs from 0)
        /// and finds the enclosing boundary. pass is false when an object has no geometry.
        /// </summary>
        public static IFeatureClass checkBuildingFCls(IFeatureClass pFCls, out string name, out string path, out double cellsize, out bool pass)
        {
            IDataset pDS = pFCls as IDataset;
            name = pDS.Name;
            path = pDS.Workspace.PathName;
            IEnvelope pEnv = (pFCls as IGeoDataset).Extent;
            // The grid size is the shorter side of the extent divided by 250. For example, a 1000
            // × 500 extent gives 500 / 250 = 2.
            cellsize = Math.Min(pEnv.Width, pEnv.Height) / 250.0;
            pass = true;

            string tmpPath = Path.Combine(Path.GetTempPath(), "AxialGen");
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(tmpPath);
            IFeatureWorkspace pFWS = new ShapefileWorkspaceFactoryClass().OpenFromFile(tmpPath, 0) as IFeatureWorkspace;
            // Removes a copy left over from an earlier run. When none exists, OpenFeatureClass
            // throws and the exception is ignored.
            try { ((IDataset)pFWS.OpenFeatureClass(name + "_Line")).Delete(); }
            catch (Exception ex) { ex.ToString(); }

            IFieldsEdit pFields = new FieldsClass();
            IFieldEdit pField = new FieldClass();
            IGeometryDefEdit pGeoDef = new GeometryDefClass();
            pGeoDef.GeometryType = esriGeometryType.esriGeometryPolyline;
            pGeoDef.SpatialReference = (pFCls as IGeoDataset).SpatialReference;
            pField.Name = "SHAPE";
            pField.Type = esriFieldType.esriFieldTypeGeometry;
            pField.GeometryDef = pGeoDef;
            pFields.AddField(pField);
            // The copy has a single geometry field, SHAPE, with the source's spatial reference,
            // and is named after the source with "_Line" appended.
            IFeatureClass pLineFCls = pFWS.CreateFeatureClass(name + "_Line", pFields, null, null, esriFeatureType.esriFTSimple, "SHAPE", "");

            object missing = Type.Missing;
            // The insert cursor uses buffering, so features may be held until the Flush call
            // further down.
            IFeatureCursor pInsert = pLineFCls.Insert(true);
            IFeatureCursor pCursor = pFCls.Search(null, false);
            IFeature pFeat = pCursor.NextFeature();
            while (pFeat != null)
            {
                // ShapeCopy lets the source feature's geometry stay untouched while its parts are
                // copied.
                IGeometry pShape = pFeat.ShapeCopy;
                // A null or empty shape aborts the whole copy: the partial temp class is deleted,
                // pass is false and the result is null.
                if (pShape == null || pShape.IsEmpty)
                {
                    MessageBox.Show("Null geometry found at feature: " + pFeat.OID.ToString() + ".", "Warning");
                    pass = false;
                    delFCls(pLineFCls);
                    return null;
                }
                IPolyline pLn = new PolylineClass();
                // Each part becomes its own path, so a polygon with an outer ring and a hole
                // yields a polyline of two paths.
                IGeometryCollection pParts = pShape as IGeometryCollection;
                for (int i = 0; i < pParts.GeometryCount; i++)
                {
                    IPath pPath = new PathClass();
                    (pPath as ISegmentCollection).AddSegmentCollection(pParts.get_Geometry(i) as ISegmentCollection);
                    (pLn as IGeometryCollection).AddGeometry(pPath, ref missing, ref missing);
                }
                pLn.SpatialReference = pShape.SpatialReference;
                IFeatureBuffer pBuf = pLineFCls.CreateFeatureBuffer();
                pBuf.Shape = pLn;
                pInsert.InsertFeature(pBuf);
                pFeat = pCursor.NextFeature();
            }
            // Flushing writes any buffered features before FindEnvGeo counts and searches the new
            // class.
            pInsert.Flush();
            m_EnvGeo = FindEnvGeo(pLineFCls);
            return pLineFCls;
        }

        /// <summary>The polygon of the outline that contains all the others, or null.</summary>
        public static IGeometry FindEnvGeo(IFeatureClass pFCls)
        {
            // Keeps the outline with the largest area. Because the test is strict, the first one
            // wins a tie. For example, areas 10, 400 and 25 select 400.
            IPolygon pEnvPlg = null;
            int nCount = pFCls.FeatureCount(null);
            IFeatureCursor pCursor = pFCls.Search(null, false);
            IFeature pFeat = pCursor.NextFeature();
            while (pFeat != null)
            {
                IPolygon pPlg = toPolygon(pFeat.ShapeCopy);
                if (pEnvPlg == null || (pPlg as IArea).Area > (pEnvPlg as IArea).Area) pEnvPlg = pPlg;
                pFeat = pCursor.NextFeature();
            }
            // An empty class has no candidate and gives null.
            if (pEnvPlg == null) return null;

            ISpatialFilter pSF = new SpatialFilterClass();
            pSF.Geometry = pEnvPlg;
            pSF.GeometryField = pFCls.ShapeFieldName;
            pSF.SpatialRel = esriSpatialRelEnum.esriSpatialRelContains;
            // The candidate must contain at least nCount - 1 features. With 5 outlines, fewer than
            // 4 contained ones means there is no enclosing boundary, so the result is null.
            if (pFCls.FeatureCount(pSF) < nCount - 1) return null;
            return pEnvPlg;
        }

        private static IPolygon toPolygon(IGeometry pGeo)
        {
            // Polygons are returned as they are. Polylines are rebuilt with one ring per path.
            if (pGeo is IPolygon) return pGeo as IPolygon;
            object missing = Type.Missing;
            IPolygon pPlg = new PolygonClass();
            IGeometryCollection pParts = pGeo as IGeometryCollection;
            for (int i = 0; i < pParts.GeometryCount; i++)
            {
                IRing pRing = new RingClass();
                (pRing as ISegmentCollection).AddSegmentCollection(pParts.get_Geometry(i) as ISegmentCollection);
                // Close adds a closing segment when a path's ends differ, so every ring is closed.
                pRing.Close();
                (pPlg as IGeometryCollection).AddGeometry(pRing, ref missing, ref missing);
            }
            pPlg.SpatialReference = pGeo.SpatialReference;
            (pPlg as ITopologicalOperator).Simplify();
            return pPlg;
        }

        /// <summary>Deletes a temporary feature class.</summary>
        public static void delFCls(IFeatureClass pFCls)
        {
            if (pFCls == null) return;
            // Any failure to delete is ignored, so a locked class simply remains on disk.
            try { (pFCls as IDataset).Delete(); }
            catch (Exception ex) { ex.ToString(); }
        }

        /// <summary>Frees the output path: removes its layer from the map and deletes the shapefile. False when it can't be deleted.</summary>
        public static bool checkSkelFCls(string fullName, IMap pMap, IActiveView pAct)
        {
            // fullName must contain a backslash. Without one, nIndex is -1 and Substring throws.
            int nIndex = fullName.LastIndexOf("\\");
            string file = Path.GetFullPath(Path.Combine(fullName.Substring(0, nIndex), fullName.Substring(nIndex + 1)));
            // Runs backwards so that deleting a layer does not shift the indexes of layers still
            // to be visited.
            for (int i = pMap.LayerCount - 1; i >= 0; i--)
            {
                IFeatureLayer pFLyr = pMap.get_Layer(i) as IFeatureLayer;
                IDataset pDS = pFLyr == null ? null : pFLyr.FeatureClass as IDataset;
                // A layer matches only when its workspace path plus name plus ".shp" equals the
                // normalised path exactly as a string.
                if (pDS != null && Path.Combine(pDS.Workspace.PathName, pDS.Name + ".shp") == file)
                    pMap.DeleteLayer(pFLyr);
            }
            // A file that does not exist needs no deletion, so the path counts as free.
            if (!File.Exists(file)) return true;
            try
            {
                // The shapefile is deleted through a workspace, not with File.Delete.
                IFeatureWorkspace pFWS = new ShapefileWorkspaceFactoryClass().OpenFromFile(Path.GetDirectoryName(file), 0) as IFeatureWorkspace;
                (pFWS.OpenFeatureClass(Path.GetFileNameWithoutExtension(file)) as IDataset).Delete();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Can't delete " + fullName + ": " + ex.Message, "AxialGen 1.0");
                return false;
            }
            // Redraws only the geography phase so the removed layers disappear.
            pAct.PartialRefresh(esriViewDrawPhase.esriViewGeography, null, null);
            return true;
        }

        /// <summary>
        /// The line takes its spatial reference from pt1 only.
        /// </summary>
        public static IPolyline get2PtLine(IPoint pt1, IPoint pt2)
        {
            IPointCollection pPC = new PolylineClass();
            object missing = Type.Missing;
            pPC.AddPoint(pt1, ref missing, ref missing);
            pPC.AddPoint(pt2, ref missing, ref missing);
            (pPC as IPolyline).SpatialReference = pt1.SpatialReference;
            return pPC as IPolyline;
        }

        /// <summary>True when the line crosses no feature of the class.</summary>
        public static bool LnInterFeatCls(IFeatureClass pFCls, IPolyline pLn)
        {
            ISpatialFilter pSF = new SpatialFilterClass();
            pSF.Geometry = pLn;
            pSF.GeometryField = pFCls.ShapeFieldName;
            pSF.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
            // Intersects also matches lines that only touch a feature, so touching counts as
            // crossing.
            return pFCls.FeatureCount(pSF) == 0;
        }

        /// <summary>Extends the line pt1-pt2 both ways to the first obstacles of the bspTree.</summary>
        public static bspExtLine extendBaseLine(IPoint pt1, IPoint pt2, bspTree tree, bspNode rootNode)
        {
            bspGeometry fromObj, toObj;
            // fromPt comes from a ray that starts at pt2 and runs through pt1 onward. toPt comes
            // from the reverse ray, so the line grows past both ends. For pt1 (0,0) and pt2
            // (10,0), the rays head −x and +x.
            bspPoint2 fromPt = rayHitPoint(pt2, pt1, tree, rootNode, out fromObj);
            bspPoint2 toPt = rayHitPoint(pt1, pt2, tree, rootNode, out toObj);
            bspExtLine extLine = new bspExtLine(fromPt, toPt, 0);
            IPoint p1 = new PointClass(); p1.PutCoords(fromPt.x, fromPt.y);
            IPoint p2 = new PointClass(); p2.PutCoords(toPt.x, toPt.y);
            // Only p1 is given a spatial reference, which is enough because get2PtLine copies it
            // from its first point.
            p1.SpatialReference = pt1.SpatialReference;
            extLine.esriRayLine = get2PtLine(p1, p2);
            // -1 marks an end that reached the envelope instead of an obstacle.
            extLine.fromObjID = fromObj == null ? -1 : fromObj.FID;
            extLine.toObjID = toObj == null ? -1 : toObj.FID;
            return extLine;
        }

        /// <summary>The first obstacle hit by the ray from orig through direct (the envelope when none).</summary>
        private static bspPoint2 rayHitPoint(IPoint orig, IPoint direct, bspTree tree, bspNode rootNode, out bspGeometry hitObj)
        {
            bspPoint2 hitPt;
            // The direction becomes a unit step. For orig (0,0) and direct (3,4), alpha is about
            // 0.927 rad, so the ray's second point is (0.6, 0.8).
            double alpha = Math.Atan2(direct.Y - orig.Y, direct.X - orig.X);
            bspRay ray = new bspRay(orig.X, orig.Y, orig.X + Math.Cos(alpha), orig.Y + Math.Sin(alpha));
            // When the origin lies on the root node's dividing plane, it is moved 1e-5 in −x and
            // the ray is rebuilt with the same direction.
            if (tree.distToDivisionPlane(ray, rootNode) == 0)
                ray = new bspRay(orig.X - 1e-5, orig.Y, orig.X - 1e-5 + Math.Cos(alpha), orig.Y + Math.Sin(alpha));
            if (!tree.rayTreeIntersect(ray, rootNode, out hitPt, out hitObj))
            {
                // When no obstacle is hit, the end is taken on the tree's envelope geometry and
                // hitObj is cleared.
                tree.rayObjIntersect2(ray, tree.bspEnvGeom, out hitPt);
                hitObj = null;
            }
            return hitPt;
        }

        public static void setPrgBar(string title, string desc, int max, out IStepProgressor pStepPro, out IProgressDialog2 pProDlg)
        {
            IProgressDialogFactory pProDFact = new ProgressDialogFactoryClass();
            ITrackCancel pTrackCancel = new CancelTrackerClass();
            // The cancel tracker is created but cancelling is disabled, so the user can't stop the
            // run from this dialog.
            pProDlg = pProDFact.Create(pTrackCancel, 0) as IProgressDialog2;
            pProDlg.Title = title;
            pProDlg.Description = desc;
            pProDlg.CancelEnabled = false;
            pProDlg.Animation = esriProgressAnimationTypes.esriProgressSpiral;
            pStepPro = pProDlg as IStepProgressor;
            pStepPro.MinRange = 0;
            // With max = 100, the range runs from 0 to 101, one step more than max.
            pStepPro.MaxRange = max + 1;
            pStepPro.Position = 0;
            // The dialog is shown before the method returns, and both handles come back through
            // out parameters so the caller can step the progressor and close the dialog.
            pProDlg.ShowDialog();
        }

        public static IElement drawPolygon(IActiveView pAct, IPolygon pPlg)
        {
            IRgbColor pColor = new RgbColorClass();
            pColor.Green = 255;
            pColor.Transparency = 60;
            ISimpleFillSymbol pFS = new SimpleFillSymbolClass();
            pFS.Color = pColor;
            pFS.Style = esriSimpleFillStyle.esriSFSSolid;
            IFillShapeElement pFillEle = new PolygonElementClass();
            pFillEle.Symbol = pFS;
            IElement pEle = pFillEle as IElement;
            pEle.Geometry = pPlg;
            (pAct as IGraphicsContainer).AddElement(pEle, 0);
            return pEle;
        }

        public static IElement drawPolyline(IActiveView pAct, IPolyline pLn)
        {
            IRgbColor pColor = new RgbColorClass();
            pColor.Red = 255;
            ILineSymbol pLS = new CartographicLineSymbolClass();
            // Draws a 1.5-wide red cartographic line. The element is added at z-order 0 like the
            // polygon.
            pLS.Width = 1.5;
            pLS.Color = pColor;
            ILineElement pLnEle = new LineElementClass();
            pLnEle.Symbol = pLS;
            IElement pEle = pLnEle as IElement;
            pEle.Geometry = pLn;
            (pAct as IGraphicsContainer).AddElement(pEle, 0);
            return pEle;
        }
    }
}
