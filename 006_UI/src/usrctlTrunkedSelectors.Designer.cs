namespace UI {
    public partial class usrctlTrunkedSelectors : XPAUserControlBase {

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases designer components, then always calls the base Dispose even if that throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Components is only disposed on an explicit Dispose, not from a finalizer.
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

        //NOTE: The following procedure is required by the Windows Form Designer
        //      It can be modified using the Windows Form Designer.  
        //      Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTrunkedSelectors));
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this._vaGroupBox = new System.Windows.Forms.GroupBox();
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_C = new UI.VoiceAnnunciationFileName();
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_B = new UI.VoiceAnnunciationFileName();
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_A = new UI.VoiceAnnunciationFileName();
            this.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED = new UI.fldComboField();
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED = new UI.fldComboField();
            this.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED = new UI.fldComboField();
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED = new UI.fldComboField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this._3wayFrame = new UI.fldFrame();
            this.DSDBM_3WAY_TRUNKED_VALUE_B = new UI.fldIdTrackerField();
            this.DSDBM_3WAY_TRUNKED_VALUE_C = new UI.fldIdTrackerField();
            this.DSDBM_3WAY_TRUNKED_VALUE_A = new UI.fldIdTrackerField();
            this._16wayFrame = new UI.fldFrame();
            this.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED = new UI.fldComboField();
            this.FldGridField1 = new UI.fldGridField();
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this._vaGroupBox.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this._3wayFrame.SuspendLayout();
            this._16wayFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this._vaGroupBox);
            this.TabPage1.Controls.Add(this.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED);
            this.TabPage1.Controls.Add(this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED);
            this.TabPage1.Controls.Add(this.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED);
            this.TabPage1.Controls.Add(this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // _vaGroupBox
            // 
            this._vaGroupBox.Controls.Add(this.DSDBM_3WAY_TRUNKED_VA_FILENAME_C);
            this._vaGroupBox.Controls.Add(this.DSDBM_3WAY_TRUNKED_VA_FILENAME_B);
            this._vaGroupBox.Controls.Add(this.DSDBM_3WAY_TRUNKED_VA_FILENAME_A);
            resources.ApplyResources(this._vaGroupBox, "_vaGroupBox");
            this._vaGroupBox.Name = "_vaGroupBox";
            this._vaGroupBox.TabStop = false;
            // 
            // DSDBM_3WAY_TRUNKED_VA_FILENAME_C
            // 
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_C.FileNameUiid = "DSDBM_3WAY_TRUNKED_VA_FILENAME_C";
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_C.LabelWidthFactor = 0.185D;
            resources.ApplyResources(this.DSDBM_3WAY_TRUNKED_VA_FILENAME_C, "DSDBM_3WAY_TRUNKED_VA_FILENAME_C");
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_C.Name = "DSDBM_3WAY_TRUNKED_VA_FILENAME_C";
            // 
            // DSDBM_3WAY_TRUNKED_VA_FILENAME_B
            // 
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_B.FileNameUiid = "DSDBM_3WAY_TRUNKED_VA_FILENAME_B";
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_B.LabelWidthFactor = 0.185D;
            resources.ApplyResources(this.DSDBM_3WAY_TRUNKED_VA_FILENAME_B, "DSDBM_3WAY_TRUNKED_VA_FILENAME_B");
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_B.Name = "DSDBM_3WAY_TRUNKED_VA_FILENAME_B";
            // 
            // DSDBM_3WAY_TRUNKED_VA_FILENAME_A
            // 
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_A.FileNameUiid = "DSDBM_3WAY_TRUNKED_VA_FILENAME_A";
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_A.LabelWidthFactor = 0.185D;
            resources.ApplyResources(this.DSDBM_3WAY_TRUNKED_VA_FILENAME_A, "DSDBM_3WAY_TRUNKED_VA_FILENAME_A");
            this.DSDBM_3WAY_TRUNKED_VA_FILENAME_A.Name = "DSDBM_3WAY_TRUNKED_VA_FILENAME_A";
            // 
            // DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED
            // 
            this.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED.ID = "DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED";
            this.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED.LabelWidthFactor = 0.45D;
            resources.ApplyResources(this.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED, "DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED");
            this.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED.Name = "DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED";
            // 
            // DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED
            // 
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED.ID = "DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED";
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED.LabelWidthFactor = 0.45D;
            resources.ApplyResources(this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED, "DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED");
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED.Name = "DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED";
            // 
            // DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED
            // 
            this.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED.AllowDrop = true;
            this.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED, "DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED");
            this.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED.ID = "DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED";
            this.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED.LabelWidthFactor = 0.45D;
            this.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED.Name = "DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED";
            // 
            // DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED
            // 
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED.AllowDrop = true;
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED, "DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED");
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED.ID = "DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED";
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED.LabelWidthFactor = 0.45D;
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED.Name = "DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this._3wayFrame);
            this.TabPage2.Controls.Add(this._16wayFrame);
            this.TabPage2.Controls.Add(this.fldPageNavigator1);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // _3wayFrame
            // 
            resources.ApplyResources(this._3wayFrame, "_3wayFrame");
            this._3wayFrame.Controls.Add(this.DSDBM_3WAY_TRUNKED_VALUE_B);
            this._3wayFrame.Controls.Add(this.DSDBM_3WAY_TRUNKED_VALUE_C);
            this._3wayFrame.Controls.Add(this.DSDBM_3WAY_TRUNKED_VALUE_A);
            this._3wayFrame.Name = "_3wayFrame";
            this._3wayFrame.TabStop = false;
            // 
            // DSDBM_3WAY_TRUNKED_VALUE_B
            // 
            this.DSDBM_3WAY_TRUNKED_VALUE_B.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_3WAY_TRUNKED_VALUE_B, "DSDBM_3WAY_TRUNKED_VALUE_B");
            this.DSDBM_3WAY_TRUNKED_VALUE_B.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_TRUNKED_VALUE_B.ID = "DSDBM_3WAY_TRUNKED_VALUE_B";
            this.DSDBM_3WAY_TRUNKED_VALUE_B.LabelWidthFactor = 0.35D;
            this.DSDBM_3WAY_TRUNKED_VALUE_B.Name = "DSDBM_3WAY_TRUNKED_VALUE_B";
            this.DSDBM_3WAY_TRUNKED_VALUE_B.NavigatorStream = 1;
            // 
            // DSDBM_3WAY_TRUNKED_VALUE_C
            // 
            this.DSDBM_3WAY_TRUNKED_VALUE_C.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_3WAY_TRUNKED_VALUE_C, "DSDBM_3WAY_TRUNKED_VALUE_C");
            this.DSDBM_3WAY_TRUNKED_VALUE_C.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_TRUNKED_VALUE_C.ID = "DSDBM_3WAY_TRUNKED_VALUE_C";
            this.DSDBM_3WAY_TRUNKED_VALUE_C.LabelWidthFactor = 0.35D;
            this.DSDBM_3WAY_TRUNKED_VALUE_C.Name = "DSDBM_3WAY_TRUNKED_VALUE_C";
            this.DSDBM_3WAY_TRUNKED_VALUE_C.NavigatorStream = 1;
            // 
            // DSDBM_3WAY_TRUNKED_VALUE_A
            // 
            this.DSDBM_3WAY_TRUNKED_VALUE_A.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_3WAY_TRUNKED_VALUE_A, "DSDBM_3WAY_TRUNKED_VALUE_A");
            this.DSDBM_3WAY_TRUNKED_VALUE_A.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_TRUNKED_VALUE_A.ID = "DSDBM_3WAY_TRUNKED_VALUE_A";
            this.DSDBM_3WAY_TRUNKED_VALUE_A.LabelWidthFactor = 0.35D;
            this.DSDBM_3WAY_TRUNKED_VALUE_A.Name = "DSDBM_3WAY_TRUNKED_VALUE_A";
            this.DSDBM_3WAY_TRUNKED_VALUE_A.NavigatorStream = 1;
            // 
            // _16wayFrame
            // 
            resources.ApplyResources(this._16wayFrame, "_16wayFrame");
            this._16wayFrame.Controls.Add(this.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED);
            this._16wayFrame.Controls.Add(this.FldGridField1);
            this._16wayFrame.Name = "_16wayFrame";
            this._16wayFrame.TabStop = false;
            // 
            // DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED
            // 
            resources.ApplyResources(this.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED, "DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED");
            this.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED.ID = "DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED";
            this.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED.LabelWidthFactor = 0.5D;
            this.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED.Name = "DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED";
            this.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED.NavigatorStream = 1;
            // 
            // FldGridField1
            // 
            this.FldGridField1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.FldGridField1, "FldGridField1");
            this.FldGridField1.ButtonAdd = false;
            this.FldGridField1.ButtonDelete = false;
            this.FldGridField1.ButtonRepeat = false;
            this.FldGridField1.Fields = "|DSDBM_16_WAY_POSITION_TRUNKED|1300|Text|0|1||0\r\n|DSDBM_16_WAY_OPTION_FILTER_TRUN" +
    "KED|0|ID Tracker|0|1||0\r\n|DSDBM_16_WAY_OPTION_TRUNKED|0|ID Tracker|0|1||0";
            this.FldGridField1.ID = "Trunked16WaySelector";
            this.FldGridField1.Name = "FldGridField1";
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
            // 
            // usrctlTrunkedSelectors
            // 
            this.Controls.Add(this.TabControl1);
            this.Name = "usrctlTrunkedSelectors";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this._vaGroupBox.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this._3wayFrame.ResumeLayout(false);
            this._16wayFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The TabControl holds two pages; the first holds the selector modes and announcement
        /// files, the second the per-network values.
        /// </summary>
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal fldComboField DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED;
        internal UI.fldComboField DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED;
        private fldComboField DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED;
        private fldComboField DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED;
        internal System.Windows.Forms.TabPage TabPage2;
        private fldFrame _3wayFrame;
        /// <summary>
        /// These fields share NavigatorStream 1 with the page navigator, so they follow its current
        /// network.
        /// </summary>
        private fldIdTrackerField DSDBM_3WAY_TRUNKED_VALUE_B;
        private fldIdTrackerField DSDBM_3WAY_TRUNKED_VALUE_C;
        private fldIdTrackerField DSDBM_3WAY_TRUNKED_VALUE_A;
        internal fldFrame _16wayFrame;
        internal fldComboField DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED;
        /// <summary>
        /// Grid rows come from its Fields string; add and delete buttons are off, so row count is
        /// fixed.
        /// </summary>
        internal fldGridField FldGridField1;
        private fldPageNavigator fldPageNavigator1;
        internal System.Windows.Forms.GroupBox _vaGroupBox;
        private UI.VoiceAnnunciationFileName DSDBM_3WAY_TRUNKED_VA_FILENAME_C;
        private UI.VoiceAnnunciationFileName DSDBM_3WAY_TRUNKED_VA_FILENAME_B;
        private UI.VoiceAnnunciationFileName DSDBM_3WAY_TRUNKED_VA_FILENAME_A;
    }
}
