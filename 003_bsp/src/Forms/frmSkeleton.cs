/*
 * Dialog for the MedialAxesGen settings, which it keeps in public fields. The caller sets
 * cellsize, outFullFileName and add, then calls InitForm to copy them into the controls and shows
 * the form. Afterwards it reads the fields back, relying on them only when OkCancel is true.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;

namespace AxialGenerator
{
    /// <summary>
    /// Settings of MedialAxesGen: the cell size of the raster Voronoi regions, the output shapefile, and whether to add it to the map.
    /// </summary>
    public partial class frmSkeleton : Form
    {
        public IFeatureClass pSrcFeatCls;
        public string outFullFileName;
        public double cellsize;
        public bool add = true;
        public bool OkCancel = false;

        public frmSkeleton()
        {
            InitializeComponent();
        }

        public void InitForm()
        {
            txtCellSize.Text = cellsize.ToString();
            txtOutFile.Text = outFullFileName;
            chkAdd.Checked = add;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double value;
            // Zero, a negative number or text that does not parse shows a message and keeps the
            // dialog open with every field unchanged.
            if (!double.TryParse(txtCellSize.Text, out value) || value <= 0)
            {
                MessageBox.Show("The cell size must be a positive number.", Text);
                return;
            }
            cellsize = value;
            outFullFileName = txtOutFile.Text;
            add = chkAdd.Checked;
            // Set only after the cell size passed the check, so a true OkCancel always comes with
            // a positive cellsize.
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
