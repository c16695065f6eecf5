namespace UI
{
	partial class ProgressInfo
	{
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button cmdCancel;
        public System.Windows.Forms.GroupBox Frame1;
        public System.Windows.Forms.ListView lvwInfo;
        public System.Windows.Forms.ProgressBar ProgressBar1;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Label lblRadioTier;
        public System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.ColumnHeader lvwInfo_Column2;
        private System.Windows.Forms.ColumnHeader lvwInfo_Column3;
        private System.Windows.Forms.ColumnHeader lvwInfo_Column4;
        private System.Windows.Forms.ColumnHeader lvwInfo_Column5;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusItemDetails;
        internal System.Windows.Forms.Label lblReadWriteProtection;
        private System.Windows.Forms.ColumnHeader _schemaNameColumn;
        private System.Windows.Forms.ColumnHeader lvwInfo_Column1;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusBaudRate;
        private System.Windows.Forms.ColumnHeader _serialNumberColumn;
        private System.Windows.Forms.ColumnHeader _radioNameColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressInfo));
            this.cmdCancel = new System.Windows.Forms.Button();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.lvwInfo = new System.Windows.Forms.ListView();
            this.lvwInfo_Column1 = new System.Windows.Forms.ColumnHeader();
            this.lvwInfo_Column2 = new System.Windows.Forms.ColumnHeader();
            this.lvwInfo_Column3 = new System.Windows.Forms.ColumnHeader();
            this.lvwInfo_Column4 = new System.Windows.Forms.ColumnHeader();
            this.lvwInfo_Column5 = new System.Windows.Forms.ColumnHeader();
            this._serialNumberColumn = new System.Windows.Forms.ColumnHeader();
            this._schemaNameColumn = new System.Windows.Forms.ColumnHeader();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblRadioTier = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusItemDetails = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusBaudRate = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblReadWriteProtection = new System.Windows.Forms.Label();
            this._radioNameColumn = new System.Windows.Forms.ColumnHeader();
            this.Frame1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // Frame1
            // 
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.lvwInfo);
            this.Frame1.Controls.Add(this.ProgressBar1);
            this.Frame1.Controls.Add(this.Label1);
            this.Frame1.Controls.Add(this.lblRadioTier);
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // lvwInfo
            // 
            resources.ApplyResources(this.lvwInfo, "lvwInfo");
            this.lvwInfo.BackColor = System.Drawing.SystemColors.Window;
            this.lvwInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvwInfo_Column1,
            this.lvwInfo_Column2,
            this.lvwInfo_Column3,
            this.lvwInfo_Column4,
            this.lvwInfo_Column5,
            this._serialNumberColumn,
            this._schemaNameColumn,
            this._radioNameColumn});
            this.lvwInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvwInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwInfo.HideSelection = false;
            this.lvwInfo.MultiSelect = false;
            this.lvwInfo.Name = "lvwInfo";
            this.lvwInfo.ShowItemToolTips = true;
            this.lvwInfo.UseCompatibleStateImageBehavior = false;
            this.lvwInfo.View = System.Windows.Forms.View.Details;
            // 
            // lvwInfo_Column1
            // 
            this.lvwInfo_Column1.Name = "lvwInfo_Column1";
            resources.ApplyResources(this.lvwInfo_Column1, "lvwInfo_Column1");
            // 
            // lvwInfo_Column2
            // 
            this.lvwInfo_Column2.Name = "lvwInfo_Column2";
            resources.ApplyResources(this.lvwInfo_Column2, "lvwInfo_Column2");
            // 
            // lvwInfo_Column3
            // 
            this.lvwInfo_Column3.Name = "lvwInfo_Column3";
            resources.ApplyResources(this.lvwInfo_Column3, "lvwInfo_Column3");
            // 
            // lvwInfo_Column4
            // 
            this.lvwInfo_Column4.Name = "lvwInfo_Column4";
            resources.ApplyResources(this.lvwInfo_Column4, "lvwInfo_Column4");
            // 
            // lvwInfo_Column5
            // 
            this.lvwInfo_Column5.Name = "lvwInfo_Column5";
            resources.ApplyResources(this.lvwInfo_Column5, "lvwInfo_Column5");
            // 
            // _serialNumberColumn
            // 
            resources.ApplyResources(this._serialNumberColumn, "_serialNumberColumn");
            // 
            // _schemaNameColumn
            // 
            resources.ApplyResources(this._schemaNameColumn, "_schemaNameColumn");
            // 
            // ProgressBar1
            // 
            resources.ApplyResources(this.ProgressBar1, "ProgressBar1");
            this.ProgressBar1.Name = "ProgressBar1";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // lblRadioTier
            // 
            this.lblRadioTier.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblRadioTier, "lblRadioTier");
            this.lblRadioTier.Name = "lblRadioTier";
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripStatusItemDetails,
            this.ToolStripStatusBaudRate});
            resources.ApplyResources(this.StatusStrip1, "StatusStrip1");
            this.StatusStrip1.Name = "StatusStrip1";
            // 
            // ToolStripStatusItemDetails
            // 
            this.ToolStripStatusItemDetails.Name = "ToolStripStatusItemDetails";
            resources.ApplyResources(this.ToolStripStatusItemDetails, "ToolStripStatusItemDetails");
            this.ToolStripStatusItemDetails.Spring = true;
            // 
            // ToolStripStatusBaudRate
            // 
            this.ToolStripStatusBaudRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ToolStripStatusBaudRate.Name = "ToolStripStatusBaudRate";
            resources.ApplyResources(this.ToolStripStatusBaudRate, "ToolStripStatusBaudRate");
            // 
            // lblReadWriteProtection
            // 
            resources.ApplyResources(this.lblReadWriteProtection, "lblReadWriteProtection");
            this.lblReadWriteProtection.Name = "lblReadWriteProtection";
            // 
            // _radioNameColumn
            // 
            resources.ApplyResources(this._radioNameColumn, "_radioNameColumn");
            // 
            // ProgressInfo
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblReadWriteProtection);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.cmdOK);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProgressInfo_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Closed);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Frame1.ResumeLayout(false);
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
