namespace AxialGenerator
{
    partial class frmAxialIsovistAllRay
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
            this.lblInsertPnt = new System.Windows.Forms.Label();
            this.txtInsertPnt = new System.Windows.Forms.TextBox();
            this.lblOverRatio = new System.Windows.Forms.Label();
            this.txtOverRatio = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.cboSearch = new System.Windows.Forms.ComboBox();
            this.chkAnimate = new System.Windows.Forms.CheckBox();
            this.chkGraphic = new System.Windows.Forms.CheckBox();
            this.chkAddMap = new System.Windows.Forms.CheckBox();
            this.chkCheckData = new System.Windows.Forms.CheckBox();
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
            // lblInsertPnt
            // 
            this.lblInsertPnt.AutoSize = true;
            this.lblInsertPnt.Location = new System.Drawing.Point(12, 41);
            this.lblInsertPnt.Name = "lblInsertPnt";
            this.lblInsertPnt.Text = "Insert points:";
            // 
            // txtInsertPnt
            // 
            this.txtInsertPnt.Location = new System.Drawing.Point(130, 38);
            this.txtInsertPnt.Name = "txtInsertPnt";
            this.txtInsertPnt.Size = new System.Drawing.Size(100, 20);
            this.txtInsertPnt.TabIndex = 1;
            // 
            // lblOverRatio
            // 
            this.lblOverRatio.AutoSize = true;
            this.lblOverRatio.Location = new System.Drawing.Point(12, 67);
            this.lblOverRatio.Name = "lblOverRatio";
            this.lblOverRatio.Text = "Overlap ratio:";
            // 
            // txtOverRatio
            // 
            this.txtOverRatio.Location = new System.Drawing.Point(130, 64);
            this.txtOverRatio.Name = "txtOverRatio";
            this.txtOverRatio.Size = new System.Drawing.Size(100, 20);
            this.txtOverRatio.TabIndex = 2;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(12, 93);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search type:";
            // 
            // cboSearch
            // 
            this.cboSearch.Location = new System.Drawing.Point(130, 90);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Size = new System.Drawing.Size(260, 20);
            this.cboSearch.TabIndex = 3;
            this.cboSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chkAnimate
            // 
            this.chkAnimate.AutoSize = true;
            this.chkAnimate.Location = new System.Drawing.Point(130, 116);
            this.chkAnimate.Name = "chkAnimate";
            this.chkAnimate.TabIndex = 4;
            this.chkAnimate.Text = "Animate";
            // 
            // chkGraphic
            // 
            this.chkGraphic.AutoSize = true;
            this.chkGraphic.Location = new System.Drawing.Point(130, 142);
            this.chkGraphic.Name = "chkGraphic";
            this.chkGraphic.TabIndex = 5;
            this.chkGraphic.Text = "Draw the axial lines as graphics";
            // 
            // chkAddMap
            // 
            this.chkAddMap.AutoSize = true;
            this.chkAddMap.Location = new System.Drawing.Point(130, 168);
            this.chkAddMap.Name = "chkAddMap";
            this.chkAddMap.TabIndex = 6;
            this.chkAddMap.Text = "Write the axial lines and add them to the map";
            // 
            // chkCheckData
            // 
            this.chkCheckData.AutoSize = true;
            this.chkCheckData.Location = new System.Drawing.Point(130, 194);
            this.chkCheckData.Name = "chkCheckData";
            this.chkCheckData.TabIndex = 7;
            this.chkCheckData.Text = "Check the data first";
            // 
            // lblOutFile
            // 
            this.lblOutFile.AutoSize = true;
            this.lblOutFile.Location = new System.Drawing.Point(12, 223);
            this.lblOutFile.Name = "lblOutFile";
            this.lblOutFile.Text = "Output shapefile:";
            // 
            // txtOutFile
            // 
            this.txtOutFile.Location = new System.Drawing.Point(130, 220);
            this.txtOutFile.Name = "txtOutFile";
            this.txtOutFile.Size = new System.Drawing.Size(260, 20);
            this.txtOutFile.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(240, 252);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(321, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAxialIsovistAllRay
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 287);
            this.Controls.Add(this.lblCellSize);
            this.Controls.Add(this.txtCellSize);
            this.Controls.Add(this.lblInsertPnt);
            this.Controls.Add(this.txtInsertPnt);
            this.Controls.Add(this.lblOverRatio);
            this.Controls.Add(this.txtOverRatio);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.cboSearch);
            this.Controls.Add(this.chkAnimate);
            this.Controls.Add(this.chkGraphic);
            this.Controls.Add(this.chkAddMap);
            this.Controls.Add(this.chkCheckData);
            this.Controls.Add(this.lblOutFile);
            this.Controls.Add(this.txtOutFile);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAxialIsovistAllRay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AxialGenG";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCellSize;
        private System.Windows.Forms.TextBox txtCellSize;
        private System.Windows.Forms.Label lblInsertPnt;
        private System.Windows.Forms.TextBox txtInsertPnt;
        private System.Windows.Forms.Label lblOverRatio;
        private System.Windows.Forms.TextBox txtOverRatio;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.ComboBox cboSearch;
        private System.Windows.Forms.CheckBox chkAnimate;
        private System.Windows.Forms.CheckBox chkGraphic;
        private System.Windows.Forms.CheckBox chkAddMap;
        private System.Windows.Forms.CheckBox chkCheckData;
        private System.Windows.Forms.Label lblOutFile;
        private System.Windows.Forms.TextBox txtOutFile;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
