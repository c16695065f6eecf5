using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace UI
{
    internal partial class usrctlDataAcquisition : XPAUserControlBase
    {
        #region Construction and Destruction

        public usrctlDataAcquisition()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDataAcquisition));
            this._tabControl = new System.Windows.Forms.TabControl();
            this._profilesTabPage = new System.Windows.Forms.TabPage();
            this.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME = new UI.fldTextField();
            this.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL = new UI.fldTextField();
            this._dataAcqInputConfigGrid = new UI.fldGridField();
            this._dataAcqProfilesNavigator = new UI.fldPageNavigator();
            this._stateCodesTabPage = new System.Windows.Forms.TabPage();
            this._stateCodesGrid = new UI.fldGridField();
            this._tabControl.SuspendLayout();
            this._profilesTabPage.SuspendLayout();
            this._stateCodesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabControl
            // 
            resources.ApplyResources(this._tabControl, "_tabControl");
            this._tabControl.Controls.Add(this._profilesTabPage);
            this._tabControl.Controls.Add(this._stateCodesTabPage);
            this._tabControl.Name = "_tabControl";
            this._tabControl.SelectedIndex = 0;
            // 
            // _profilesTabPage
            // 
            this._profilesTabPage.BackColor = System.Drawing.SystemColors.Control;
            this._profilesTabPage.Controls.Add(this.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME);
            this._profilesTabPage.Controls.Add(this.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL);
            this._profilesTabPage.Controls.Add(this._dataAcqInputConfigGrid);
            this._profilesTabPage.Controls.Add(this._dataAcqProfilesNavigator);
            resources.ApplyResources(this._profilesTabPage, "_profilesTabPage");
            this._profilesTabPage.Name = "_profilesTabPage";
            // 
            // DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME
            // 
            this.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME.Caption = "DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME";
            this.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME.ID = "DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME";
            this.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME, "DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME");
            this.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME.Name = "DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME";
            this.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME.NavigatorStream = 1;
            this.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME.ReadOnly = false;
            // 
            // DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL
            // 
            this.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL.Caption = "DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL";
            this.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL.ID = "DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL";
            this.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL, "DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL");
            this.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL.Name = "DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL";
            this.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL.NavigatorStream = 1;
            this.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL.ReadOnly = false;
            // 
            // _dataAcqInputConfigGrid
            // 
            this._dataAcqInputConfigGrid.AllowUserToDeleteRows = false;
            resources.ApplyResources(this._dataAcqInputConfigGrid, "_dataAcqInputConfigGrid");
            this._dataAcqInputConfigGrid.BackColor = System.Drawing.SystemColors.Control;
            this._dataAcqInputConfigGrid.ButtonAdd = false;
            this._dataAcqInputConfigGrid.ButtonDelete = false;
            this._dataAcqInputConfigGrid.ButtonRepeat = false;
            this._dataAcqInputConfigGrid.Fields = resources.GetString("_dataAcqInputConfigGrid.Fields");
            this._dataAcqInputConfigGrid.ID = "DataAcquisitionInputConfig";
            this._dataAcqInputConfigGrid.Name = "_dataAcqInputConfigGrid";
            this._dataAcqInputConfigGrid.Sortable = false;
            // 
            // _dataAcqProfilesNavigator
            // 
            resources.ApplyResources(this._dataAcqProfilesNavigator, "_dataAcqProfilesNavigator");
            this._dataAcqProfilesNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._dataAcqProfilesNavigator.ButtonAdd = true;
            this._dataAcqProfilesNavigator.ButtonDelete = true;
            this._dataAcqProfilesNavigator.ButtonRepeat = false;
            this._dataAcqProfilesNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._dataAcqProfilesNavigator.GridID = "DataAcquisitionProfiles";
            this._dataAcqProfilesNavigator.GuideUIID = "DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL";
            this._dataAcqProfilesNavigator.Name = "_dataAcqProfilesNavigator";
            this._dataAcqProfilesNavigator.NavigatorStream = 1;
            this._dataAcqProfilesNavigator.PositionStorageUIID = "DSDBM_CURRENT_DATA_ACQUISITION_PROFILE_RECORD";
            // 
            // _stateCodesTabPage
            // 
            this._stateCodesTabPage.BackColor = System.Drawing.SystemColors.Control;
            this._stateCodesTabPage.Controls.Add(this._stateCodesGrid);
            resources.ApplyResources(this._stateCodesTabPage, "_stateCodesTabPage");
            this._stateCodesTabPage.Name = "_stateCodesTabPage";
            // 
            // _stateCodesGrid
            // 
            this._stateCodesGrid.AllowUserToDeleteRows = true;
            resources.ApplyResources(this._stateCodesGrid, "_stateCodesGrid");
            this._stateCodesGrid.BackColor = System.Drawing.SystemColors.Control;
            this._stateCodesGrid.ButtonAdd = true;
            this._stateCodesGrid.ButtonDelete = true;
            this._stateCodesGrid.ButtonRepeat = false;
            this._stateCodesGrid.Fields = "|DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID|1500|ID Tracker|0|\r\n|DSDBM_DATA_ACQ" +
                "UISITION_INPUT_STATE_CODE_DESCRIPTION|0|Text|0|";
            this._stateCodesGrid.ID = "DataAcquisitionStateCodes";
            this._stateCodesGrid.Name = "_stateCodesGrid";
            // 
            // usrctlDataAcquisition
            // 
            this.Controls.Add(this._tabControl);
            this.Name = "usrctlDataAcquisition";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._tabControl, 0);
            this._tabControl.ResumeLayout(false);
            this._profilesTabPage.ResumeLayout(false);
            this._stateCodesTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private fldPageNavigator _dataAcqProfilesNavigator;
        internal System.Windows.Forms.TabPage _profilesTabPage;
        internal System.Windows.Forms.TabPage _stateCodesTabPage;
        private fldGridField _dataAcqInputConfigGrid;
        private fldGridField _stateCodesGrid;
        private fldTextField DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL;
        private fldTextField DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME;
        private TabControl _tabControl;
    }
}
