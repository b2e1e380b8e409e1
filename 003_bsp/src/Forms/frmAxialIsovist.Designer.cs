namespace AxialGenerator
{
    partial class frmAxialIsovist
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblCellSize = new System.Windows.Forms.Label();
            this.txtCellSize = new System.Windows.Forms.TextBox();
            this.lblStep = new System.Windows.Forms.Label();
            this.txtStep = new System.Windows.Forms.TextBox();
            this.lblAngle = new System.Windows.Forms.Label();
            this.txtAngle = new System.Windows.Forms.TextBox();
            this.lblOverRatio = new System.Windows.Forms.Label();
            this.txtOverRatio = new System.Windows.Forms.TextBox();
            this.chkAnimate = new System.Windows.Forms.CheckBox();
            this.chkAddMap = new System.Windows.Forms.CheckBox();
            this.lblOutFile = new System.Windows.Forms.Label();
            this.txtOutFile = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCellSize
            // 
            this.lblCellSize.AutoSize = true;
            this.lblCellSize.Location = new System.Drawing.Point(12, 15);
            this.lblCellSize.Name = "lblCellSize";
            this.lblCellSize.Text = "Cell size:";
            // 
            // txtCellSize
            // 
            this.txtCellSize.Location = new System.Drawing.Point(130, 12);
            this.txtCellSize.Name = "txtCellSize";
            this.txtCellSize.Size = new System.Drawing.Size(100, 20);
            this.txtCellSize.TabIndex = 0;
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Location = new System.Drawing.Point(12, 41);
            this.lblStep.Name = "lblStep";
            this.lblStep.Text = "Isovist step:";
            // 
            // txtStep
            // 
            this.txtStep.Location = new System.Drawing.Point(130, 38);
            this.txtStep.Name = "txtStep";
            this.txtStep.Size = new System.Drawing.Size(100, 20);
            this.txtStep.TabIndex = 1;
            // 
            // lblAngle
            // 
            this.lblAngle.AutoSize = true;
            this.lblAngle.Location = new System.Drawing.Point(12, 67);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Text = "Limit angle (degrees):";
            // 
            // txtAngle
            // 
            this.txtAngle.Location = new System.Drawing.Point(130, 64);
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new System.Drawing.Size(100, 20);
            this.txtAngle.TabIndex = 2;
            // 
            // lblOverRatio
            // 
            this.lblOverRatio.AutoSize = true;
            this.lblOverRatio.Location = new System.Drawing.Point(12, 93);
            this.lblOverRatio.Name = "lblOverRatio";
            this.lblOverRatio.Text = "Overlap ratio:";
            // 
            // txtOverRatio
            // 
            this.txtOverRatio.Location = new System.Drawing.Point(130, 90);
            this.txtOverRatio.Name = "txtOverRatio";
            this.txtOverRatio.Size = new System.Drawing.Size(100, 20);
            this.txtOverRatio.TabIndex = 3;
            // 
            // chkAnimate
            // 
            this.chkAnimate.AutoSize = true;
            this.chkAnimate.Location = new System.Drawing.Point(130, 116);
            this.chkAnimate.Name = "chkAnimate";
            this.chkAnimate.TabIndex = 4;
            this.chkAnimate.Text = "Animate";
            // 
            // chkAddMap
            // 
            this.chkAddMap.AutoSize = true;
            this.chkAddMap.Location = new System.Drawing.Point(130, 142);
            this.chkAddMap.Name = "chkAddMap";
            this.chkAddMap.TabIndex = 5;
            this.chkAddMap.Text = "Write the axial lines and add them to the map";
            // 
            // lblOutFile
            // 
            this.lblOutFile.AutoSize = true;
            this.lblOutFile.Location = new System.Drawing.Point(12, 171);
            this.lblOutFile.Name = "lblOutFile";
            this.lblOutFile.Text = "Output shapefile:";
            // 
            // txtOutFile
            // 
            this.txtOutFile.Location = new System.Drawing.Point(130, 168);
            this.txtOutFile.Name = "txtOutFile";
            this.txtOutFile.Size = new System.Drawing.Size(260, 20);
            this.txtOutFile.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(240, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(321, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAxialIsovist
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 235);
            this.Controls.Add(this.lblCellSize);
            this.Controls.Add(this.txtCellSize);
            this.Controls.Add(this.lblStep);
            this.Controls.Add(this.txtStep);
            this.Controls.Add(this.lblAngle);
            this.Controls.Add(this.txtAngle);
            this.Controls.Add(this.lblOverRatio);
            this.Controls.Add(this.txtOverRatio);
            this.Controls.Add(this.chkAnimate);
            this.Controls.Add(this.chkAddMap);
            this.Controls.Add(this.lblOutFile);
            this.Controls.Add(this.txtOutFile);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAxialIsovist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AxialGenL";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCellSize;
        private System.Windows.Forms.TextBox txtCellSize;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.TextBox txtStep;
        private System.Windows.Forms.Label lblAngle;
        private System.Windows.Forms.TextBox txtAngle;
        private System.Windows.Forms.Label lblOverRatio;
        private System.Windows.Forms.TextBox txtOverRatio;
        private System.Windows.Forms.CheckBox chkAnimate;
        private System.Windows.Forms.CheckBox chkAddMap;
        private System.Windows.Forms.Label lblOutFile;
        private System.Windows.Forms.TextBox txtOutFile;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
