/*
 * Lets the user pick a polyline layer of the map that has both a FromObjID and a ToObjID field.
 * For each feature of that layer, it draws the polygon m_rayBucket returns for the line, plus the
 * line itself, as graphics in the active view. Init must run before the form is used: it stores
 * the bucket source, map and view, and fills the combo box with the names of qualifying layers.
 * selectedLayer turns the chosen name back into a layer. ShowBuckets walks its features and
 * reports how many buckets it drew, and Clear deletes every element of the view's graphics
 * container.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace AxialGenerator
{
    /// <summary>
    /// Explores the buckets of axial lines: choose an axial-line layer of the map (with FromObjID and ToObjID)
    /// and its buckets are drawn as graphics, each with its line.
    /// </summary>
    public partial class frmBucketLink : Form
    {
        /// <summary>
        /// Supplies the bucket polygon of each line through getRayBucket2; only Init sets it.
        /// </summary>
        private RayBucketFromVoronoi m_rayBucket;
        private IMap m_map;
        private IActiveView m_act;

        public frmBucketLink()
        {
            InitializeComponent();
        }

        public void Init(RayBucketFromVoronoi rayBucket, IMap pMap, IActiveView pAct)
        {
            m_rayBucket = rayBucket;
            m_map = pMap;
            m_act = pAct;
            cboLayer.Items.Clear();
            for (int i = 0; i < m_map.LayerCount; i++)
            {
                IFeatureLayer pFLyr = m_map.get_Layer(i) as IFeatureLayer;
                // Layers lacking either field are left out because ShowBuckets reads both fields
                // from every feature of the chosen layer.
                if (pFLyr != null && pFLyr.FeatureClass.ShapeType == esriGeometryType.esriGeometryPolyline
                    && pFLyr.FeatureClass.Fields.FindField("FromObjID") >= 0 && pFLyr.FeatureClass.Fields.FindField("ToObjID") >= 0)
                    cboLayer.Items.Add(pFLyr.Name);
            }
            // With no qualifying layer nothing is selected, so selectedLayer finds no match and
            // ShowBuckets returns 0 without drawing.
            if (cboLayer.Items.Count > 0) cboLayer.SelectedIndex = 0;
        }

        private IFeatureLayer selectedLayer()
        {
            for (int i = 0; i < m_map.LayerCount; i++)
            {
                IFeatureLayer pFLyr = m_map.get_Layer(i) as IFeatureLayer;
                // Matches on the name alone, so when names are duplicated the first matching layer
                // in map order is used.
                if (pFLyr != null && pFLyr.Name == (string)cboLayer.SelectedItem) return pFLyr;
            }
            return null;
        }

        /// <summary>Draws the bucket of each axial line of the chosen layer; returns their count.</summary>
        public int ShowBuckets()
        {
            IFeatureLayer pFLyr = selectedLayer();
            if (pFLyr == null) return 0;
            IFeatureClass pFCls = pFLyr.FeatureClass;
            int fromIndex = pFCls.Fields.FindField("FromObjID"), toIndex = pFCls.Fields.FindField("ToObjID");
            int nCount = 0;
            IFeatureCursor pCursor = pFCls.Search(null, false);
            IFeature pFeat = pCursor.NextFeature();
            while (pFeat != null)
            {
                IPolyline pLn = pFeat.ShapeCopy as IPolyline;
                // The line's two end points and its OID make up the bspExtLine; the polyline and
                // both ObjID values are then attached before it goes to getRayBucket2.
                bspExtLine extLine = new bspExtLine(new bspPoint2(pLn.FromPoint.X, pLn.FromPoint.Y), new bspPoint2(pLn.ToPoint.X, pLn.ToPoint.Y), pFeat.OID);
                extLine.esriRayLine = pLn;
                // A null field value arrives as DBNull, which Convert.ToInt32 cannot convert, so
                // such a feature throws and ends the loop.
                extLine.fromObjID = Convert.ToInt32(pFeat.get_Value(fromIndex));
                extLine.toObjID = Convert.ToInt32(pFeat.get_Value(toIndex));
                IPolygon pBucket = m_rayBucket.getRayBucket2(extLine);
                // Lines without a bucket are still drawn but not counted; for example, 10 lines of
                // which 7 have a bucket give the label Buckets: 7.
                if (pBucket != null)
                {
                    ComFun.drawPolygon(m_act, pBucket);
                    nCount++;
                }
                ComFun.drawPolyline(m_act, pLn);
                pFeat = pCursor.NextFeature();
            }
            // One refresh of the graphics phase after the loop shows all the elements drawn inside
            // it.
            m_act.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);
            lblCount.Text = "Buckets: " + nCount.ToString();
            return nCount;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ShowBuckets();
            Cursor = Cursors.Default;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            (m_act as IGraphicsContainer).DeleteAllElements();
            m_act.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);
            lblCount.Text = "Buckets: 0";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
