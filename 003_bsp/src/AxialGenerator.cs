/*
 * Adds an ArcMap command that, when clicked, turns the selected axial-line layer into a
 * bucket-linking session. The command is registered in the ArcMap and Controls command categories.
 * It is enabled only while the extension looked up in OnCreate is found and enabled. OnClick
 * checks the selected layer and prepares a line feature class from it, then builds a bspTree over
 * that class. It builds a Voronoi skeleton beside that class through RayBucketFromVoronoi and
 * hands the initialised bucket object to a frmBucketLink form.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.SpatialAnalyst;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;


namespace AxialGenerator
{
    /// <summary>
    /// Summary description for cmdBucketLink.
    /// </summary>
    [Guid("6d71ecec-88eb-422a-9ba2-0830909826b1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AxialGenerator.cmdBucketLink")]
    public sealed class cmdBucketLink : ESRI.ArcGIS.ADF.BaseClasses.BaseCommand
    {
        #region COM Registration Function(s)
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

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
            // The doubled braces escape to literal braces, so the key reads
            // HKEY_CLASSES_ROOT\CLSID\{6d71ecec-…} for this class's Guid attribute.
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
            // Builds the same key as registration, so unregistering removes exactly the category
            // entries added there.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
            ControlsCommands.Unregister(regKey);
        }

        #endregion
        #endregion
        //*********************************************************************

        private IExtensionConfig m_EConfig;
        private IApplication m_application;


        private IMxDocument m_mxDoc;
        private IMap m_map;
        private IActiveView m_act;


        /// <summary>
        /// Only sets the BaseCommand texts shown in the ArcMap customise dialog, menus and
        /// tooltips.
        /// </summary>
        public cmdBucketLink()
        {
            m_category = "Zennetra";
            m_caption = "BucketLink";
            m_message = "Linking the buckets of axial lines (rays) and show.";
            m_toolTip = "Linking the buckets of axial lines (rays) and show.";
            m_name = "Bucket_Link";

            try
            {
            }
            catch(System.Exception ex)
            {
                Trace.WriteLine(ex.Message, "Invalid Bitmap");
            }
        }

        #region Overridden Class Methods

        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            // The hook is the hosting application; every later step reads the document and
            // extension through m_application.
            m_application = hook as IApplication;

            UID extUID = new UIDClass();
            extUID.Value = "AxialGenerator.AxGenExtension";
            // The UID carries a ProgID rather than a GUID string; if no such extension is loaded,
            // m_EConfig stays null and Enabled returns false.
            m_EConfig = m_application.FindExtensionByCLSID(extUID) as IExtensionConfig;
        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            // The document, map and active view are re-read on every click, so a map switched
            // since the last click is picked up.
            m_mxDoc = (IMxDocument)m_application.Document;

            m_map = m_mxDoc.FocusMap;
            m_act = m_map as IActiveView;

            // Runs only when the item selected in the table of contents is a feature layer;
            // anything else ends the click silently.
            IFeatureLayer pFLayer = m_mxDoc.SelectedItem as IFeatureLayer;
            if (pFLayer == null) return;
            IFeatureClass pFCls = pFLayer.FeatureClass;
            if (!ComFun.checkAxialFCls(pFCls)) return;
            string name, path; double cellsize; bool pass;
            // Returns the line feature class to work on, plus a name, a path and the cell size
            // used for the raster Voronoi step; pass false aborts before any tree is built.
            IFeatureClass pLineFCls = ComFun.checkBuildingFCls(pFCls, out name, out path, out cellsize, out pass);
            if (!pass) return;

            bspTree pTree = new bspTree(8, m_act);
            bspNode pRootNode = pTree.InitTree(pLineFCls);
            // The tree is split recursively starting at depth 0 from the root returned by
            // InitTree; RayBucketFromVoronoi needs both the tree and that root.
            pTree.BuildTree(pRootNode, 0);
            RayBucketFromVoronoi pRayBucket = new RayBucketFromVoronoi(pLineFCls, pTree, pRootNode, cellsize, m_act, m_map, null);
            // the skeleton goes beside the temporary line class, not beside the user's data
            if (pRayBucket.SkeletonVoronoi(cellsize, true, (pLineFCls as IDataset).Workspace.PathName + "\\" + name + "Skel.shp") == null) return;
            // InitPara runs only after the skeleton succeeded, and before the form receives the
            // bucket object.
            pRayBucket.InitPara();
            frmBucketLink f = new frmBucketLink();
            f.Init(pRayBucket, m_map, m_act);
            // Show is modeless, so OnClick returns while the form keeps working on pRayBucket.
            f.Show();
        }

       
        public override bool Enabled
        {
            get {
                // The command stays greyed out until the extension exists and is switched on in
                // the extension manager.
                if (m_EConfig != null && m_EConfig.State == esriExtensionState.esriESEnabled)
                {
                    IMxDocument mxDoc = (IMxDocument)m_application.Document;
                    return true;
                }
                return false;
            }   
        }
        #endregion
    }
}
