#define CODE_ANALYSIS

using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace UI
{
    internal partial class usrctlPTT
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame fldFrame10;
        private fldCheckboxField DSDBM_MPT_SINGLE_PRESS_PTT_CALL1;
        private fldCheckboxField PTTPressCallSetup1_t9k;
        private fldFrame fldFrame1;
        private fldComboField DekeyAfterPTTCallSetup1_t9k;
        private fldCheckboxField DekeyAfterPTTMonitor1_t9k;
        private fldComboField PTTMonitor1_t9k;
        private fldFrame fldFrame2;
        private fldComboField MicSelect1_t9k;
        private fldComboField PTTPriority1_t9k;
        private fldCheckboxField PTTStateIsReflected1_t9k;
        private fldComboField PTTTransmissionType1_t9k;
        private fldFrame fldFrame3;
        private fldCheckboxField PTTInhibitedByEmergency1_t9k;
        private fldCheckboxField PTTInhibitedByMicOnHook1_t9k;
        private fldCheckboxField PTTInhibitedByExternalControl1_t9k;
        private fldCheckboxField PTTInhibitIsIndicatedToUser1_t9k;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame fldFrame6;
        private fldCheckboxField PTTInhibitedByEmergency2_t9k;
        private fldCheckboxField PTTInhibitedByMicOnHook2_t9k;
        private fldCheckboxField PTTInhibitedByExternalControl2_t9k;
        private fldCheckboxField PTTInhibitIsIndicatedToUser2_t9k;
        private fldFrame fldFrame5;
        private fldComboField MicSelect2_t9k;
        private fldComboField PTTPriority2_t9k;
        private fldCheckboxField PTTStateIsReflected2_t9k;
        private fldComboField PTTTransmissionType2_t9k;
        private fldFrame fldFrame4;
        private fldCheckboxField DekeyAfterPTTMonitor2_t9k;
        private fldComboField DekeyAfterPTTCallSetup2_t9k;
        private fldComboField PTTMonitor2_t9k;
        private fldFrame fldFrame11;
        private fldCheckboxField PTTPressCallSetup2_t9k;
        private fldCheckboxField DSDBM_MPT_SINGLE_PRESS_PTT_CALL2;
        private System.Windows.Forms.TabPage TabPage2;
        private fldFrame fldFrame12;
        private fldComboField PTTMonitor3_t9k;
        private fldComboField DekeyAfterPTTCallSetup3_t9k;
        private fldCheckboxField DekeyAfterPTTMonitor3_t9k;
        private fldFrame fldFrame7;
        private fldCheckboxField DSDBM_MPT_SINGLE_PRESS_PTT_CALL3;
        private fldCheckboxField PTTPressCallSetup3_t9k;
        private fldFrame fldFrame8;
        private fldComboField MicSelect3_t9k;
        private fldComboField PTTPriority3_t9k;
        private fldComboField PTTTransmissionType3_t9k;
        private fldCheckboxField PTTStateIsReflected3_t9k;
        private fldFrame fldFrame9;
        private fldCheckboxField PTTInhibitIsIndicatedToUser3_t9k;
        private fldCheckboxField PTTInhibitedByExternalControl3_t9k;
        private fldCheckboxField PTTInhibitedByMicOnHook3_t9k;
        private fldCheckboxField PTTInhibitedByEmergency3_t9k;
        private fldFrame _voxFrame;
        private System.Windows.Forms.FlowLayoutPanel _voxPanel;
        private fldTextField DSDBM_VOX_HANGTIME;
        private fldCheckboxField DSDBM_VOX_INITIAL_STATE;
        private fldTextField DSDBM_VOX_SENSITIVITY_LEVEL;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlPTT));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fldFrame10 = new fldFrame();
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1 = new fldCheckboxField();
            this.PTTPressCallSetup1_t9k = new fldCheckboxField();
            this.fldFrame1 = new fldFrame();
            this.DekeyAfterPTTCallSetup1_t9k = new fldComboField();
            this.DekeyAfterPTTMonitor1_t9k = new fldCheckboxField();
            this.PTTMonitor1_t9k = new fldComboField();
            this.fldFrame2 = new fldFrame();
            this.MicSelect1_t9k = new fldComboField();
            this.PTTPriority1_t9k = new fldComboField();
            this.PTTStateIsReflected1_t9k = new fldCheckboxField();
            this.PTTTransmissionType1_t9k = new fldComboField();
            this.fldFrame3 = new fldFrame();
            this.PTTInhibitedByEmergency1_t9k = new fldCheckboxField();
            this.PTTInhibitedByMicOnHook1_t9k = new fldCheckboxField();
            this.PTTInhibitedByExternalControl1_t9k = new fldCheckboxField();
            this.PTTInhibitIsIndicatedToUser1_t9k = new fldCheckboxField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame6 = new fldFrame();
            this.PTTInhibitedByEmergency2_t9k = new fldCheckboxField();
            this.PTTInhibitedByMicOnHook2_t9k = new fldCheckboxField();
            this.PTTInhibitedByExternalControl2_t9k = new fldCheckboxField();
            this.PTTInhibitIsIndicatedToUser2_t9k = new fldCheckboxField();
            this.fldFrame5 = new fldFrame();
            this.MicSelect2_t9k = new fldComboField();
            this.PTTPriority2_t9k = new fldComboField();
            this.PTTStateIsReflected2_t9k = new fldCheckboxField();
            this.PTTTransmissionType2_t9k = new fldComboField();
            this.fldFrame4 = new fldFrame();
            this.DekeyAfterPTTMonitor2_t9k = new fldCheckboxField();
            this.DekeyAfterPTTCallSetup2_t9k = new fldComboField();
            this.PTTMonitor2_t9k = new fldComboField();
            this.fldFrame11 = new fldFrame();
            this.PTTPressCallSetup2_t9k = new fldCheckboxField();
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2 = new fldCheckboxField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this._voxFrame = new fldFrame();
            this._voxPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.DSDBM_VOX_INITIAL_STATE = new fldCheckboxField();
            this.DSDBM_VOX_HANGTIME = new fldTextField();
            this.fldFrame12 = new fldFrame();
            this.PTTMonitor3_t9k = new fldComboField();
            this.DekeyAfterPTTCallSetup3_t9k = new fldComboField();
            this.DekeyAfterPTTMonitor3_t9k = new fldCheckboxField();
            this.fldFrame7 = new fldFrame();
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3 = new fldCheckboxField();
            this.PTTPressCallSetup3_t9k = new fldCheckboxField();
            this.fldFrame8 = new fldFrame();
            this.MicSelect3_t9k = new fldComboField();
            this.PTTPriority3_t9k = new fldComboField();
            this.PTTTransmissionType3_t9k = new fldComboField();
            this.PTTStateIsReflected3_t9k = new fldCheckboxField();
            this.fldFrame9 = new fldFrame();
            this.PTTInhibitIsIndicatedToUser3_t9k = new fldCheckboxField();
            this.PTTInhibitedByExternalControl3_t9k = new fldCheckboxField();
            this.PTTInhibitedByMicOnHook3_t9k = new fldCheckboxField();
            this.PTTInhibitedByEmergency3_t9k = new fldCheckboxField();
            this.DSDBM_VOX_SENSITIVITY_LEVEL = new fldTextField();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fldFrame10.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.fldFrame11.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this._voxFrame.SuspendLayout();
            this._voxPanel.SuspendLayout();
            this.fldFrame12.SuspendLayout();
            this.fldFrame7.SuspendLayout();
            this.fldFrame8.SuspendLayout();
            this.fldFrame9.SuspendLayout();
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
            this.TabPage0.Controls.Add(this.fldFrame10);
            this.TabPage0.Controls.Add(this.fldFrame1);
            this.TabPage0.Controls.Add(this.fldFrame2);
            this.TabPage0.Controls.Add(this.fldFrame3);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            //
            // fldFrame10
            //
            this.fldFrame10.Controls.Add(this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1);
            this.fldFrame10.Controls.Add(this.PTTPressCallSetup1_t9k);
            resources.ApplyResources(this.fldFrame10, "fldFrame10");
            this.fldFrame10.Name = "fldFrame10";
            this.fldFrame10.TabStop = false;
            //
            // DSDBM_MPT_SINGLE_PRESS_PTT_CALL1
            //
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.AllowDrop = true;
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1, "DSDBM_MPT_SINGLE_PRESS_PTT_CALL1");
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.ID = "DSDBM_MPT_SINGLE_PRESS_PTT_CALL1";
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.LabelWidthFactor = 0.57D;
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.Name = "DSDBM_MPT_SINGLE_PRESS_PTT_CALL1";
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.Value = 0;
            //
            // PTTPressCallSetup1_t9k
            //
            this.PTTPressCallSetup1_t9k.AllowDrop = true;
            this.PTTPressCallSetup1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTPressCallSetup1_t9k, "PTTPressCallSetup1_t9k");
            this.PTTPressCallSetup1_t9k.ID = "PTTPressCallSetup1_t9k";
            this.PTTPressCallSetup1_t9k.LabelWidthFactor = 0.57D;
            this.PTTPressCallSetup1_t9k.Name = "PTTPressCallSetup1_t9k";
            this.PTTPressCallSetup1_t9k.Value = 0;
            //
            // fldFrame1
            //
            this.fldFrame1.Controls.Add(this.DekeyAfterPTTCallSetup1_t9k);
            this.fldFrame1.Controls.Add(this.DekeyAfterPTTMonitor1_t9k);
            this.fldFrame1.Controls.Add(this.PTTMonitor1_t9k);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            //
            // DekeyAfterPTTCallSetup1_t9k
            //
            this.DekeyAfterPTTCallSetup1_t9k.AllowDrop = true;
            this.DekeyAfterPTTCallSetup1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DekeyAfterPTTCallSetup1_t9k, "DekeyAfterPTTCallSetup1_t9k");
            this.DekeyAfterPTTCallSetup1_t9k.ID = "De-keyAfterPTTCallSetup1_t9k";
            this.DekeyAfterPTTCallSetup1_t9k.LabelWidthFactor = 0.57F;
            this.DekeyAfterPTTCallSetup1_t9k.Name = "DekeyAfterPTTCallSetup1_t9k";
            //
            // DekeyAfterPTTMonitor1_t9k
            //
            this.DekeyAfterPTTMonitor1_t9k.AllowDrop = true;
            this.DekeyAfterPTTMonitor1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DekeyAfterPTTMonitor1_t9k, "DekeyAfterPTTMonitor1_t9k");
            this.DekeyAfterPTTMonitor1_t9k.ID = "De-keyAfterPTTMonitor1_t9k";
            this.DekeyAfterPTTMonitor1_t9k.LabelWidthFactor = 0.57D;
            this.DekeyAfterPTTMonitor1_t9k.Name = "DekeyAfterPTTMonitor1_t9k";
            this.DekeyAfterPTTMonitor1_t9k.Value = 0;
            //
            // PTTMonitor1_t9k
            //
            this.PTTMonitor1_t9k.AllowDrop = true;
            this.PTTMonitor1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTMonitor1_t9k, "PTTMonitor1_t9k");
            this.PTTMonitor1_t9k.ID = "PTTMonitor1_t9k";
            this.PTTMonitor1_t9k.LabelWidthFactor = 0.57F;
            this.PTTMonitor1_t9k.Name = "PTTMonitor1_t9k";
            //
            // fldFrame2
            //
            this.fldFrame2.Controls.Add(this.MicSelect1_t9k);
            this.fldFrame2.Controls.Add(this.PTTPriority1_t9k);
            this.fldFrame2.Controls.Add(this.PTTStateIsReflected1_t9k);
            this.fldFrame2.Controls.Add(this.PTTTransmissionType1_t9k);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            //
            // MicSelect1_t9k
            //
            this.MicSelect1_t9k.AllowDrop = true;
            this.MicSelect1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MicSelect1_t9k, "MicSelect1_t9k");
            this.MicSelect1_t9k.ID = "MicSelect1_t9k";
            this.MicSelect1_t9k.LabelWidthFactor = 0.53F;
            this.MicSelect1_t9k.Name = "MicSelect1_t9k";
            //
            // PTTPriority1_t9k
            //
            this.PTTPriority1_t9k.AllowDrop = true;
            this.PTTPriority1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTPriority1_t9k, "PTTPriority1_t9k");
            this.PTTPriority1_t9k.ID = "PTTPriority1_t9k";
            this.PTTPriority1_t9k.LabelWidthFactor = 0.53F;
            this.PTTPriority1_t9k.Name = "PTTPriority1_t9k";
            //
            // PTTStateIsReflected1_t9k
            //
            this.PTTStateIsReflected1_t9k.AllowDrop = true;
            this.PTTStateIsReflected1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTStateIsReflected1_t9k, "PTTStateIsReflected1_t9k");
            this.PTTStateIsReflected1_t9k.ID = "PTTStateIsReflected1_t9k";
            this.PTTStateIsReflected1_t9k.LabelWidthFactor = 0.53D;
            this.PTTStateIsReflected1_t9k.Name = "PTTStateIsReflected1_t9k";
            this.PTTStateIsReflected1_t9k.Value = 0;
            //
            // PTTTransmissionType1_t9k
            //
            this.PTTTransmissionType1_t9k.AllowDrop = true;
            this.PTTTransmissionType1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTTransmissionType1_t9k, "PTTTransmissionType1_t9k");
            this.PTTTransmissionType1_t9k.ID = "PTTTransmissionType1_t9k";
            this.PTTTransmissionType1_t9k.LabelWidthFactor = 0.53F;
            this.PTTTransmissionType1_t9k.Name = "PTTTransmissionType1_t9k";
            //
            // fldFrame3
            //
            this.fldFrame3.Controls.Add(this.PTTInhibitedByEmergency1_t9k);
            this.fldFrame3.Controls.Add(this.PTTInhibitedByMicOnHook1_t9k);
            this.fldFrame3.Controls.Add(this.PTTInhibitedByExternalControl1_t9k);
            this.fldFrame3.Controls.Add(this.PTTInhibitIsIndicatedToUser1_t9k);
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            //
            // PTTInhibitedByEmergency1_t9k
            //
            this.PTTInhibitedByEmergency1_t9k.AllowDrop = true;
            this.PTTInhibitedByEmergency1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByEmergency1_t9k, "PTTInhibitedByEmergency1_t9k");
            this.PTTInhibitedByEmergency1_t9k.ID = "PTTInhibitedByEmergency1_t9k";
            this.PTTInhibitedByEmergency1_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitedByEmergency1_t9k.Name = "PTTInhibitedByEmergency1_t9k";
            this.PTTInhibitedByEmergency1_t9k.Value = 0;
            //
            // PTTInhibitedByMicOnHook1_t9k
            //
            this.PTTInhibitedByMicOnHook1_t9k.AllowDrop = true;
            this.PTTInhibitedByMicOnHook1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByMicOnHook1_t9k, "PTTInhibitedByMicOnHook1_t9k");
            this.PTTInhibitedByMicOnHook1_t9k.ID = "PTTInhibitedByMicOnHook1_t9k";
            this.PTTInhibitedByMicOnHook1_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitedByMicOnHook1_t9k.Name = "PTTInhibitedByMicOnHook1_t9k";
            this.PTTInhibitedByMicOnHook1_t9k.Value = 0;
            //
            // PTTInhibitedByExternalControl1_t9k
            //
            this.PTTInhibitedByExternalControl1_t9k.AllowDrop = true;
            this.PTTInhibitedByExternalControl1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByExternalControl1_t9k, "PTTInhibitedByExternalControl1_t9k");
            this.PTTInhibitedByExternalControl1_t9k.ID = "PTTInhibitedByExternalControl1_t9k";
            this.PTTInhibitedByExternalControl1_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitedByExternalControl1_t9k.Name = "PTTInhibitedByExternalControl1_t9k";
            this.PTTInhibitedByExternalControl1_t9k.Value = 0;
            //
            // PTTInhibitIsIndicatedToUser1_t9k
            //
            this.PTTInhibitIsIndicatedToUser1_t9k.AllowDrop = true;
            this.PTTInhibitIsIndicatedToUser1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitIsIndicatedToUser1_t9k, "PTTInhibitIsIndicatedToUser1_t9k");
            this.PTTInhibitIsIndicatedToUser1_t9k.ID = "PTTInhibitIsIndicatedToUser1_t9k";
            this.PTTInhibitIsIndicatedToUser1_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitIsIndicatedToUser1_t9k.Name = "PTTInhibitIsIndicatedToUser1_t9k";
            this.PTTInhibitIsIndicatedToUser1_t9k.Value = 0;
            //
            // TabPage1
            //
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldFrame6);
            this.TabPage1.Controls.Add(this.fldFrame5);
            this.TabPage1.Controls.Add(this.fldFrame4);
            this.TabPage1.Controls.Add(this.fldFrame11);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            //
            // fldFrame6
            //
            this.fldFrame6.Controls.Add(this.PTTInhibitedByEmergency2_t9k);
            this.fldFrame6.Controls.Add(this.PTTInhibitedByMicOnHook2_t9k);
            this.fldFrame6.Controls.Add(this.PTTInhibitedByExternalControl2_t9k);
            this.fldFrame6.Controls.Add(this.PTTInhibitIsIndicatedToUser2_t9k);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            //
            // PTTInhibitedByEmergency2_t9k
            //
            this.PTTInhibitedByEmergency2_t9k.AllowDrop = true;
            this.PTTInhibitedByEmergency2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByEmergency2_t9k, "PTTInhibitedByEmergency2_t9k");
            this.PTTInhibitedByEmergency2_t9k.ID = "PTTInhibitedByEmergency2_t9k";
            this.PTTInhibitedByEmergency2_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitedByEmergency2_t9k.Name = "PTTInhibitedByEmergency2_t9k";
            this.PTTInhibitedByEmergency2_t9k.Value = 0;
            //
            // PTTInhibitedByMicOnHook2_t9k
            //
            this.PTTInhibitedByMicOnHook2_t9k.AllowDrop = true;
            this.PTTInhibitedByMicOnHook2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByMicOnHook2_t9k, "PTTInhibitedByMicOnHook2_t9k");
            this.PTTInhibitedByMicOnHook2_t9k.ID = "PTTInhibitedByMicOnHook2_t9k";
            this.PTTInhibitedByMicOnHook2_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitedByMicOnHook2_t9k.Name = "PTTInhibitedByMicOnHook2_t9k";
            this.PTTInhibitedByMicOnHook2_t9k.Value = 0;
            //
            // PTTInhibitedByExternalControl2_t9k
            //
            this.PTTInhibitedByExternalControl2_t9k.AllowDrop = true;
            this.PTTInhibitedByExternalControl2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByExternalControl2_t9k, "PTTInhibitedByExternalControl2_t9k");
            this.PTTInhibitedByExternalControl2_t9k.ID = "PTTInhibitedByExternalControl2_t9k";
            this.PTTInhibitedByExternalControl2_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitedByExternalControl2_t9k.Name = "PTTInhibitedByExternalControl2_t9k";
            this.PTTInhibitedByExternalControl2_t9k.Value = 0;
            //
            // PTTInhibitIsIndicatedToUser2_t9k
            //
            this.PTTInhibitIsIndicatedToUser2_t9k.AllowDrop = true;
            this.PTTInhibitIsIndicatedToUser2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitIsIndicatedToUser2_t9k, "PTTInhibitIsIndicatedToUser2_t9k");
            this.PTTInhibitIsIndicatedToUser2_t9k.ID = "PTTInhibitIsIndicatedToUser2_t9k";
            this.PTTInhibitIsIndicatedToUser2_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitIsIndicatedToUser2_t9k.Name = "PTTInhibitIsIndicatedToUser2_t9k";
            this.PTTInhibitIsIndicatedToUser2_t9k.Value = 0;
            //
            // fldFrame5
            //
            this.fldFrame5.Controls.Add(this.MicSelect2_t9k);
            this.fldFrame5.Controls.Add(this.PTTPriority2_t9k);
            this.fldFrame5.Controls.Add(this.PTTStateIsReflected2_t9k);
            this.fldFrame5.Controls.Add(this.PTTTransmissionType2_t9k);
            resources.ApplyResources(this.fldFrame5, "fldFrame5");
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
            //
            // MicSelect2_t9k
            //
            this.MicSelect2_t9k.AllowDrop = true;
            this.MicSelect2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MicSelect2_t9k, "MicSelect2_t9k");
            this.MicSelect2_t9k.ID = "MicSelect2_t9k";
            this.MicSelect2_t9k.LabelWidthFactor = 0.53F;
            this.MicSelect2_t9k.Name = "MicSelect2_t9k";
            //
            // PTTPriority2_t9k
            //
            this.PTTPriority2_t9k.AllowDrop = true;
            this.PTTPriority2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTPriority2_t9k, "PTTPriority2_t9k");
            this.PTTPriority2_t9k.ID = "PTTPriority2_t9k";
            this.PTTPriority2_t9k.LabelWidthFactor = 0.53F;
            this.PTTPriority2_t9k.Name = "PTTPriority2_t9k";
            //
            // PTTStateIsReflected2_t9k
            //
            this.PTTStateIsReflected2_t9k.AllowDrop = true;
            this.PTTStateIsReflected2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTStateIsReflected2_t9k, "PTTStateIsReflected2_t9k");
            this.PTTStateIsReflected2_t9k.ID = "PTTStateIsReflected2_t9k";
            this.PTTStateIsReflected2_t9k.LabelWidthFactor = 0.53D;
            this.PTTStateIsReflected2_t9k.Name = "PTTStateIsReflected2_t9k";
            this.PTTStateIsReflected2_t9k.Value = 0;
            //
            // PTTTransmissionType2_t9k
            //
            this.PTTTransmissionType2_t9k.AllowDrop = true;
            this.PTTTransmissionType2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTTransmissionType2_t9k, "PTTTransmissionType2_t9k");
            this.PTTTransmissionType2_t9k.ID = "PTTTransmissionType2_t9k";
            this.PTTTransmissionType2_t9k.LabelWidthFactor = 0.53F;
            this.PTTTransmissionType2_t9k.Name = "PTTTransmissionType2_t9k";
            //
            // fldFrame4
            //
            this.fldFrame4.Controls.Add(this.DekeyAfterPTTMonitor2_t9k);
            this.fldFrame4.Controls.Add(this.DekeyAfterPTTCallSetup2_t9k);
            this.fldFrame4.Controls.Add(this.PTTMonitor2_t9k);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            //
            // DekeyAfterPTTMonitor2_t9k
            //
            this.DekeyAfterPTTMonitor2_t9k.AllowDrop = true;
            this.DekeyAfterPTTMonitor2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DekeyAfterPTTMonitor2_t9k, "DekeyAfterPTTMonitor2_t9k");
            this.DekeyAfterPTTMonitor2_t9k.ID = "De-keyAfterPTTMonitor2_t9k";
            this.DekeyAfterPTTMonitor2_t9k.LabelWidthFactor = 0.57D;
            this.DekeyAfterPTTMonitor2_t9k.Name = "DekeyAfterPTTMonitor2_t9k";
            this.DekeyAfterPTTMonitor2_t9k.Value = 0;
            //
            // DekeyAfterPTTCallSetup2_t9k
            //
            this.DekeyAfterPTTCallSetup2_t9k.AllowDrop = true;
            this.DekeyAfterPTTCallSetup2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DekeyAfterPTTCallSetup2_t9k, "DekeyAfterPTTCallSetup2_t9k");
            this.DekeyAfterPTTCallSetup2_t9k.ID = "De-keyAfterPTTCallSetup2_t9k";
            this.DekeyAfterPTTCallSetup2_t9k.LabelWidthFactor = 0.57F;
            this.DekeyAfterPTTCallSetup2_t9k.Name = "DekeyAfterPTTCallSetup2_t9k";
            //
            // PTTMonitor2_t9k
            //
            this.PTTMonitor2_t9k.AllowDrop = true;
            this.PTTMonitor2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTMonitor2_t9k, "PTTMonitor2_t9k");
            this.PTTMonitor2_t9k.ID = "PTTMonitor2_t9k";
            this.PTTMonitor2_t9k.LabelWidthFactor = 0.57F;
            this.PTTMonitor2_t9k.Name = "PTTMonitor2_t9k";
            //
            // fldFrame11
            //
            this.fldFrame11.Controls.Add(this.PTTPressCallSetup2_t9k);
            this.fldFrame11.Controls.Add(this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2);
            resources.ApplyResources(this.fldFrame11, "fldFrame11");
            this.fldFrame11.Name = "fldFrame11";
            this.fldFrame11.TabStop = false;
            //
            // PTTPressCallSetup2_t9k
            //
            this.PTTPressCallSetup2_t9k.AllowDrop = true;
            this.PTTPressCallSetup2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTPressCallSetup2_t9k, "PTTPressCallSetup2_t9k");
            this.PTTPressCallSetup2_t9k.ID = "PTTPressCallSetup2_t9k";
            this.PTTPressCallSetup2_t9k.LabelWidthFactor = 0.57D;
            this.PTTPressCallSetup2_t9k.Name = "PTTPressCallSetup2_t9k";
            this.PTTPressCallSetup2_t9k.Value = 0;
            //
            // DSDBM_MPT_SINGLE_PRESS_PTT_CALL2
            //
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2.AllowDrop = true;
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2, "DSDBM_MPT_SINGLE_PRESS_PTT_CALL2");
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2.ID = "DSDBM_MPT_SINGLE_PRESS_PTT_CALL2";
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2.LabelWidthFactor = 0.57D;
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2.Name = "DSDBM_MPT_SINGLE_PRESS_PTT_CALL2";
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2.Value = 0;
            //
            // TabPage2
            //
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this._voxFrame);
            this.TabPage2.Controls.Add(this.fldFrame12);
            this.TabPage2.Controls.Add(this.fldFrame7);
            this.TabPage2.Controls.Add(this.fldFrame8);
            this.TabPage2.Controls.Add(this.fldFrame9);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            //
            // _voxFrame
            //
            this._voxFrame.Controls.Add(this._voxPanel);
            resources.ApplyResources(this._voxFrame, "_voxFrame");
            this._voxFrame.Name = "_voxFrame";
            this._voxFrame.TabStop = false;
            //
            // _voxPanel
            //
            this._voxPanel.Controls.Add(this.DSDBM_VOX_INITIAL_STATE);
            this._voxPanel.Controls.Add(this.DSDBM_VOX_HANGTIME);
            this._voxPanel.Controls.Add(this.DSDBM_VOX_SENSITIVITY_LEVEL);
            resources.ApplyResources(this._voxPanel, "_voxPanel");
            this._voxPanel.Name = "_voxPanel";
            //
            // DSDBM_VOX_INITIAL_STATE
            //
            this.DSDBM_VOX_INITIAL_STATE.AllowDrop = true;
            this.DSDBM_VOX_INITIAL_STATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VOX_INITIAL_STATE, "DSDBM_VOX_INITIAL_STATE");
            this.DSDBM_VOX_INITIAL_STATE.ID = "DSDBM_VOX_INITIAL_STATE";
            this.DSDBM_VOX_INITIAL_STATE.LabelWidthFactor = 0.90D;
            this.DSDBM_VOX_INITIAL_STATE.Name = "DSDBM_VOX_INITIAL_STATE";
            this.DSDBM_VOX_INITIAL_STATE.Value = 0;
            //
            // DSDBM_VOX_HANGTIME
            //
            resources.ApplyResources(this.DSDBM_VOX_HANGTIME, "DSDBM_VOX_HANGTIME");
            this.DSDBM_VOX_HANGTIME.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_VOX_HANGTIME.ID = "DSDBM_VOX_HANGTIME";
            this.DSDBM_VOX_HANGTIME.LabelWidthFactor = 0.80D;
            this.DSDBM_VOX_HANGTIME.Name = "DSDBM_VOX_HANGTIME";
            this.DSDBM_VOX_HANGTIME.ReadOnly = false;
            //
            // fldFrame12
            //
            this.fldFrame12.Controls.Add(this.PTTMonitor3_t9k);
            this.fldFrame12.Controls.Add(this.DekeyAfterPTTCallSetup3_t9k);
            this.fldFrame12.Controls.Add(this.DekeyAfterPTTMonitor3_t9k);
            resources.ApplyResources(this.fldFrame12, "fldFrame12");
            this.fldFrame12.Name = "fldFrame12";
            this.fldFrame12.TabStop = false;
            //
            // PTTMonitor3_t9k
            //
            this.PTTMonitor3_t9k.AllowDrop = true;
            this.PTTMonitor3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTMonitor3_t9k, "PTTMonitor3_t9k");
            this.PTTMonitor3_t9k.ID = "PTTMonitor3_t9k";
            this.PTTMonitor3_t9k.LabelWidthFactor = 0.57F;
            this.PTTMonitor3_t9k.Name = "PTTMonitor3_t9k";
            //
            // DekeyAfterPTTCallSetup3_t9k
            //
            this.DekeyAfterPTTCallSetup3_t9k.AllowDrop = true;
            this.DekeyAfterPTTCallSetup3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DekeyAfterPTTCallSetup3_t9k, "DekeyAfterPTTCallSetup3_t9k");
            this.DekeyAfterPTTCallSetup3_t9k.ID = "De-keyAfterPTTCallSetup3_t9k";
            this.DekeyAfterPTTCallSetup3_t9k.LabelWidthFactor = 0.57F;
            this.DekeyAfterPTTCallSetup3_t9k.Name = "DekeyAfterPTTCallSetup3_t9k";
            //
            // DekeyAfterPTTMonitor3_t9k
            //
            this.DekeyAfterPTTMonitor3_t9k.AllowDrop = true;
            this.DekeyAfterPTTMonitor3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DekeyAfterPTTMonitor3_t9k, "DekeyAfterPTTMonitor3_t9k");
            this.DekeyAfterPTTMonitor3_t9k.ID = "De-keyAfterPTTMonitor3_t9k";
            this.DekeyAfterPTTMonitor3_t9k.LabelWidthFactor = 0.57D;
            this.DekeyAfterPTTMonitor3_t9k.Name = "DekeyAfterPTTMonitor3_t9k";
            this.DekeyAfterPTTMonitor3_t9k.Value = 0;
            //
            // fldFrame7
            //
            this.fldFrame7.Controls.Add(this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3);
            this.fldFrame7.Controls.Add(this.PTTPressCallSetup3_t9k);
            resources.ApplyResources(this.fldFrame7, "fldFrame7");
            this.fldFrame7.Name = "fldFrame7";
            this.fldFrame7.TabStop = false;
            //
            // DSDBM_MPT_SINGLE_PRESS_PTT_CALL3
            //
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3.AllowDrop = true;
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3, "DSDBM_MPT_SINGLE_PRESS_PTT_CALL3");
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3.ID = "DSDBM_MPT_SINGLE_PRESS_PTT_CALL3";
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3.LabelWidthFactor = 0.92D;
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3.Name = "DSDBM_MPT_SINGLE_PRESS_PTT_CALL3";
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3.Value = 0;
            //
            // PTTPressCallSetup3_t9k
            //
            this.PTTPressCallSetup3_t9k.AllowDrop = true;
            this.PTTPressCallSetup3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTPressCallSetup3_t9k, "PTTPressCallSetup3_t9k");
            this.PTTPressCallSetup3_t9k.ID = "PTTPressCallSetup3_t9k";
            this.PTTPressCallSetup3_t9k.LabelWidthFactor = 0.92D;
            this.PTTPressCallSetup3_t9k.Name = "PTTPressCallSetup3_t9k";
            this.PTTPressCallSetup3_t9k.Value = 0;
            //
            // fldFrame8
            //
            this.fldFrame8.Controls.Add(this.MicSelect3_t9k);
            this.fldFrame8.Controls.Add(this.PTTPriority3_t9k);
            this.fldFrame8.Controls.Add(this.PTTTransmissionType3_t9k);
            this.fldFrame8.Controls.Add(this.PTTStateIsReflected3_t9k);
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            //
            // MicSelect3_t9k
            //
            this.MicSelect3_t9k.AllowDrop = true;
            this.MicSelect3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MicSelect3_t9k, "MicSelect3_t9k");
            this.MicSelect3_t9k.ID = "MicSelect3_t9k";
            this.MicSelect3_t9k.LabelWidthFactor = 0.53F;
            this.MicSelect3_t9k.Name = "MicSelect3_t9k";
            //
            // PTTPriority3_t9k
            //
            this.PTTPriority3_t9k.AllowDrop = true;
            this.PTTPriority3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTPriority3_t9k, "PTTPriority3_t9k");
            this.PTTPriority3_t9k.ID = "PTTPriority3_t9k";
            this.PTTPriority3_t9k.LabelWidthFactor = 0.53F;
            this.PTTPriority3_t9k.Name = "PTTPriority3_t9k";
            //
            // PTTTransmissionType3_t9k
            //
            this.PTTTransmissionType3_t9k.AllowDrop = true;
            this.PTTTransmissionType3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTTransmissionType3_t9k, "PTTTransmissionType3_t9k");
            this.PTTTransmissionType3_t9k.ID = "PTTTransmissionType3_t9k";
            this.PTTTransmissionType3_t9k.LabelWidthFactor = 0.53F;
            this.PTTTransmissionType3_t9k.Name = "PTTTransmissionType3_t9k";
            //
            // PTTStateIsReflected3_t9k
            //
            this.PTTStateIsReflected3_t9k.AllowDrop = true;
            this.PTTStateIsReflected3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTStateIsReflected3_t9k, "PTTStateIsReflected3_t9k");
            this.PTTStateIsReflected3_t9k.ID = "PTTStateIsReflected3_t9k";
            this.PTTStateIsReflected3_t9k.LabelWidthFactor = 0.53D;
            this.PTTStateIsReflected3_t9k.Name = "PTTStateIsReflected3_t9k";
            this.PTTStateIsReflected3_t9k.Value = 0;
            //
            // fldFrame9
            //
            this.fldFrame9.Controls.Add(this.PTTInhibitIsIndicatedToUser3_t9k);
            this.fldFrame9.Controls.Add(this.PTTInhibitedByExternalControl3_t9k);
            this.fldFrame9.Controls.Add(this.PTTInhibitedByMicOnHook3_t9k);
            this.fldFrame9.Controls.Add(this.PTTInhibitedByEmergency3_t9k);
            resources.ApplyResources(this.fldFrame9, "fldFrame9");
            this.fldFrame9.Name = "fldFrame9";
            this.fldFrame9.TabStop = false;
            //
            // PTTInhibitIsIndicatedToUser3_t9k
            //
            this.PTTInhibitIsIndicatedToUser3_t9k.AllowDrop = true;
            this.PTTInhibitIsIndicatedToUser3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitIsIndicatedToUser3_t9k, "PTTInhibitIsIndicatedToUser3_t9k");
            this.PTTInhibitIsIndicatedToUser3_t9k.ID = "PTTInhibitIsIndicatedToUser3_t9k";
            this.PTTInhibitIsIndicatedToUser3_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitIsIndicatedToUser3_t9k.Name = "PTTInhibitIsIndicatedToUser3_t9k";
            this.PTTInhibitIsIndicatedToUser3_t9k.Value = 0;
            //
            // PTTInhibitedByExternalControl3_t9k
            //
            this.PTTInhibitedByExternalControl3_t9k.AllowDrop = true;
            this.PTTInhibitedByExternalControl3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByExternalControl3_t9k, "PTTInhibitedByExternalControl3_t9k");
            this.PTTInhibitedByExternalControl3_t9k.ID = "PTTInhibitedByExternalControl3_t9k";
            this.PTTInhibitedByExternalControl3_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitedByExternalControl3_t9k.Name = "PTTInhibitedByExternalControl3_t9k";
            this.PTTInhibitedByExternalControl3_t9k.Value = 0;
            //
            // PTTInhibitedByMicOnHook3_t9k
            //
            this.PTTInhibitedByMicOnHook3_t9k.AllowDrop = true;
            this.PTTInhibitedByMicOnHook3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByMicOnHook3_t9k, "PTTInhibitedByMicOnHook3_t9k");
            this.PTTInhibitedByMicOnHook3_t9k.ID = "PTTInhibitedByMicOnHook3_t9k";
            this.PTTInhibitedByMicOnHook3_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitedByMicOnHook3_t9k.Name = "PTTInhibitedByMicOnHook3_t9k";
            this.PTTInhibitedByMicOnHook3_t9k.Value = 0;
            //
            // PTTInhibitedByEmergency3_t9k
            //
            this.PTTInhibitedByEmergency3_t9k.AllowDrop = true;
            this.PTTInhibitedByEmergency3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByEmergency3_t9k, "PTTInhibitedByEmergency3_t9k");
            this.PTTInhibitedByEmergency3_t9k.ID = "PTTInhibitedByEmergency3_t9k";
            this.PTTInhibitedByEmergency3_t9k.LabelWidthFactor = 0.92D;
            this.PTTInhibitedByEmergency3_t9k.Name = "PTTInhibitedByEmergency3_t9k";
            this.PTTInhibitedByEmergency3_t9k.Value = 0;
            //
            // DSDBM_VOX_SENSITIVITY_LEVEL
            //
            resources.ApplyResources(this.DSDBM_VOX_SENSITIVITY_LEVEL, "DSDBM_VOX_SENSITIVITY_LEVEL");
            this.DSDBM_VOX_SENSITIVITY_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_VOX_SENSITIVITY_LEVEL.ID = "DSDBM_VOX_SENSITIVITY_LEVEL";
            this.DSDBM_VOX_SENSITIVITY_LEVEL.LabelWidthFactor = 0.80D;
            this.DSDBM_VOX_SENSITIVITY_LEVEL.Name = "DSDBM_VOX_SENSITIVITY_LEVEL";
            this.DSDBM_VOX_SENSITIVITY_LEVEL.ReadOnly = false;
            //
            // usrctlPTT
            //
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlPTT";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fldFrame10.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.fldFrame11.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this._voxFrame.ResumeLayout(false);
            this._voxPanel.ResumeLayout(false);
            this.fldFrame12.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.fldFrame8.ResumeLayout(false);
            this.fldFrame9.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
