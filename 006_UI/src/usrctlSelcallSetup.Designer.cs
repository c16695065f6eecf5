namespace UI
{
    partial class usrctlSelcallSetup
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlSelcallSetup));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fldGridField1 = new UI.fldGridField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame2 = new UI.fldFrame();
            this.fldUpdateCurrent = new UI.fldCheckboxField();
            this.fldUseLabels = new UI.fldCheckboxField();
            this.fldTextField9 = new UI.fldTextField();
            this.fldCheckboxField6 = new UI.fldCheckboxField();
            this.fldCheckboxField5 = new UI.fldCheckboxField();
            this.fldCheckboxField4 = new UI.fldCheckboxField();
            this.fldCheckboxField3 = new UI.fldCheckboxField();
            this.fldCheckboxField2 = new UI.fldCheckboxField();
            this.fldCheckboxField1 = new UI.fldCheckboxField();
            this.chkMonFixedFormat_t9k = new UI.fldCheckboxField();
            this.fldTextField1 = new UI.fldTextField();
            this.fldTextField2 = new UI.fldTextField();
            this.fldTextField3 = new UI.fldTextField();
            this.fldTextField4 = new UI.fldTextField();
            this.fldTextField5 = new UI.fldTextField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldTextField10 = new UI.fldTextField();
            this.fldTextField8 = new UI.fldTextField();
            this.fldTextField7 = new UI.fldTextField();
            this.fldTextField6 = new UI.fldTextField();
            this.fldCheckboxField8 = new UI.fldCheckboxField();
            this.fldCheckboxField7 = new UI.fldCheckboxField();
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.tabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.TabPage0);
            this.tabControl.Controls.Add(this.TabPage1);
            this.tabControl.Controls.Add(this.TabPage2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fldGridField1);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = false;
            this.fldGridField1.ButtonDelete = false;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.CopyAllSupported = true;
            this.fldGridField1.Fields = "|SignalSystemId_t9k|500   |Text|-1||TxFormat_t9k|1500  |Text|0||RxFormat_t9k|1500  |" +
    "Text|0||RxDecodeSeq1_t9k|1500  |Text|0||RxDecodeSeq2_t9k|1500  |Text|0||RMRBurst_t9" +
    "k|0     |Text|0|";
            this.fldGridField1.ID = "Selcall9000";
            this.fldGridField1.Name = "fldGridField1";
            // 
            // TabPage1
            //
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldFrame2);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.fldUpdateCurrent);
            this.fldFrame2.Controls.Add(this.fldUseLabels);
            this.fldFrame2.Controls.Add(this.fldTextField9);
            this.fldFrame2.Controls.Add(this.fldCheckboxField6);
            this.fldFrame2.Controls.Add(this.fldCheckboxField5);
            this.fldFrame2.Controls.Add(this.fldCheckboxField4);
            this.fldFrame2.Controls.Add(this.fldCheckboxField3);
            this.fldFrame2.Controls.Add(this.fldCheckboxField2);
            this.fldFrame2.Controls.Add(this.fldCheckboxField1);
            this.fldFrame2.Controls.Add(this.chkMonFixedFormat_t9k);
            this.fldFrame2.Controls.Add(this.fldTextField1);
            this.fldFrame2.Controls.Add(this.fldTextField2);
            this.fldFrame2.Controls.Add(this.fldTextField3);
            this.fldFrame2.Controls.Add(this.fldTextField4);
            this.fldFrame2.Controls.Add(this.fldTextField5);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // fldUpdateCurrent
            //
            this.fldUpdateCurrent.AllowDrop = true;
            this.fldUpdateCurrent.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldUpdateCurrent, "fldUpdateCurrent");
            this.fldUpdateCurrent.ID = "DSDBM_SELCALL_UPDATE_STATUS_ON_CALL_SETUP";
            this.fldUpdateCurrent.LabelWidthFactor = .9D;
            this.fldUpdateCurrent.Name = "fldUpdateCurrent";
            this.fldUpdateCurrent.NavigatorStream = 1;
            this.fldUpdateCurrent.Value = 0;
            // 
            // fldUseLabels
            //
            this.fldUseLabels.AllowDrop = true;
            this.fldUseLabels.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldUseLabels, "fldUseLabels");
            this.fldUseLabels.ID = "DSDBM_SELCALL_USE_STATUS_LABELS";
            this.fldUseLabels.LabelWidthFactor = .9D;
            this.fldUseLabels.Name = "fldUseLabels";
            this.fldUseLabels.NavigatorStream = 1;
            this.fldUseLabels.Value = 0;
            // 
            // fldTextField9
            // 
            this.fldTextField9.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField9, "fldTextField9");
			this.fldTextField9.ID = "DigOutControlStatusCallDelay";
			this.fldTextField9.LabelWidthFactor = .85D;
			this.fldTextField9.Name = "fldTextField9";
			this.fldTextField9.NavigatorStream = 1;
			this.fldTextField9.ReadOnly = false;
            //
            // fldCheckboxField6
            // 
            this.fldCheckboxField6.AllowDrop = true;
            this.fldCheckboxField6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField6, "fldCheckboxField6");
			this.fldCheckboxField6.ID = "AlertDigOutControlStatus";
			this.fldCheckboxField6.LabelWidthFactor = .85D;
			this.fldCheckboxField6.Name = "fldCheckboxField6";
			this.fldCheckboxField6.NavigatorStream = 1;
			this.fldCheckboxField6.Value = 0;
            // 
            // fldCheckboxField5
            // 
            this.fldCheckboxField5.AllowDrop = true;
            this.fldCheckboxField5.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField5, "fldCheckboxField5");
			this.fldCheckboxField5.ID = "RptBurstSuppressOnBusy_t9k";
			this.fldCheckboxField5.LabelWidthFactor = .85D;
			this.fldCheckboxField5.Name = "fldCheckboxField5";
			this.fldCheckboxField5.NavigatorStream = 1;
			this.fldCheckboxField5.Value = 0;
            // 
            // fldCheckboxField4
            // 
            this.fldCheckboxField4.AllowDrop = true;
            this.fldCheckboxField4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField4, "fldCheckboxField4");
			this.fldCheckboxField4.ID = "InvalidCallReset_t9k";
			this.fldCheckboxField4.LabelWidthFactor = .85D;
			this.fldCheckboxField4.Name = "fldCheckboxField4";
			this.fldCheckboxField4.NavigatorStream = 1;
			this.fldCheckboxField4.Value = 0;
            // 
            // fldCheckboxField3
            // 
            this.fldCheckboxField3.AllowDrop = true;
            this.fldCheckboxField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField3, "fldCheckboxField3");
			this.fldCheckboxField3.ID = "CToneReset_t9k";
			this.fldCheckboxField3.LabelWidthFactor = .85D;
			this.fldCheckboxField3.Name = "fldCheckboxField3";
			this.fldCheckboxField3.NavigatorStream = 1;
			this.fldCheckboxField3.Value = 0;
            // 
            // fldCheckboxField2
            // 
            this.fldCheckboxField2.AllowDrop = true;
            this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
			this.fldCheckboxField2.ID = "ThirdToneReset_t9k";
			this.fldCheckboxField2.LabelWidthFactor = .85D;
			this.fldCheckboxField2.Name = "fldCheckboxField2";
			this.fldCheckboxField2.NavigatorStream = 1;
			this.fldCheckboxField2.Value = 0;
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
			this.fldCheckboxField1.ID = "SubSeqEnabled_t9k";
			this.fldCheckboxField1.LabelWidthFactor = .85D;
			this.fldCheckboxField1.Name = "fldCheckboxField1";
			this.fldCheckboxField1.NavigatorStream = 1;
			this.fldCheckboxField1.Value = 0;
            // 
            // chkMonFixedFormat_t9k
            // 
            this.chkMonFixedFormat_t9k.AllowDrop = true;
            this.chkMonFixedFormat_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkMonFixedFormat_t9k, "chkMonFixedFormat_t9k");
			this.chkMonFixedFormat_t9k.ID = "MonFixedFormat_t9k";
			this.chkMonFixedFormat_t9k.LabelWidthFactor = .85D;
			this.chkMonFixedFormat_t9k.Name = "chkMonFixedFormat_t9k";
			this.chkMonFixedFormat_t9k.NavigatorStream = 1;
			this.chkMonFixedFormat_t9k.Value = 0;
            // 
            // fldTextField1
            // 
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField1, "fldTextField1");
			this.fldTextField1.ID = "TxFormat_t9k";
			this.fldTextField1.LabelWidthFactor = .5D;
			this.fldTextField1.Name = "fldTextField1";
			this.fldTextField1.NavigatorStream = 1;
			this.fldTextField1.ReadOnly = false;
            // 
            // fldTextField2
            // 
            this.fldTextField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField2, "fldTextField2");
			this.fldTextField2.ID = "RxFormat_t9k";
			this.fldTextField2.LabelWidthFactor = .5D;
			this.fldTextField2.Name = "fldTextField2";
			this.fldTextField2.NavigatorStream = 1;
			this.fldTextField2.ReadOnly = false;
            // 
            // fldTextField3
            // 
            this.fldTextField3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField3, "fldTextField3");
			this.fldTextField3.ID = "RxDecodeSeq1_t9k";
			this.fldTextField3.LabelWidthFactor = .5D;
			this.fldTextField3.Name = "fldTextField3";
			this.fldTextField3.NavigatorStream = 1;
			this.fldTextField3.ReadOnly = false;
            // 
            // fldTextField4
            // 
            this.fldTextField4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField4, "fldTextField4");
			this.fldTextField4.ID = "RxDecodeSeq2_t9k";
			this.fldTextField4.LabelWidthFactor = .5D;
			this.fldTextField4.Name = "fldTextField4";
			this.fldTextField4.NavigatorStream = 1;
			this.fldTextField4.ReadOnly = false;
            // 
            // fldTextField5
            // 
            this.fldTextField5.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField5, "fldTextField5");
			this.fldTextField5.ID = "RMRBurst_t9k";
			this.fldTextField5.LabelWidthFactor = .5D;
			this.fldTextField5.Name = "fldTextField5";
			this.fldTextField5.NavigatorStream = 1;
			this.fldTextField5.ReadOnly = false;
            //
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldTextField10);
            this.TabPage2.Controls.Add(this.fldTextField8);
            this.TabPage2.Controls.Add(this.fldTextField7);
            this.TabPage2.Controls.Add(this.fldTextField6);
            this.TabPage2.Controls.Add(this.fldCheckboxField8);
            this.TabPage2.Controls.Add(this.fldCheckboxField7);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fldTextField10
            // 
            this.fldTextField10.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField10, "fldTextField10");
			this.fldTextField10.ID = "DSDBM_SELCALL_DIALLING_STATUS_BURST";
			this.fldTextField10.LabelWidthFactor = .5D;
			this.fldTextField10.Name = "fldTextField10";
			this.fldTextField10.NavigatorStream = 1;
			this.fldTextField10.ReadOnly = false;
            // 
            // fldTextField8
            // 
            this.fldTextField8.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField8, "fldTextField8");
			this.fldTextField8.ID = "DSDBM_SELCALL_DIALLING_TX_CALL_BURST";
			this.fldTextField8.LabelWidthFactor = .5D;
			this.fldTextField8.Name = "fldTextField8";
			this.fldTextField8.NavigatorStream = 1;
			this.fldTextField8.ReadOnly = false;
            // 
            // fldTextField7
            // 
            this.fldTextField7.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField7, "fldTextField7");
			this.fldTextField7.ID = "DSDBM_SELCALL_DIALLING_CALLER_ID_BURST";
			this.fldTextField7.LabelWidthFactor = .5D;
			this.fldTextField7.Name = "fldTextField7";
			this.fldTextField7.NavigatorStream = 1;
			this.fldTextField7.ReadOnly = false;
            // 
            // fldTextField6
            // 
            this.fldTextField6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField6, "fldTextField6");
            this.fldTextField6.ID = "DSDBM_SELCALL_DIALLING_REPEATER_BURST";
            this.fldTextField6.LabelWidthFactor = .5D;
            this.fldTextField6.Name = "fldTextField6";
            this.fldTextField6.NavigatorStream = 1;
            this.fldTextField6.ReadOnly = false;
            // 
            // fldCheckboxField8
            //
            this.fldCheckboxField8.AllowDrop = true;
            this.fldCheckboxField8.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField8, "fldCheckboxField8");
            this.fldCheckboxField8.ID = "DSDBM_SELCALL_GROUP_CALL_DIALLING_ENABLED";
            this.fldCheckboxField8.LabelWidthFactor = .9D;
            this.fldCheckboxField8.Name = "fldCheckboxField8";
            this.fldCheckboxField8.NavigatorStream = 1;
            this.fldCheckboxField8.Value = 0;
            // 
            // fldCheckboxField7
            //
            this.fldCheckboxField7.AllowDrop = true;
            this.fldCheckboxField7.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField7, "fldCheckboxField7");
            this.fldCheckboxField7.ID = "DSDBM_SELCALL_CALL_DIALLING_ENABLED";
            this.fldCheckboxField7.LabelWidthFactor = .9D;
            this.fldCheckboxField7.Name = "fldCheckboxField7";
            this.fldCheckboxField7.NavigatorStream = 1;
            this.fldCheckboxField7.Value = 0;
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = true;
            this.fldPageNavigator1.ButtonDelete = true;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = this.fldGridField1;
            this.fldPageNavigator1.GridID = "Selcall9000";
            this.fldPageNavigator1.GuideUIID = "SignalSystemId_t9k";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentSelcallNumber";
            //
            // usrctlSelcallSetup
            //
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlSelcallSetup";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.tabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldGridField fldGridField1;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame fldFrame2;
		private fldCheckboxField fldUpdateCurrent;
		private fldCheckboxField fldUseLabels;
		private fldTextField fldTextField9;
		private fldCheckboxField fldCheckboxField6;
		private fldCheckboxField fldCheckboxField5;
        private fldCheckboxField fldCheckboxField4;
        private fldCheckboxField fldCheckboxField3;
        private fldCheckboxField fldCheckboxField2;
        private fldCheckboxField fldCheckboxField1;
        private fldCheckboxField chkMonFixedFormat_t9k;
        private fldTextField fldTextField1;
        private fldTextField fldTextField2;
        private fldTextField fldTextField3;
        private fldTextField fldTextField4;
        private fldTextField fldTextField5;
        private System.Windows.Forms.TabPage TabPage2;
        private fldTextField fldTextField10;
        private fldTextField fldTextField8;
        private fldTextField fldTextField7;
        private fldTextField fldTextField6;
        private fldCheckboxField fldCheckboxField8;
        private fldCheckboxField fldCheckboxField7;
        private fldPageNavigator fldPageNavigator1;
    }
}
