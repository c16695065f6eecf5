namespace UI
{
    public class usrctlDMRWorkgroupMatrix : XPAUserControlBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal fldDmrMatrix _dmrMatrix;
        private fldPageNavigator _mptNetworkNavigator;
        private System.Windows.Forms.TabControl _tabs;
        private System.Windows.Forms.TabPage _assignmentsTab;
        private System.Windows.Forms.TabPage _vaTab;
        private fldGridField _workgroupVAGrid;
        private fldGridField _zoneVAGrid;
        private System.Windows.Forms.TableLayoutPanel _vaPanel;

        public usrctlDMRWorkgroupMatrix()
        {
            InitializeComponent();
        }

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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRWorkgroupMatrix));
            this._dmrMatrix = new UI.fldDmrMatrix();
            this._mptNetworkNavigator = new UI.fldPageNavigator();
            this._tabs = new System.Windows.Forms.TabControl();
            this._assignmentsTab = new System.Windows.Forms.TabPage();
            this._vaTab = new System.Windows.Forms.TabPage();
            this._vaPanel = new System.Windows.Forms.TableLayoutPanel();
            this._zoneVAGrid = new UI.fldGridField();
            this._workgroupVAGrid = new UI.fldGridField();
            this._tabs.SuspendLayout();
            this._assignmentsTab.SuspendLayout();
            this._vaTab.SuspendLayout();
            this._vaPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dmrMatrix
            // 
            resources.ApplyResources(this._dmrMatrix, "_dmrMatrix");
            this._dmrMatrix.Name = "_dmrMatrix";
            // 
            // _mptNetworkNavigator
            // 
            resources.ApplyResources(this._mptNetworkNavigator, "_mptNetworkNavigator");
            this._mptNetworkNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._mptNetworkNavigator.ButtonAdd = false;
            this._mptNetworkNavigator.ButtonDelete = false;
            this._mptNetworkNavigator.ButtonRepeat = false;
            this._mptNetworkNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._mptNetworkNavigator.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
            this._mptNetworkNavigator.Name = "_mptNetworkNavigator";
            this._mptNetworkNavigator.NavigatorStream = 1;
            this._mptNetworkNavigator.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
            // 
            // _tabs
            // 
            resources.ApplyResources(this._tabs, "_tabs");
            this._tabs.Controls.Add(this._assignmentsTab);
            this._tabs.Controls.Add(this._vaTab);
            this._tabs.Name = "_tabs";
            this._tabs.SelectedIndex = 0;
            // 
            // _assignmentsTab
            // 
            this._assignmentsTab.BackColor = System.Drawing.SystemColors.Control;
            this._assignmentsTab.Controls.Add(this._dmrMatrix);
            resources.ApplyResources(this._assignmentsTab, "_assignmentsTab");
            this._assignmentsTab.Name = "_assignmentsTab";
            // 
            // _vaTab
            // 
            this._vaTab.BackColor = System.Drawing.SystemColors.Control;
            this._vaTab.Controls.Add(this._vaPanel);
            resources.ApplyResources(this._vaTab, "_vaTab");
            this._vaTab.Name = "_vaTab";
            // 
            // _vaPanel
            // 
            resources.ApplyResources(this._vaPanel, "_vaPanel");
            this._vaPanel.Controls.Add(this._zoneVAGrid, 0, 0);
            this._vaPanel.Controls.Add(this._workgroupVAGrid, 1, 0);
            this._vaPanel.Name = "_vaPanel";
            // 
            // _zoneVAGrid
            // 
            this._zoneVAGrid.AllowUserToDeleteRows = true;
            this._zoneVAGrid.ButtonAdd = false;
            this._zoneVAGrid.ButtonDelete = false;
            this._zoneVAGrid.ButtonRepeat = false;
            resources.ApplyResources(this._zoneVAGrid, "_zoneVAGrid");
            this._zoneVAGrid.Fields = "|DSDBM_VIRTUAL_MATRIX_ZONE_NAME|0|Text|1|1\r\n|DSDBM_MPT_DMR_ZONE_VA_FILENAME|0|T" +
    "ext|1|1|VoiceAnnunciationPopupMptDmrZones";
            this._zoneVAGrid.ID = "ZonesVA";
            this._zoneVAGrid.Name = "_zoneVAGrid";
            // 
            // _workgroupVAGrid
            // 
            this._workgroupVAGrid.AllowUserToDeleteRows = true;
            this._workgroupVAGrid.ButtonAdd = false;
            this._workgroupVAGrid.ButtonDelete = false;
            this._workgroupVAGrid.ButtonRepeat = false;
            resources.ApplyResources(this._workgroupVAGrid, "_workgroupVAGrid");
            this._workgroupVAGrid.Fields = "|DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME|0|Text|1|1\r\n|DSDBM_WORKGROUP_VA_FILENAME|0|" +
    "Text|1|1|VoiceAnnunciationPopupMptDmrWorkgroups";
            this._workgroupVAGrid.ID = "WorkgroupsVA";
            this._workgroupVAGrid.Name = "_workgroupVAGrid";
            // 
            // usrctlDMRWorkgroupMatrix
            // 
            this.Controls.Add(this._tabs);
            this.Controls.Add(this._mptNetworkNavigator);
            this.Name = "usrctlDMRWorkgroupMatrix";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._mptNetworkNavigator, 0);
            this.Controls.SetChildIndex(this._tabs, 0);
            this._tabs.ResumeLayout(false);
            this._assignmentsTab.ResumeLayout(false);
            this._vaTab.ResumeLayout(false);
            this._vaPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
