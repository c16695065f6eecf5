/*
 * Builds a designer-generated user control with a page navigator above a three-tab control whose
 * pages hold checkbox, text, combo and grid fields, each tagged with an ID string. The constructor
 * calls InitializeComponent, which creates every child and suspends layout on the containers. It
 * then configures and nests the children and resumes layout on the same containers before the
 * control itself. The navigator gets the same GuideUIID, PositionStorageUIID and NavigatorStream
 * values as the one in usrctlMPTConvModePresets, and every checkbox, text and combo field here
 * uses NavigatorStream 1.
 */
using System.Windows.Forms;
using System.Drawing;

namespace UI
{
    class usrctlMPTDataParams : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        private fldPageNavigator fldPageNavigator1;
        private TabControl TabControl1;
        private TabPage TabPage0;
        private fldCheckboxField fldCheckboxField1;
        /// <summary>
        /// Unlike the numbered fields on its tab, this field is named after its own ID string.
        /// </summary>
        private fldTextField DSDBM_MPT_TGI_TIMER;
        private fldTextField fldTextField2;
        private fldFrame fldFrame1;
        /// <summary>
        /// Its column layout comes from a pipe-delimited Fields string written inline, while the
        /// grid in usrctlMPTConvModePresets loads its layout from resources.
        /// </summary>
        private fldGridField grdMPTPresetSDM;
        private TabPage TabPage1;
        private fldCheckboxField fldCheckboxField2;
        private fldTextField fldTextField3;
        private fldComboField fldComboField1;
        private fldComboField fldComboField2;
        private fldTextField fldTextField4;
        private fldTextField fldTextField5;
        private fldTextField fldTextField6;
        private fldTextField fldTextField7;
        private fldComboField fldComboField3;
        private TabPage TabPage2;
        private fldComboField DSDBM_MPT_AVL_MESSAGE_TYPE;
        private fldCheckboxField DSDBM_MPT_AVL_STATUS_POLL;
        private fldCheckboxField DSDBM_MPT_NPD_FOR_AVL_ONLY;
        private fldCheckboxField DSDBM_MPT_AVL_SDM_POLL;
        private fldTextField DSDBM_MPT_AVL_IDENT;
        private fldTextField DSDBM_MPT_AVL_PREFIX;
        private fldTextField DSDBM_MPT_AVL_STATUS_VALUE;
        private fldCheckboxField DSDBM_MPT_AVL_NPD_POLL;

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlMPTDataParams()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode()]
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
                // Sits in finally so base disposal still runs if the container's Dispose throws.
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Forms Designer
        // It can be modified using the Windows Forms Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTDataParams));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fldCheckboxField1 = new fldCheckboxField();
            this.DSDBM_MPT_TGI_TIMER = new fldTextField();
            this.fldTextField2 = new fldTextField();
            this.fldFrame1 = new fldFrame();
            this.grdMPTPresetSDM = new fldGridField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldCheckboxField2 = new fldCheckboxField();
            this.fldTextField3 = new fldTextField();
            this.fldComboField1 = new fldComboField();
            this.fldComboField2 = new fldComboField();
            this.fldTextField4 = new fldTextField();
            this.fldTextField5 = new fldTextField();
            this.fldTextField6 = new fldTextField();
            this.fldTextField7 = new fldTextField();
            this.fldComboField3 = new fldComboField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.DSDBM_MPT_AVL_MESSAGE_TYPE = new fldComboField();
            this.DSDBM_MPT_AVL_STATUS_POLL = new fldCheckboxField();
            this.DSDBM_MPT_NPD_FOR_AVL_ONLY = new fldCheckboxField();
            this.DSDBM_MPT_AVL_SDM_POLL = new fldCheckboxField();
            this.DSDBM_MPT_AVL_IDENT = new fldTextField();
            this.DSDBM_MPT_AVL_PREFIX = new fldTextField();
            this.DSDBM_MPT_AVL_STATUS_VALUE = new fldTextField();
            this.DSDBM_MPT_AVL_NPD_POLL = new fldCheckboxField();
            this.TabControl1.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.TabPage1.SuspendLayout();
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
            this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.TabPage0);
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fldCheckboxField1);
            this.TabPage0.Controls.Add(this.DSDBM_MPT_TGI_TIMER);
            this.TabPage0.Controls.Add(this.fldTextField2);
            this.TabPage0.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_MPT_CAN_MAKE_SDM_CALLS";
            this.fldCheckboxField1.LabelWidthFactor = 0.75D;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 1;
            this.fldCheckboxField1.Value = 0;
            // 
            // DSDBM_MPT_TGI_TIMER
            // 
            this.DSDBM_MPT_TGI_TIMER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_TGI_TIMER, "DSDBM_MPT_TGI_TIMER");
            this.DSDBM_MPT_TGI_TIMER.ID = "DSDBM_MPT_TGI_TIMER";
            this.DSDBM_MPT_TGI_TIMER.LabelWidthFactor = 0.75D;
            this.DSDBM_MPT_TGI_TIMER.Name = "DSDBM_MPT_TGI_TIMER";
            this.DSDBM_MPT_TGI_TIMER.NavigatorStream = 1;
            this.DSDBM_MPT_TGI_TIMER.ReadOnly = false;
            // 
            // fldTextField2
            // 
            this.fldTextField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField2, "fldTextField2");
            this.fldTextField2.ID = "DSDBM_MPT_TGG_TIMER";
            this.fldTextField2.LabelWidthFactor = 0.75D;
            this.fldTextField2.Name = "fldTextField2";
            this.fldTextField2.NavigatorStream = 1;
            this.fldTextField2.ReadOnly = false;
            // 
            // fldFrame1
            // 
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Controls.Add(this.grdMPTPresetSDM);
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // grdMPTPresetSDM
            // 
            this.grdMPTPresetSDM.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.grdMPTPresetSDM, "grdMPTPresetSDM");
            this.grdMPTPresetSDM.BackColor = System.Drawing.SystemColors.Control;
            this.grdMPTPresetSDM.ButtonAdd = true;
            this.grdMPTPresetSDM.ButtonDelete = true;
            this.grdMPTPresetSDM.ButtonRepeat = false;
            this.grdMPTPresetSDM.Fields = "|DSDBM_MPT_PRESET_SDM_LABEL|1300  |Text|0||DSDBM_MPT_PRESET_SDM_STRING|0|Text|0" +
    "|";
            this.grdMPTPresetSDM.ID = "grdMPTPresetSDM";
            this.grdMPTPresetSDM.Name = "grdMPTPresetSDM";
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldCheckboxField2);
            this.TabPage1.Controls.Add(this.fldTextField3);
            this.TabPage1.Controls.Add(this.fldComboField1);
            this.TabPage1.Controls.Add(this.fldComboField2);
            this.TabPage1.Controls.Add(this.fldTextField4);
            this.TabPage1.Controls.Add(this.fldTextField5);
            this.TabPage1.Controls.Add(this.fldTextField6);
            this.TabPage1.Controls.Add(this.fldTextField7);
            this.TabPage1.Controls.Add(this.fldComboField3);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldCheckboxField2
            // 
            this.fldCheckboxField2.AllowDrop = true;
            this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
            this.fldCheckboxField2.ID = "DSDBM_MPT_TDP";
            this.fldCheckboxField2.LabelWidthFactor = 0.7D;
            this.fldCheckboxField2.Name = "fldCheckboxField2";
            this.fldCheckboxField2.NavigatorStream = 1;
            this.fldCheckboxField2.Value = 0;
            // 
            // fldTextField3
            // 
            this.fldTextField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField3, "fldTextField3");
            this.fldTextField3.ID = "DSDBM_MPT_NUMBER_OF_TPD_RETRIES";
            this.fldTextField3.LabelWidthFactor = 0.7D;
            this.fldTextField3.Name = "fldTextField3";
            this.fldTextField3.NavigatorStream = 1;
            this.fldTextField3.ReadOnly = false;
            // 
            // fldComboField1
            // 
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "DSDBM_MPT_LEAD_IN_TONE";
            this.fldComboField1.LabelWidthFactor = 0.7D;
            this.fldComboField1.Name = "fldComboField1";
            this.fldComboField1.NavigatorStream = 1;
            // 
            // fldComboField2
            // 
            this.fldComboField2.AllowDrop = true;
            this.fldComboField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField2, "fldComboField2");
            this.fldComboField2.ID = "DSDBM_MPT_LEAD_OUT_TONE";
            this.fldComboField2.LabelWidthFactor = 0.7D;
            this.fldComboField2.Name = "fldComboField2";
            this.fldComboField2.NavigatorStream = 1;
            // 
            // fldTextField4
            // 
            this.fldTextField4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField4, "fldTextField4");
            this.fldTextField4.ID = "DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX";
            this.fldTextField4.LabelWidthFactor = 0.7D;
            this.fldTextField4.Name = "fldTextField4";
            this.fldTextField4.NavigatorStream = 1;
            this.fldTextField4.ReadOnly = false;
            // 
            // fldTextField5
            // 
            this.fldTextField5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField5, "fldTextField5");
            this.fldTextField5.ID = "DSDBM_MPT_DCI_TIMER";
            this.fldTextField5.LabelWidthFactor = 0.7D;
            this.fldTextField5.Name = "fldTextField5";
            this.fldTextField5.NavigatorStream = 1;
            this.fldTextField5.ReadOnly = false;
            // 
            // fldTextField6
            // 
            this.fldTextField6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField6, "fldTextField6");
            this.fldTextField6.ID = "DSDBM_MPT_AWAIT_TIMER";
            this.fldTextField6.LabelWidthFactor = 0.7D;
            this.fldTextField6.Name = "fldTextField6";
            this.fldTextField6.NavigatorStream = 1;
            this.fldTextField6.ReadOnly = false;
            // 
            // fldTextField7
            // 
            this.fldTextField7.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField7, "fldTextField7");
            this.fldTextField7.ID = "DSDBM_MPT_BWAIT_TIMER";
            this.fldTextField7.LabelWidthFactor = 0.7D;
            this.fldTextField7.Name = "fldTextField7";
            this.fldTextField7.NavigatorStream = 1;
            this.fldTextField7.ReadOnly = false;
            // 
            // fldComboField3
            // 
            this.fldComboField3.AllowDrop = true;
            this.fldComboField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField3, "fldComboField3");
            this.fldComboField3.ID = "DSDBM_MPT_WAIT_ACK";
            this.fldComboField3.LabelWidthFactor = 0.7D;
            this.fldComboField3.Name = "fldComboField3";
            this.fldComboField3.NavigatorStream = 1;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.DSDBM_MPT_AVL_MESSAGE_TYPE);
            this.TabPage2.Controls.Add(this.DSDBM_MPT_AVL_STATUS_POLL);
            this.TabPage2.Controls.Add(this.DSDBM_MPT_NPD_FOR_AVL_ONLY);
            this.TabPage2.Controls.Add(this.DSDBM_MPT_AVL_SDM_POLL);
            this.TabPage2.Controls.Add(this.DSDBM_MPT_AVL_IDENT);
            this.TabPage2.Controls.Add(this.DSDBM_MPT_AVL_PREFIX);
            this.TabPage2.Controls.Add(this.DSDBM_MPT_AVL_STATUS_VALUE);
            this.TabPage2.Controls.Add(this.DSDBM_MPT_AVL_NPD_POLL);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // DSDBM_MPT_AVL_MESSAGE_TYPE
            // 
            this.DSDBM_MPT_AVL_MESSAGE_TYPE.AllowDrop = true;
            this.DSDBM_MPT_AVL_MESSAGE_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_AVL_MESSAGE_TYPE, "DSDBM_MPT_AVL_MESSAGE_TYPE");
            this.DSDBM_MPT_AVL_MESSAGE_TYPE.ID = "DSDBM_MPT_AVL_MESSAGE_TYPE";
            this.DSDBM_MPT_AVL_MESSAGE_TYPE.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_AVL_MESSAGE_TYPE.Name = "DSDBM_MPT_AVL_MESSAGE_TYPE";
            this.DSDBM_MPT_AVL_MESSAGE_TYPE.NavigatorStream = 1;
            // 
            // DSDBM_MPT_AVL_STATUS_POLL
            // 
            this.DSDBM_MPT_AVL_STATUS_POLL.AllowDrop = true;
            this.DSDBM_MPT_AVL_STATUS_POLL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_AVL_STATUS_POLL, "DSDBM_MPT_AVL_STATUS_POLL");
            this.DSDBM_MPT_AVL_STATUS_POLL.ID = "DSDBM_MPT_AVL_STATUS_POLL";
            this.DSDBM_MPT_AVL_STATUS_POLL.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_AVL_STATUS_POLL.Name = "DSDBM_MPT_AVL_STATUS_POLL";
            this.DSDBM_MPT_AVL_STATUS_POLL.NavigatorStream = 1;
            this.DSDBM_MPT_AVL_STATUS_POLL.Value = 0;
            // 
            // DSDBM_MPT_NPD_FOR_AVL_ONLY
            // 
            this.DSDBM_MPT_NPD_FOR_AVL_ONLY.AllowDrop = true;
            this.DSDBM_MPT_NPD_FOR_AVL_ONLY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_NPD_FOR_AVL_ONLY, "DSDBM_MPT_NPD_FOR_AVL_ONLY");
            this.DSDBM_MPT_NPD_FOR_AVL_ONLY.ID = "DSDBM_MPT_NPD_FOR_AVL_ONLY";
            this.DSDBM_MPT_NPD_FOR_AVL_ONLY.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_NPD_FOR_AVL_ONLY.Name = "DSDBM_MPT_NPD_FOR_AVL_ONLY";
            this.DSDBM_MPT_NPD_FOR_AVL_ONLY.NavigatorStream = 1;
            this.DSDBM_MPT_NPD_FOR_AVL_ONLY.Value = 0;
            // 
            // DSDBM_MPT_AVL_SDM_POLL
            // 
            this.DSDBM_MPT_AVL_SDM_POLL.AllowDrop = true;
            this.DSDBM_MPT_AVL_SDM_POLL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_AVL_SDM_POLL, "DSDBM_MPT_AVL_SDM_POLL");
            this.DSDBM_MPT_AVL_SDM_POLL.ID = "DSDBM_MPT_AVL_SDM_POLL";
            this.DSDBM_MPT_AVL_SDM_POLL.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_AVL_SDM_POLL.Name = "DSDBM_MPT_AVL_SDM_POLL";
            this.DSDBM_MPT_AVL_SDM_POLL.NavigatorStream = 1;
            this.DSDBM_MPT_AVL_SDM_POLL.Value = 0;
            // 
            // DSDBM_MPT_AVL_IDENT
            // 
            this.DSDBM_MPT_AVL_IDENT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_AVL_IDENT, "DSDBM_MPT_AVL_IDENT");
            this.DSDBM_MPT_AVL_IDENT.ID = "DSDBM_MPT_AVL_IDENT";
            this.DSDBM_MPT_AVL_IDENT.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_AVL_IDENT.Name = "DSDBM_MPT_AVL_IDENT";
            this.DSDBM_MPT_AVL_IDENT.NavigatorStream = 1;
            this.DSDBM_MPT_AVL_IDENT.ReadOnly = false;
            // 
            // DSDBM_MPT_AVL_PREFIX
            // 
            this.DSDBM_MPT_AVL_PREFIX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_AVL_PREFIX, "DSDBM_MPT_AVL_PREFIX");
            this.DSDBM_MPT_AVL_PREFIX.ID = "DSDBM_MPT_AVL_PREFIX";
            this.DSDBM_MPT_AVL_PREFIX.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_AVL_PREFIX.Name = "DSDBM_MPT_AVL_PREFIX";
            this.DSDBM_MPT_AVL_PREFIX.NavigatorStream = 1;
            this.DSDBM_MPT_AVL_PREFIX.ReadOnly = false;
            // 
            // DSDBM_MPT_AVL_STATUS_VALUE
            // 
            this.DSDBM_MPT_AVL_STATUS_VALUE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_AVL_STATUS_VALUE, "DSDBM_MPT_AVL_STATUS_VALUE");
            this.DSDBM_MPT_AVL_STATUS_VALUE.ID = "DSDBM_MPT_AVL_STATUS_VALUE";
            this.DSDBM_MPT_AVL_STATUS_VALUE.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_AVL_STATUS_VALUE.Name = "DSDBM_MPT_AVL_STATUS_VALUE";
            this.DSDBM_MPT_AVL_STATUS_VALUE.NavigatorStream = 1;
            this.DSDBM_MPT_AVL_STATUS_VALUE.ReadOnly = false;
            // 
            // DSDBM_MPT_AVL_NPD_POLL
            // 
            this.DSDBM_MPT_AVL_NPD_POLL.AllowDrop = true;
            this.DSDBM_MPT_AVL_NPD_POLL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_AVL_NPD_POLL, "DSDBM_MPT_AVL_NPD_POLL");
            this.DSDBM_MPT_AVL_NPD_POLL.ID = "DSDBM_MPT_AVL_NPD_POLL";
            this.DSDBM_MPT_AVL_NPD_POLL.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_AVL_NPD_POLL.Name = "DSDBM_MPT_AVL_NPD_POLL";
            this.DSDBM_MPT_AVL_NPD_POLL.NavigatorStream = 1;
            this.DSDBM_MPT_AVL_NPD_POLL.Value = 0;
            // 
            // usrctlMPTDataParams
            // 
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.TabControl1);
            this.Name = "usrctlMPTDataParams";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.TabControl1.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
