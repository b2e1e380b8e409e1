/*
 * An ArcMap command that turns the selected feature layer into a medial-axis shapefile. OnClick
 * checks the layer and derives a temporary line feature class and cell size through ComFun. It
 * then lets the user confirm the settings in frmSkeleton, runs
 * RayBucketFromVoronoi.SkeletonVoronoi without a tree, and adds the result as a layer if the form
 * asks for it. Once the checks pass, the temporary line class is deleted whether the user cancels,
 * the skeleton fails or it succeeds.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GeoAnalyst;
using ESRI.ArcGIS.ArcMapUI;


namespace AxialGenerator
{
    /// <summary>
    /// Summary description for cmdSkeletonGenerator.
    /// </summary>
    [Guid("c12fe97f-8eae-433c-8952-5daf318ad59a")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AxialGenerator.cmdSkeletonGenerator")]
    public sealed class cmdSkeletonGenerator : BaseCommand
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
            // Braces are escaped in the format string, so the GUID appears wrapped in braces under
            // HKEY_CLASSES_ROOT\CLSID, which is the key both category registrations use.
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
            // This builds the same key as registration, so that exactly those category entries are
            // removed.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
            ControlsCommands.Unregister(regKey);
        }

        #endregion
        #endregion

        #region Private Members

        /// <summary>
        /// Null when the extension is not loaded, which keeps the command disabled.
        /// </summary>
        private ESRI.ArcGIS.esriSystem.IExtensionConfig m_EConfig;
        private IApplication m_application;
        /// <summary>
        /// Temporary line version of the selected layer, deleted before OnClick returns on each
        /// path that follows the checks.
        /// </summary>
        private IFeatureClass m_lineBuildingFCls;
        private string m_origName;
        private string m_origPath;
        /// <summary>
        /// Output skeleton. It is kept after the command ends and is added to the map only on
        /// request.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.IFeatureClass m_skelFCls;
        #endregion

        public cmdSkeletonGenerator()
        {
            base.m_category = "Zennetra";
            base.m_caption = "MedialAxesGen";  //localizable text 
            base.m_message = "Generating the medial axes of a complex polygon with holes.";  //localizable text
            base.m_toolTip = "Generating the medial axes of a complex polygon with holes.";  //localizable text
            base.m_name = "MedialAxes_Gen";   //unique id, non-localizable (e.g. "MyCategory_ArcMapCommand")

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
            m_application = hook as IApplication;
            ESRI.ArcGIS.esriSystem.UID uid = new ESRI.ArcGIS.esriSystem.UIDClass();
            uid.Value = "AxialGenerator.AxGenExtension";
            ESRI.ArcGIS.esriSystem.IExtension extension = m_application.FindExtensionByCLSID(uid);
            // If the extension lookup fails, the cast leaves m_EConfig null and Enabled returns
            // false.
            m_EConfig = extension as ESRI.ArcGIS.esriSystem.IExtensionConfig;
        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            IMxDocument mxDoc = (IMxDocument)m_application.Document;
            IMap pMap = mxDoc.FocusMap;
            IActiveView pAct = pMap as IActiveView;
            ESRI.ArcGIS.esriSystem.IStatusBar pStatus = m_application.StatusBar;
            // DoEvents lets pending UI messages run before the long work starts.
            ComFun.setTool(m_application);
            Application.DoEvents();
            // Relies on Enabled, which only confirms that the selected item is a feature layer.
            // Further checks are left to ComFun.checkAxialFCls, and a failure ends the command
            // silently.
            IFeatureClass pOrigFcls = (mxDoc.SelectedItem as IFeatureLayer).FeatureClass;

            bool bCheck = ComFun.checkAxialFCls(pOrigFcls);
            if (!bCheck) return;

            double cellsize = 0;
            bool pass = true;
            // Supplies the line class plus the name, folder and cell size that the form starts
            // from.
            m_lineBuildingFCls = ComFun.checkBuildingFCls(pOrigFcls, out m_origName, out m_origPath, out cellsize, out pass);
            if (!pass)
            {
                pOrigFcls = null;
                ComFun.setTool(m_application);
                return;
            }

            

            // The form starts with the derived cell size and an output path of
            // <folder>\<name>Medial.shp, so a source named parcels gives parcelsMedial.shp. Its
            // cellsize and outFullFileName are read back after it closes, so any edits the user
            // makes take effect.
            frmSkeleton frm = new frmSkeleton();
            frm.Text = frm.Text + " - " + m_origName;
            frm.pSrcFeatCls = m_lineBuildingFCls;
            frm.outFullFileName = m_origPath + "\\" + m_origName+"Medial.shp";
            frm.cellsize = cellsize;
            frm.InitForm();
         
            frm.ShowDialog();
            // OkCancel false means the user did not confirm, so the temporary line class is
            // deleted before returning.
            if (!frm.OkCancel)
            {
                ComFun.delFCls(m_lineBuildingFCls);
                return;
            }
            
            System.Windows.Forms.Application.DoEvents();

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Timing starts after the dialog closes, so the reported time covers only the skeleton
            // work.
            DateTime startTime = DateTime.Now;
            
            
            // No tree or root node is passed because only the skeleton is needed. The status bar
            // is handed over, and false is passed where the bucket tool passes true.
            RayBucketFromVoronoi voronoi = new RayBucketFromVoronoi(m_lineBuildingFCls, null, null, frm.cellsize, pAct, pMap, pStatus);
            m_skelFCls = voronoi.SkeletonVoronoi(frm.cellsize, false, frm.outFullFileName);
            if (m_skelFCls == null)
            {
                ComFun.delFCls(m_lineBuildingFCls);
                return;
            }

            if (frm.add)
            {
                IFeatureLayer pNewFLayer = new FeatureLayerClass();
                pNewFLayer.FeatureClass = m_skelFCls;
                // The new layer takes the dataset name of the written skeleton.
                pNewFLayer.Name = (m_skelFCls as IDataset).Name;
                pMap.AddLayer(pNewFLayer);
            }

            ComFun.delFCls(m_lineBuildingFCls);

            Application.DoEvents();
            pAct.PartialRefresh(esriViewDrawPhase.esriViewGeography, null, null);
            // Seconds are shown as whole numbers through Convert.ToInt32, which rounds to the
            // nearest integer with ties to even, so 12.6 s shows as 13 and 2.5 s as 2.
            TimeSpan timespan = (DateTime.Now.Subtract(startTime));
            MessageBox.Show("Get " + m_skelFCls.FeatureCount(null) + " medial axes. Time lasted " +
                Convert.ToInt32(timespan.TotalSeconds).ToString() + " seconds.", "MedialAxesGen");
        }

        public override bool Enabled
        {
            get
            {
                // Enabled for any selected feature layer while the extension is on, with no
                // shape-type test.
                if (m_EConfig != null)
                {
                    if (m_EConfig.State == ESRI.ArcGIS.esriSystem.esriExtensionState.esriESEnabled)
                    {
                        IMxDocument mxDoc = (IMxDocument)m_application.Document;
                        object selItem = mxDoc.SelectedItem;
                        if (selItem is IFeatureLayer)
                            return true;
                    }
                }
                return false;
            }
        }
        #endregion
        #region Functions

        #endregion
    }
}
