/*
 * A designer-built DTMF settings control: a five-page tab control next to a page navigator whose
 * GridID is "DTMF". The first page holds two frames of text, combo and checkbox fields, and each
 * other page holds one grid with add and delete buttons. Each of those fields, and the navigator,
 * has NavigatorStream 1, and the navigator keeps its position under "CurrentDTMFNr". All layout
 * comes from resources inside one Suspend/ResumeLayout pass.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Garteno.DataSchema;


namespace UI
{
    internal class usrctlDTMF : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Pages are added in order 0 to 4, and SelectedIndex 0 opens the first page.
        /// </summary>
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private UI.fldFrame fldFrame2;
        /// <summary>
        /// These six fields use an ID equal to their Name. The first three have label width factor
        /// 0.5, the other three 0.675.
        /// </summary>
        private UI.fldTextField DTMFFirstTonePeriodMultiplier;
        private UI.fldTextField DTMFLeadOutDelay;
        private UI.fldTextField DTMFLeadInDelay;
        private UI.fldTextField DTMFIntertoneGap;
        private UI.fldTextField DTMFSpecialTonePeriod;
        private UI.fldTextField DTMFStandardTonePeriod;
        private UI.fldFrame fraCallDialling;
        /// <summary>
        /// In fraCallDialling each ID is a DSDBM_ string, so these IDs differ from the control
        /// names.
        /// </summary>
        private UI.fldTextField fldTextField1;
        private UI.fldComboField fldComboField1;
        private UI.fldCheckboxField fldCheckboxField1;
        private System.Windows.Forms.TabPage TabPage1;
        private UI.fldGridField DTMFPresets;
        private System.Windows.Forms.TabPage TabPage2;
        /// <summary>
        /// Its ID is "DTMFNetworkPresets", not its control name, and its Fields string defines
        /// three columns.
        /// </summary>
        private UI.fldGridField fldGridField3;
        private System.Windows.Forms.TabPage TabPage3;
        private UI.fldGridField fldGridField1;
        private System.Windows.Forms.TabPage TabPage4;
        private UI.fldGridField fldGridField2;
        private fldPageNavigator fldPageNavigator1;
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlDTMF()
            : base()
        {
            //This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }
        //UserControl overrides dispose to clean up the component list.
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

        // ReSharper disable RedundantDelegateCreation
        // ReSharper disable RedundantNameQualifier
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDTMF));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fldFrame2 = new UI.fldFrame();
            this.DTMFFirstTonePeriodMultiplier = new UI.fldTextField();
            this.DTMFLeadOutDelay = new UI.fldTextField();
            this.DTMFLeadInDelay = new UI.fldTextField();
            this.DTMFIntertoneGap = new UI.fldTextField();
            this.DTMFSpecialTonePeriod = new UI.fldTextField();
            this.DTMFStandardTonePeriod = new UI.fldTextField();
            this.fraCallDialling = new UI.fldFrame();
            this.fldTextField1 = new UI.fldTextField();
            this.fldComboField1 = new UI.fldComboField();
            this.fldCheckboxField1 = new UI.fldCheckboxField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.DTMFPresets = new UI.fldGridField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldGridField3 = new UI.fldGridField();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.fldGridField1 = new UI.fldGridField();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.fldGridField2 = new UI.fldGridField();
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fraCallDialling.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Controls.Add(this.TabPage3);
            this.TabControl.Controls.Add(this.TabPage4);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fldFrame2);
            this.TabPage0.Controls.Add(this.fraCallDialling);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.DTMFFirstTonePeriodMultiplier);
            this.fldFrame2.Controls.Add(this.DTMFLeadOutDelay);
            this.fldFrame2.Controls.Add(this.DTMFLeadInDelay);
            this.fldFrame2.Controls.Add(this.DTMFIntertoneGap);
            this.fldFrame2.Controls.Add(this.DTMFSpecialTonePeriod);
            this.fldFrame2.Controls.Add(this.DTMFStandardTonePeriod);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // DTMFFirstTonePeriodMultiplier
            // 
            this.DTMFFirstTonePeriodMultiplier.BackColor = System.Drawing.SystemColors.Control;
            this.DTMFFirstTonePeriodMultiplier.Caption = "DTMFFirstTonePeriodMultiplier";
            resources.ApplyResources(this.DTMFFirstTonePeriodMultiplier, "DTMFFirstTonePeriodMultiplier");
            this.DTMFFirstTonePeriodMultiplier.ID = "DTMFFirstTonePeriodMultiplier";
            this.DTMFFirstTonePeriodMultiplier.LabelWidthFactor = 0.5;
            this.DTMFFirstTonePeriodMultiplier.Name = "DTMFFirstTonePeriodMultiplier";
            this.DTMFFirstTonePeriodMultiplier.NavigatorStream = 1;
            this.DTMFFirstTonePeriodMultiplier.ReadOnly = false;
            // 
            // DTMFLeadOutDelay
            // 
            this.DTMFLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            this.DTMFLeadOutDelay.Caption = "DTMFLeadOutDelay";
            resources.ApplyResources(this.DTMFLeadOutDelay, "DTMFLeadOutDelay");
            this.DTMFLeadOutDelay.ID = "DTMFLeadOutDelay";
            this.DTMFLeadOutDelay.LabelWidthFactor = 0.5;
            this.DTMFLeadOutDelay.Name = "DTMFLeadOutDelay";
            this.DTMFLeadOutDelay.NavigatorStream = 1;
            this.DTMFLeadOutDelay.ReadOnly = false;
            // 
            // DTMFLeadInDelay
            // 
            this.DTMFLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
            this.DTMFLeadInDelay.Caption = "DTMFLeadInDelay";
            resources.ApplyResources(this.DTMFLeadInDelay, "DTMFLeadInDelay");
            this.DTMFLeadInDelay.ID = "DTMFLeadInDelay";
            this.DTMFLeadInDelay.LabelWidthFactor = 0.5;
            this.DTMFLeadInDelay.Name = "DTMFLeadInDelay";
            this.DTMFLeadInDelay.NavigatorStream = 1;
            this.DTMFLeadInDelay.ReadOnly = false;
            // 
            // DTMFIntertoneGap
            // 
            this.DTMFIntertoneGap.BackColor = System.Drawing.SystemColors.Control;
            this.DTMFIntertoneGap.Caption = "DTMFIntertoneGap";
            resources.ApplyResources(this.DTMFIntertoneGap, "DTMFIntertoneGap");
            this.DTMFIntertoneGap.ID = "DTMFIntertoneGap";
            this.DTMFIntertoneGap.LabelWidthFactor = 0.675;
            this.DTMFIntertoneGap.Name = "DTMFIntertoneGap";
            this.DTMFIntertoneGap.NavigatorStream = 1;
            this.DTMFIntertoneGap.ReadOnly = false;
            // 
            // DTMFSpecialTonePeriod
            // 
            this.DTMFSpecialTonePeriod.BackColor = System.Drawing.SystemColors.Control;
            this.DTMFSpecialTonePeriod.Caption = "DTMFSpecialTonePeriod";
            resources.ApplyResources(this.DTMFSpecialTonePeriod, "DTMFSpecialTonePeriod");
            this.DTMFSpecialTonePeriod.ID = "DTMFSpecialTonePeriod";
            this.DTMFSpecialTonePeriod.LabelWidthFactor = 0.675;
            this.DTMFSpecialTonePeriod.Name = "DTMFSpecialTonePeriod";
            this.DTMFSpecialTonePeriod.NavigatorStream = 1;
            this.DTMFSpecialTonePeriod.ReadOnly = false;
            // 
            // DTMFStandardTonePeriod
            // 
            this.DTMFStandardTonePeriod.BackColor = System.Drawing.SystemColors.Control;
            this.DTMFStandardTonePeriod.Caption = "DTMFStandardTonePeriod";
            resources.ApplyResources(this.DTMFStandardTonePeriod, "DTMFStandardTonePeriod");
            this.DTMFStandardTonePeriod.ID = "DTMFStandardTonePeriod";
            this.DTMFStandardTonePeriod.LabelWidthFactor = 0.675;
            this.DTMFStandardTonePeriod.Name = "DTMFStandardTonePeriod";
            this.DTMFStandardTonePeriod.NavigatorStream = 1;
            this.DTMFStandardTonePeriod.ReadOnly = false;
            // 
            // fraCallDialling
            // 
            this.fraCallDialling.Controls.Add(this.fldTextField1);
            this.fraCallDialling.Controls.Add(this.fldComboField1);
            this.fraCallDialling.Controls.Add(this.fldCheckboxField1);
            resources.ApplyResources(this.fraCallDialling, "fraCallDialling");
            this.fraCallDialling.Name = "fraCallDialling";
            this.fraCallDialling.TabStop = false;
            // 
            // fldTextField1
            // 
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldTextField1.Caption = "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME";
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME";
            this.fldTextField1.LabelWidthFactor = 0.675;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = 1;
            this.fldTextField1.ReadOnly = false;
            // 
            // fldComboField1
            // 
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldComboField1.Caption = "DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE";
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE";
            this.fldComboField1.LabelWidthFactor = 0.675;
            this.fldComboField1.Name = "fldComboField1";
            this.fldComboField1.NavigatorStream = 1;
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldCheckboxField1.Caption = "DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED";
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED";
            this.fldCheckboxField1.LabelWidthFactor = 0.675;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 1;
            this.fldCheckboxField1.Value = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.DTMFPresets);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // DTMFPresets
            // 
            this.DTMFPresets.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.DTMFPresets, "DTMFPresets");
            this.DTMFPresets.BackColor = System.Drawing.SystemColors.Control;
            this.DTMFPresets.ButtonAdd = true;
            this.DTMFPresets.ButtonDelete = true;
            this.DTMFPresets.ButtonRepeat = false;
            this.DTMFPresets.Fields = "|DTMFPresetSequence|0     |Text|0|";
            this.DTMFPresets.ID = "DTMFPresets";
            this.DTMFPresets.Name = "DTMFPresets";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldGridField3);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fldGridField3
            // 
            this.fldGridField3.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField3, "fldGridField3");
            this.fldGridField3.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField3.ButtonAdd = true;
            this.fldGridField3.ButtonDelete = true;
            this.fldGridField3.ButtonRepeat = false;
            this.fldGridField3.Fields = "|DSDBM_DTMF_NETWORK_CALL_ID|600|ID Tracker|0|0\r\n|DSDBM_DTMF_NETWORK_PRESET_CALL_L" +
    "ABEL|1800|Text|0|0\r\n|DTMFNetworkPresetCallSequence|0|Text|0|0";
            this.fldGridField3.ID = "DTMFNetworkPresets";
            this.fldGridField3.Name = "fldGridField3";
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fldGridField1);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = true;
            this.fldGridField1.ButtonDelete = true;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = "|DSDBM_DTMF_ANI_ID|400   |ID Tracker|0||DTMFAniSequence8200|0|Text|0|";
            this.fldGridField1.ID = "DTMFAniSequences";
            this.fldGridField1.Name = "fldGridField1";
            // 
            // TabPage4
            // 
            this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage4.Controls.Add(this.fldGridField2);
            resources.ApplyResources(this.TabPage4, "TabPage4");
            this.TabPage4.Name = "TabPage4";
            // 
            // fldGridField2
            // 
            this.fldGridField2.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField2, "fldGridField2");
            this.fldGridField2.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField2.ButtonAdd = true;
            this.fldGridField2.ButtonDelete = true;
            this.fldGridField2.ButtonRepeat = false;
            this.fldGridField2.Fields = "|DSDBM_DTMF_EMERGENCY_ID|400   |ID Tracker|0||DTMFEmergencySequence|0|Text|0|";
            this.fldGridField2.ID = "DTMFEmergencySequences";
            this.fldGridField2.Name = "fldGridField2";
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = true;
            this.fldPageNavigator1.ButtonDelete = true;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridID = "DTMF";
            this.fldPageNavigator1.GuideUIID = "DTMFNetworkSigSystemID";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentDTMFNr";
            // 
            // usrctlDTMF
            // 
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlDTMF";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fraCallDialling.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
