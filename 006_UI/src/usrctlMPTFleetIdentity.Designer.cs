using System.Windows.Forms;
using System.Drawing;

namespace UI
{
    internal partial class usrctlMPTFleetIdentity
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTFleetIdentity));
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.fldFrame1 = new UI.fldFrame();
            this.cboDiallingScheme = new UI.fldComboField();
            this.fraSettings = new UI.fldFrame();
            this.DSDBM_MPT_FLEET_NUMBER_PREFIX = new UI.fldTextField();
            this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM = new UI.fldTextField();
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM = new UI.fldTextField();
            this.DSDBM_MPT_FLEET_GROUP_NUMBER = new UI.fldTextField();
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER = new UI.fldTextField();
            this.fraFleetStructure = new UI.fldFrame();
            this.grdFleetStructureDef = new UI.fldGridField();
            this.comboANNNumModel = new UI.fldComboField();
            this.fldFrame1.SuspendLayout();
            this.fraSettings.SuspendLayout();
            this.fraFleetStructure.SuspendLayout();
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
            // fraFleetStructure
            // 
            resources.ApplyResources(this.fraFleetStructure, "fraFleetStructure");
            this.fraFleetStructure.Controls.Add(this.grdFleetStructureDef);
            this.fraFleetStructure.Controls.Add(this.comboANNNumModel);
            this.fraFleetStructure.Name = "fraFleetStructure";
            this.fraFleetStructure.TabStop = false;
            // 
            // grdFleetStructureDef
            // 
            this.grdFleetStructureDef.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.grdFleetStructureDef, "grdFleetStructureDef");
            this.grdFleetStructureDef.BackColor = System.Drawing.SystemColors.Control;
            this.grdFleetStructureDef.ButtonAdd = true;
            this.grdFleetStructureDef.ButtonDelete = true;
            this.grdFleetStructureDef.ButtonRepeat = false;
            this.grdFleetStructureDef.Fields = "|DSDBM_MPT_ANN_PREFIX_START|1200  |ID Tracker|0||DSDBM_MPT_ANN_PREFIX_STOP|1200  " +
                "|ID Tracker|0||DSDBM_MPT_ANN_FPP|800   |Text|0||DSDBM_MPT_ANN_MEP|0|Text|0|";
            this.grdFleetStructureDef.ID = "FleetStructureDefinition";
            this.grdFleetStructureDef.Name = "grdFleetStructureDef";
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
            // usrctlMPTFleetIdentity
            // 
            this.Controls.Add(this.fldFrame1);
            this.Controls.Add(this.fraSettings);
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.fraFleetStructure);
            this.Name = "usrctlMPTFleetIdentity";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraFleetStructure, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.fraSettings, 0);
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.fldFrame1.ResumeLayout(false);
            this.fraSettings.ResumeLayout(false);
            this.fraFleetStructure.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private fldPageNavigator fldPageNavigator1;
        private fldFrame fldFrame1;
        private fldComboField cboDiallingScheme;
        private fldFrame fraSettings;
        private fldTextField DSDBM_MPT_FLEET_NUMBER_PREFIX;
        private fldTextField DSDBM_MPT_FLEET_INDIVIDUAL_NUM;
        private fldTextField DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM;
        private fldTextField DSDBM_MPT_FLEET_GROUP_NUMBER;
        private fldTextField DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER;
        private fldFrame fraFleetStructure;
        private fldGridField grdFleetStructureDef;
        private fldComboField comboANNNumModel;
    }
}
