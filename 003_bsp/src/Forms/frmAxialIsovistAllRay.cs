/*
 * Collects the settings for one AxialGenG run. The caller sets the public fields, calls Init to
 * fill the controls, shows the form and reads OkCancel and the fields afterwards. OK validates
 * cell size, insert points and ratio together and assigns nothing unless all three pass, so an
 * invalid entry keeps the form open and the old values in place.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;

namespace AxialGenerator
{
    /// <summary>
    /// Settings of AxialGenG: cell size, insert points, overlap ratio, search type (0 breadth-first, 1 depth-first, 2 global),
    /// animation, graphics, adding to the map and checking the data first.
    /// </summary>
    public partial class frmAxialIsovistAllRay : Form
    {
        public IFeatureClass pSrcFeatCls;
        public string outFullFileName;
        public double cellsize;
        public int insertPnt = 2;
        public double overRatio = 0.5;
        public int searchType = 0;
        public bool bAnimate = false;
        public bool bGraphciDraw = false;
        public bool bAddMap = true;
        public bool bChkData = true;
        public bool OkCancel = false;

        public frmAxialIsovistAllRay()
        {
            InitializeComponent();
            // The items are added in search-type order, so SelectedIndex equals searchType: 0, 1
            // or 2. Reordering them changes which search a stored value picks.
            cboSearch.Items.AddRange(new object[] { "Breadth-first", "Depth-first", "Global" });
        }

        public void Init()
        {
            txtCellSize.Text = cellsize.ToString();
            txtInsertPnt.Text = insertPnt.ToString();
            txtOverRatio.Text = overRatio.ToString();
            // A searchType outside 0 to 2 makes the combo box throw ArgumentOutOfRangeException.
            cboSearch.SelectedIndex = searchType;
            chkAnimate.Checked = bAnimate;
            chkGraphic.Checked = bGraphciDraw;
            chkAddMap.Checked = bAddMap;
            chkCheckData.Checked = bChkData;
            txtOutFile.Text = outFullFileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double cell, ratio; int insert;
            // The insert points must parse as a positive whole number, so "2.5" or "0" is
            // rejected. The ratio must lie above 0 and at most 1.
            if (!double.TryParse(txtCellSize.Text, out cell) || cell <= 0 || !int.TryParse(txtInsertPnt.Text, out insert) || insert <= 0
                || !double.TryParse(txtOverRatio.Text, out ratio) || ratio <= 0 || ratio > 1)
            {
                MessageBox.Show("Cell size and insert points must be positive, the ratio above 0 and at most 1.", Text);
                return;
            }
            cellsize = cell; insertPnt = insert; overRatio = ratio;
            // The search type is read straight from the combo box index.
            searchType = cboSearch.SelectedIndex;
            bAnimate = chkAnimate.Checked;
            bGraphciDraw = chkGraphic.Checked;
            bAddMap = chkAddMap.Checked;
            bChkData = chkCheckData.Checked;
            outFullFileName = txtOutFile.Text;
            // Only a successful OK sets OkCancel, so Cancel or closing the window leaves it false.
            OkCancel = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OkCancel = false;
            Close();
        }
    }
}
