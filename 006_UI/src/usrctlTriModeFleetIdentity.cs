/*
 * Builds a Windows Forms user control for fleet number settings, made of a page navigator, a
 * dialling-scheme combo, five fleet number text fields and a two-tab panel of grids and combos.
 * The constructor only calls InitializeComponent, which gives each field an ID string and reads
 * the layout and two grid field lists from the resource file.
 */
#define CODE_ANALYSIS

using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Types;
using Transformer;
using Garteno;

namespace UI
{
    internal class usrctlTriModeFleetIdentity : XPAUserControlBase
    {
        /// <summary>
        /// Successive SetChildIndex calls each move a control to index 0, so the fleet structure
        /// panel ends at the top of the z-order.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTriModeFleetIdentity));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.fldFrame1 = new fldFrame();
            this.cboDiallingScheme = new fldComboField();
            this.fraSettings = new fldFrame();
            this.DSDBM_MPT_FLEET_NUMBER_PREFIX = new fldTextField();
            this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM = new fldTextField();
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM = new fldTextField();
            this.DSDBM_MPT_FLEET_GROUP_NUMBER = new fldTextField();
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER = new fldTextField();
            this._fleetStructurePanel = new System.Windows.Forms.Panel();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdFleetStructureDef = new fldGridField();
            this.FldGridField1 = new fldGridField();
            this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING = new fldComboField();
            this.comboANNNumModel = new fldComboField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.mpt1327FleetRanges = new fldGridField();
            this.fldFrame1.SuspendLayout();
            this.fraSettings.SuspendLayout();
            this._fleetStructurePanel.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = null;
            this.fldPageNavigator1.GridID = null;
            this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
            this.fldPageNavigator1.NumberRecords = 0;
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.Position = 0;
            this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
            this.fldPageNavigator1.SubNavigator = "";
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.cboDiallingScheme);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // cboDiallingScheme
            // 
            this.cboDiallingScheme.AllowDrop = true;
            this.cboDiallingScheme.BackColor = System.Drawing.SystemColors.Control;
            this.cboDiallingScheme.Caption = "DiallingScheme";
            resources.ApplyResources(this.cboDiallingScheme, "cboDiallingScheme");
            this.cboDiallingScheme.ID = "DSDBM_MPT_DIALLING_SCHEME";
            this.cboDiallingScheme.LabelWidthFactor = 0.5;
            this.cboDiallingScheme.Name = "cboDiallingScheme";
            this.cboDiallingScheme.NavigatorStream = 1;
            // 
            // fraSettings
            // 
            this.fraSettings.Controls.Add(this.DSDBM_MPT_FLEET_NUMBER_PREFIX);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_FLEET_GROUP_NUMBER);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER);
            resources.ApplyResources(this.fraSettings, "fraSettings");
            this.fraSettings.Name = "fraSettings";
            this.fraSettings.TabStop = false;
            // 
            // DSDBM_MPT_FLEET_NUMBER_PREFIX
            // 
            this.DSDBM_MPT_FLEET_NUMBER_PREFIX.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_FLEET_NUMBER_PREFIX.Caption = "DSDBM_MPT_FLEET_NUMBER_PREFIX";
            resources.ApplyResources(this.DSDBM_MPT_FLEET_NUMBER_PREFIX, "DSDBM_MPT_FLEET_NUMBER_PREFIX");
            this.DSDBM_MPT_FLEET_NUMBER_PREFIX.ID = "DSDBM_MPT_FLEET_NUMBER_PREFIX";
            this.DSDBM_MPT_FLEET_NUMBER_PREFIX.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_FLEET_NUMBER_PREFIX.Name = "DSDBM_MPT_FLEET_NUMBER_PREFIX";
            this.DSDBM_MPT_FLEET_NUMBER_PREFIX.NavigatorStream = 1;
            this.DSDBM_MPT_FLEET_NUMBER_PREFIX.ReadOnly = false;
            // 
            // DSDBM_MPT_FLEET_INDIVIDUAL_NUM
            // 
            this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM.Caption = "DSDBM_MPT_FLEET_INDIVIDUAL_NUM";
            resources.ApplyResources(this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM, "DSDBM_MPT_FLEET_INDIVIDUAL_NUM");
            this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM.ID = "DSDBM_MPT_FLEET_INDIVIDUAL_NUM";
            this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM.Name = "DSDBM_MPT_FLEET_INDIVIDUAL_NUM";
            this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM.NavigatorStream = 1;
            this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM.ReadOnly = false;
            // 
            // DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM
            // 
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM.Caption = "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM";
            resources.ApplyResources(this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM, "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM");
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM.ID = "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM";
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM.Name = "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM";
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM.NavigatorStream = 1;
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM.ReadOnly = false;
            // 
            // DSDBM_MPT_FLEET_GROUP_NUMBER
            // 
            this.DSDBM_MPT_FLEET_GROUP_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_FLEET_GROUP_NUMBER.Caption = "DSDBM_MPT_FLEET_GROUP_NUMBER";
            resources.ApplyResources(this.DSDBM_MPT_FLEET_GROUP_NUMBER, "DSDBM_MPT_FLEET_GROUP_NUMBER");
            this.DSDBM_MPT_FLEET_GROUP_NUMBER.ID = "DSDBM_MPT_FLEET_GROUP_NUMBER";
            this.DSDBM_MPT_FLEET_GROUP_NUMBER.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_FLEET_GROUP_NUMBER.Name = "DSDBM_MPT_FLEET_GROUP_NUMBER";
            this.DSDBM_MPT_FLEET_GROUP_NUMBER.NavigatorStream = 1;
            this.DSDBM_MPT_FLEET_GROUP_NUMBER.ReadOnly = false;
            // 
            // DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER
            // 
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER.Caption = "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER";
            resources.ApplyResources(this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER, "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER");
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER.ID = "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER";
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER.Name = "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER";
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER.NavigatorStream = 1;
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER.ReadOnly = false;
            // 
            // _fleetStructurePanel
            // 
            resources.ApplyResources(this._fleetStructurePanel, "_fleetStructurePanel");
            this._fleetStructurePanel.Controls.Add(this.TabControl1);
            this._fleetStructurePanel.Name = "_fleetStructurePanel";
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
            this.TabPage1.Controls.Add(this.TableLayoutPanel1);
            this.TabPage1.Controls.Add(this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING);
            this.TabPage1.Controls.Add(this.comboANNNumModel);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.grdFleetStructureDef, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.FldGridField1, 1, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // grdFleetStructureDef
            // 
            this.grdFleetStructureDef.AllowUserToDeleteRows = true;
            this.grdFleetStructureDef.BackColor = System.Drawing.SystemColors.Control;
            this.grdFleetStructureDef.ButtonAdd = true;
            this.grdFleetStructureDef.ButtonDelete = true;
            this.grdFleetStructureDef.ButtonRepeat = false;
            resources.ApplyResources(this.grdFleetStructureDef, "grdFleetStructureDef");
            this.grdFleetStructureDef.Fields = "|DSDBM_MPT_ANN_PREFIX_START|1200  |ID Tracker|0|" +
                "|DSDBM_MPT_ANN_PREFIX_STOP|1200  |ID Tracker|0||DSDBM_MPT_ANN_FPP|8" +
                "00   |Text|0||DSDBM_MPT_ANN_MEP|0|Text|0|";
            this.grdFleetStructureDef.ID = "FleetStructureDefinition";
            this.grdFleetStructureDef.Name = "grdFleetStructureDef";
            // 
            // FldGridField1
            // 
            this.FldGridField1.AllowUserToDeleteRows = false;
            this.FldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.FldGridField1.ButtonAdd = false;
            this.FldGridField1.ButtonDelete = false;
            this.FldGridField1.ButtonRepeat = false;
            resources.ApplyResources(this.FldGridField1, "FldGridField1");
            this.FldGridField1.Fields = resources.GetString("FldGridField1.Fields");
            this.FldGridField1.ID = "InterFleetLookup";
            this.FldGridField1.Name = "FldGridField1";
            // 
            // comboANNNumModel
            // 
            this.comboANNNumModel.AllowDrop = true;
            this.comboANNNumModel.BackColor = System.Drawing.SystemColors.Control;
            this.comboANNNumModel.Caption = "ANNNumModel";
            resources.ApplyResources(this.comboANNNumModel, "comboANNNumModel");
            this.comboANNNumModel.ID = "DSDBM_MPT_ANN_NUMBERING_MODEL";
            this.comboANNNumModel.LabelWidthFactor = 0.5;
            this.comboANNNumModel.Name = "comboANNNumModel";
            this.comboANNNumModel.NavigatorStream = 1;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.mpt1327FleetRanges);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // mpt1327FleetRanges
            // 
            this.mpt1327FleetRanges.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.mpt1327FleetRanges, "mpt1327FleetRanges");
            this.mpt1327FleetRanges.BackColor = System.Drawing.SystemColors.Control;
            this.mpt1327FleetRanges.ButtonAdd = true;
            this.mpt1327FleetRanges.ButtonDelete = true;
            this.mpt1327FleetRanges.ButtonRepeat = false;
            this.mpt1327FleetRanges.Fields = resources.GetString("mpt1327FleetRanges.Fields");
            this.mpt1327FleetRanges.ID = "MPT1327FleetRangeDefinition";
            this.mpt1327FleetRanges.Name = "mpt1327FleetRanges";
            // 
            // DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING
            // 
            this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING.AllowDrop = true;
            this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING.Caption = "DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING";
            resources.ApplyResources(this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING, "DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING");
            this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING.ID = "DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING";
            this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING.LabelWidthFactor = 0.5;
            this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING.Name = "DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING";
            this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING.NavigatorStream = 1;
            // 
            // usrctlTriModeFleetIdentity
            // 
            this.Controls.Add(this._fleetStructurePanel);
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.fldFrame1);
            this.Controls.Add(this.fraSettings);
            this.Name = "usrctlTriModeFleetIdentity";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraSettings, 0);
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this._fleetStructurePanel, 0);
            this.fldFrame1.ResumeLayout(false);
            this.fraSettings.ResumeLayout(false);
            this._fleetStructurePanel.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        [DebuggerNonUserCode]
        public usrctlTriModeFleetIdentity()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode]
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
                // Runs in finally so the base class is disposed even if disposing the container
                // throws.
                base.Dispose(disposing);
            }
        }

        #region Fields

        // Required by the Windows Form Designer
        private IContainer components;

        private fldPageNavigator fldPageNavigator1;
        private fldFrame fldFrame1;
        private fldComboField cboDiallingScheme;
        private fldFrame fraSettings;
        private fldTextField DSDBM_MPT_FLEET_NUMBER_PREFIX;
        private fldTextField DSDBM_MPT_FLEET_INDIVIDUAL_NUM;
        private fldTextField DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM;
        private fldTextField DSDBM_MPT_FLEET_GROUP_NUMBER;
        private fldTextField DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER;
        private fldComboField comboANNNumModel;
        private fldComboField DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING;
        private fldGridField FldGridField1;
        /// <summary>
        /// Internal, so other classes in this assembly can reach it.
        /// </summary>
        internal System.Windows.Forms.Panel _fleetStructurePanel;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal System.Windows.Forms.TabPage TabPage1;
        private System.Windows.Forms.TabControl TabControl1;
        internal fldGridField mpt1327FleetRanges;
        private fldGridField grdFleetStructureDef;
        #endregion
    }

}
