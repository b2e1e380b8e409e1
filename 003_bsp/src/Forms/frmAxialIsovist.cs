/*
 * Collects the settings for one AxialGenL run. The caller sets the public fields, calls Init to
 * copy them into the controls, shows the form and then reads OkCancel and the fields back. OK
 * checks all four numbers before assigning any of them, so one bad entry leaves every field
 * unchanged and keeps the form open.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

namespace AxialGenerator
{
    /// <summary>
    /// Settings of AxialGenL: cell size of the skeleton, isovist step along a line, limit angle (degrees),
    /// overlap ratio, animation, and whether to write the axial lines and add them to the map.
    /// </summary>
    public partial class frmAxialIsovist : Form
    {
        public IFeatureClass pSrcFeatCls;
        public IMap m_Map;
        public string outFullFileName;
        public double cellsize;
        public double isovistStep;
        public double limitAngle = 30;
        public double overRatio = 0.5;
        public bool bAnimate = false;
        public bool bAddMap = true;
        public bool OkCancel = false;

        public frmAxialIsovist()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // A step of zero or less defaults to ten cells. For example, cellsize 2 gives a step
            // of 20.
            if (isovistStep <= 0) isovistStep = cellsize * 10;
            txtCellSize.Text = cellsize.ToString();
            txtStep.Text = isovistStep.ToString();
            txtAngle.Text = limitAngle.ToString();
            txtOverRatio.Text = overRatio.ToString();
            chkAnimate.Checked = bAnimate;
            chkAddMap.Checked = bAddMap;
            txtOutFile.Text = outFullFileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double cell, step, angle, ratio;
            // Accepted ranges are: cell size above 0, step above 0, angle from 0 to 90 inclusive,
            // and ratio above 0 up to and including 1. TryParse uses the current culture's number
            // format.
            if (!double.TryParse(txtCellSize.Text, out cell) || cell <= 0 || !double.TryParse(txtStep.Text, out step) || step <= 0
                || !double.TryParse(txtAngle.Text, out angle) || angle < 0 || angle > 90
                || !double.TryParse(txtOverRatio.Text, out ratio) || ratio <= 0 || ratio > 1)
            {
                MessageBox.Show("Cell size and step must be positive, the angle between 0 and 90 degrees, the ratio above 0 and at most 1.", Text);
                return;
            }
            cellsize = cell; isovistStep = step; limitAngle = angle; overRatio = ratio;
            bAnimate = chkAnimate.Checked;
            bAddMap = chkAddMap.Checked;
            // The output path is taken as typed, with no check.
            outFullFileName = txtOutFile.Text;
            // OkCancel is set only here, so closing the window any other way leaves it false.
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
