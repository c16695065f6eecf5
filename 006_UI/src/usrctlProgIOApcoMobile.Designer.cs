namespace UI
{
    partial class usrctlProgIOApcoMobile
    {
        private System.ComponentModel.IContainer components;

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
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlProgIOApcoMobile));
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabPage0 = new System.Windows.Forms.TabPage();
			this._progIOConfiguration = new UI.ProgIOConfiguration();
			this.fldDigitalIO = new UI.fldGridField();
			this._progIONavigator = new UI.fldPageNavigator();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.grdAudioIO = new UI.fldGridField();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.fldGridField1 = new UI.fldGridField();
			this.fldFrontPanelChannelSelectionLockout = new UI.fldCheckboxField();
			this.TabControl.SuspendLayout();
			this.TabPage0.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabControl
			// 
			resources.ApplyResources(this.TabControl, "TabControl");
			this.TabControl.Controls.Add(this.TabPage0);
			this.TabControl.Controls.Add(this.TabPage1);
			this.TabControl.Controls.Add(this.TabPage2);
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedIndex = 0;
			// 
			// TabPage0
			// 
			this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage0.Controls.Add(this._progIOConfiguration);
			this.TabPage0.Controls.Add(this.fldDigitalIO);
			this.TabPage0.Controls.Add(this._progIONavigator);
			resources.ApplyResources(this.TabPage0, "TabPage0");
			this.TabPage0.Name = "TabPage0";
			// 
			// _progIOConfiguration
			// 
			resources.ApplyResources(this._progIOConfiguration, "_progIOConfiguration");
			this._progIOConfiguration.Name = "_progIOConfiguration";
			this._progIOConfiguration.NavigatorPositionUiid = "DSDBM_CURRENT_PROG_IO_RECORD";
			this._progIOConfiguration.NavigatorStream = 1;
			// 
			// fldDigitalIO
			// 
			this.fldDigitalIO.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.fldDigitalIO, "fldDigitalIO");
			this.fldDigitalIO.BackColor = System.Drawing.SystemColors.Control;
			this.fldDigitalIO.ButtonAdd = false;
			this.fldDigitalIO.ButtonDelete = false;
			this.fldDigitalIO.ButtonRepeat = false;
			this.fldDigitalIO.Fields = resources.GetString("fldDigitalIO.Fields");
			this.fldDigitalIO.ID = "grdDigitalIO";
			this.fldDigitalIO.Name = "fldDigitalIO";
			this.fldDigitalIO.Sortable = false;
			this.fldDigitalIO.SelectedRowChanged += new System.EventHandler<RecordEventArgs>(this.fldDigitalIO_SelectedRowChanged);
			this.fldDigitalIO.Change += new System.EventHandler<System.EventArgs>(this.fldDigitalIO_Change);
			// 
			// _progIONavigator
			// 
			this._progIONavigator.ButtonAdd = false;
			this._progIONavigator.ButtonDelete = true;
			this._progIONavigator.ButtonRepeat = false;
			this._progIONavigator.Cursor = System.Windows.Forms.Cursors.Default;
			this._progIONavigator.GridControl = this.fldDigitalIO;
			this._progIONavigator.GridID = "grdDigitalIO";
			this._progIONavigator.GuideUIID = "DigitalIOPin";
			resources.ApplyResources(this._progIONavigator, "_progIONavigator");
			this._progIONavigator.Name = "_progIONavigator";
			this._progIONavigator.NavigatorStream = 1;
			this._progIONavigator.PositionStorageUIID = "DSDBM_CURRENT_PROG_IO_RECORD";
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.grdAudioIO);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// grdAudioIO
			// 
			this.grdAudioIO.AllowUserToDeleteRows = false;
			resources.ApplyResources(this.grdAudioIO, "grdAudioIO");
			this.grdAudioIO.BackColor = System.Drawing.SystemColors.Control;
			this.grdAudioIO.ButtonAdd = false;
			this.grdAudioIO.ButtonDelete = false;
			this.grdAudioIO.ButtonRepeat = false;
			this.grdAudioIO.Fields = resources.GetString("grdAudioIO.Fields");
			this.grdAudioIO.ID = "AudioIO";
			this.grdAudioIO.Name = "grdAudioIO";
			this.grdAudioIO.Sortable = false;
			// 
			// TabPage2
			// 
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this.fldGridField1);
			this.TabPage2.Controls.Add(this.fldFrontPanelChannelSelectionLockout);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			// 
			// fldGridField1
			// 
			this.fldGridField1.AllowUserToDeleteRows = false;
			resources.ApplyResources(this.fldGridField1, "fldGridField1");
			this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
			this.fldGridField1.ButtonAdd = false;
			this.fldGridField1.ButtonDelete = false;
			this.fldGridField1.ButtonRepeat = false;
			this.fldGridField1.Fields = "|DSDBM_BCD_INDEX|1200  |Text|-1||DSDBM_BCD_INDEX_TYPE|1400  |Combo|0||DSDBM_BCD_ZONE|1200  |ID Tracker" +
    "|0||DSDBM_BCD_CHANNEL|1200  |ID Tracker|0||DSDBM_BCD_STATUS|1400  |ID Tracker|0|";
			this.fldGridField1.ID = "BcdEvents";
			this.fldGridField1.Name = "fldGridField1";
			this.fldGridField1.Sortable = false;
			// 
			// fldFrontPanelChannelSelectionLockout
			// 
			this.fldFrontPanelChannelSelectionLockout.AllowDrop = true;
			this.fldFrontPanelChannelSelectionLockout.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldFrontPanelChannelSelectionLockout, "fldFrontPanelChannelSelectionLockout");
			this.fldFrontPanelChannelSelectionLockout.ID = "FrontPanelChannelSelectionLockout";
			this.fldFrontPanelChannelSelectionLockout.LabelWidthFactor = 0.7D;
			this.fldFrontPanelChannelSelectionLockout.Name = "fldFrontPanelChannelSelectionLockout";
			this.fldFrontPanelChannelSelectionLockout.Value = 0;
			// 
			// usrctlProgIOApcoMobile
			// 
			this.Controls.Add(this.TabControl);
			this.Name = "usrctlProgIOApcoMobile";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TabControl, 0);
			this.TabControl.ResumeLayout(false);
			this.TabPage0.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private UI.fldGridField fldDigitalIO;
        private System.Windows.Forms.TabPage TabPage1;
        private UI.fldGridField grdAudioIO;
        private System.Windows.Forms.TabPage TabPage2;
        private UI.fldGridField fldGridField1;
        private UI.fldCheckboxField fldFrontPanelChannelSelectionLockout;
    }
}
