namespace UI
{
    partial class usrctlStartupMobile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlStartupMobile));
            this.frmSetup = new UI.fldFrame();
            this.fldDSDBM_CLOCK_SHIFTER_ENABLED = new UI.fldCheckboxField();
            this.chkPowerUoOnLastActiveTorso = new UI.fldCheckboxField();
            this.fldAutoPowerDownTimer = new UI.fldTextField();
            this.cboStartupMode = new UI.fldComboField();
            this.txtDSDBM_POWERUP_MESSAGE_LINE1 = new UI.fldTextField();
            this.txtDSDBM_POWERUP_MESSAGE_LINE2 = new UI.fldTextField();
            this.chkStartupInLowPowerMode = new UI.fldCheckboxField();
            this.fldPowerOnMode = new UI.fldComboField();
            this.fldLowPowerLevelMeans = new UI.fldComboField();
            this.fldResetOnError = new UI.fldCheckboxField();
            this._StartupOptionsframe = new UI.fldFrame();
            this.fldIdTrackerField1 = new UI.fldIdTrackerField();
            this.fldIdTrackerField2 = new UI.fldIdTrackerField();
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP = new UI.fldComboField();
            this.fraSecurityPIN = new UI.fldFrame();
            this.fldDSDBM_SECURITY_PIN4 = new UI.fldComboField();
            this.fldDSDBM_SECURITY_PIN3 = new UI.fldComboField();
            this.fldDSDBM_SECURITY_PIN2 = new UI.fldComboField();
            this.fldDSDBM_SECURITY_PIN1 = new UI.fldComboField();
            this.fldDSDBM_SECURITY_LOCK_SETTING = new UI.fldCheckboxField();
            this.frmSetup.SuspendLayout();
            this._StartupOptionsframe.SuspendLayout();
            this.fraSecurityPIN.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmSetup
            // 
            this.frmSetup.Controls.Add(this.fldDSDBM_CLOCK_SHIFTER_ENABLED);
            this.frmSetup.Controls.Add(this.chkPowerUoOnLastActiveTorso);
            this.frmSetup.Controls.Add(this.fldAutoPowerDownTimer);
            this.frmSetup.Controls.Add(this.cboStartupMode);
            this.frmSetup.Controls.Add(this.txtDSDBM_POWERUP_MESSAGE_LINE1);
            this.frmSetup.Controls.Add(this.txtDSDBM_POWERUP_MESSAGE_LINE2);
            this.frmSetup.Controls.Add(this.chkStartupInLowPowerMode);
            this.frmSetup.Controls.Add(this.fldPowerOnMode);
            this.frmSetup.Controls.Add(this.fldLowPowerLevelMeans);
            this.frmSetup.Controls.Add(this.fldResetOnError);
            resources.ApplyResources(this.frmSetup, "frmSetup");
            this.frmSetup.Name = "frmSetup";
            this.frmSetup.TabStop = false;
            // 
            // fldDSDBM_CLOCK_SHIFTER_ENABLED
            // 
            this.fldDSDBM_CLOCK_SHIFTER_ENABLED.AllowDrop = true;
            this.fldDSDBM_CLOCK_SHIFTER_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_CLOCK_SHIFTER_ENABLED, "fldDSDBM_CLOCK_SHIFTER_ENABLED");
            this.fldDSDBM_CLOCK_SHIFTER_ENABLED.ID = "DSDBM_CLOCK_SHIFTER_ENABLED";
            this.fldDSDBM_CLOCK_SHIFTER_ENABLED.LabelWidthFactor = 0.5D;
            this.fldDSDBM_CLOCK_SHIFTER_ENABLED.Name = "fldDSDBM_CLOCK_SHIFTER_ENABLED";
            this.fldDSDBM_CLOCK_SHIFTER_ENABLED.NavigatorStream = 0;
            this.fldDSDBM_CLOCK_SHIFTER_ENABLED.Value = 0;
            // 
            // chkPowerUoOnLastActiveTorso
            // 
            this.chkPowerUoOnLastActiveTorso.AllowDrop = true;
            this.chkPowerUoOnLastActiveTorso.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkPowerUoOnLastActiveTorso, "chkPowerUoOnLastActiveTorso");
            this.chkPowerUoOnLastActiveTorso.ID = "DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO";
            this.chkPowerUoOnLastActiveTorso.LabelWidthFactor = 0.55D;
            this.chkPowerUoOnLastActiveTorso.Name = "chkPowerUoOnLastActiveTorso";
            this.chkPowerUoOnLastActiveTorso.NavigatorStream = 0;
            this.chkPowerUoOnLastActiveTorso.Value = 0;
            // 
            // fldAutoPowerDownTimer
            // 
            this.fldAutoPowerDownTimer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldAutoPowerDownTimer, "fldAutoPowerDownTimer");
            this.fldAutoPowerDownTimer.ID = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER";
            this.fldAutoPowerDownTimer.LabelWidthFactor = 0.5D;
            this.fldAutoPowerDownTimer.Name = "fldAutoPowerDownTimer";
            this.fldAutoPowerDownTimer.NavigatorStream = 0;
            this.fldAutoPowerDownTimer.ReadOnly = false;
            // 
            // cboStartupMode
            // 
            this.cboStartupMode.AllowDrop = true;
            this.cboStartupMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboStartupMode, "cboStartupMode");
            this.cboStartupMode.ID = "DSDBM_SPECS_STARTUP_MODE";
            this.cboStartupMode.LabelWidthFactor = 0.55D;
            this.cboStartupMode.Name = "cboStartupMode";
            this.cboStartupMode.NavigatorStream = 0;
            // 
            // txtDSDBM_POWERUP_MESSAGE_LINE1
            // 
            this.txtDSDBM_POWERUP_MESSAGE_LINE1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtDSDBM_POWERUP_MESSAGE_LINE1, "txtDSDBM_POWERUP_MESSAGE_LINE1");
            this.txtDSDBM_POWERUP_MESSAGE_LINE1.ID = "DSDBM_POWERUP_MESSAGE_LINE1";
            this.txtDSDBM_POWERUP_MESSAGE_LINE1.LabelWidthFactor = 0.5D;
            this.txtDSDBM_POWERUP_MESSAGE_LINE1.Name = "txtDSDBM_POWERUP_MESSAGE_LINE1";
            this.txtDSDBM_POWERUP_MESSAGE_LINE1.NavigatorStream = 0;
            this.txtDSDBM_POWERUP_MESSAGE_LINE1.ReadOnly = false;
            // 
            // txtDSDBM_POWERUP_MESSAGE_LINE2
            // 
            this.txtDSDBM_POWERUP_MESSAGE_LINE2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtDSDBM_POWERUP_MESSAGE_LINE2, "txtDSDBM_POWERUP_MESSAGE_LINE2");
            this.txtDSDBM_POWERUP_MESSAGE_LINE2.ID = "DSDBM_POWERUP_MESSAGE_LINE2";
            this.txtDSDBM_POWERUP_MESSAGE_LINE2.LabelWidthFactor = 0.5D;
            this.txtDSDBM_POWERUP_MESSAGE_LINE2.Name = "txtDSDBM_POWERUP_MESSAGE_LINE2";
            this.txtDSDBM_POWERUP_MESSAGE_LINE2.NavigatorStream = 0;
            this.txtDSDBM_POWERUP_MESSAGE_LINE2.ReadOnly = false;
            // 
            // chkStartupInLowPowerMode
            // 
            this.chkStartupInLowPowerMode.AllowDrop = true;
            this.chkStartupInLowPowerMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkStartupInLowPowerMode, "chkStartupInLowPowerMode");
            this.chkStartupInLowPowerMode.ID = "StartupInLowPowerMode";
            this.chkStartupInLowPowerMode.LabelWidthFactor = 0.55D;
            this.chkStartupInLowPowerMode.Name = "chkStartupInLowPowerMode";
            this.chkStartupInLowPowerMode.NavigatorStream = 0;
            this.chkStartupInLowPowerMode.Value = 0;
            // 
            // fldPowerOnMode
            // 
            this.fldPowerOnMode.AllowDrop = true;
            this.fldPowerOnMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldPowerOnMode, "fldPowerOnMode");
            this.fldPowerOnMode.ID = "PowerOnMode";
            this.fldPowerOnMode.LabelWidthFactor = 0.55D;
            this.fldPowerOnMode.Name = "fldPowerOnMode";
            this.fldPowerOnMode.NavigatorStream = 0;
            // 
            // fldLowPowerLevelMeans
            // 
            this.fldLowPowerLevelMeans.AllowDrop = true;
            this.fldLowPowerLevelMeans.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldLowPowerLevelMeans, "fldLowPowerLevelMeans");
            this.fldLowPowerLevelMeans.ID = "LowPowerLevelMeans";
            this.fldLowPowerLevelMeans.LabelWidthFactor = 0.55D;
            this.fldLowPowerLevelMeans.Name = "fldLowPowerLevelMeans";
            this.fldLowPowerLevelMeans.NavigatorStream = 0;
            // 
            // fldResetOnError
            // 
            this.fldResetOnError.AllowDrop = true;
            this.fldResetOnError.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldResetOnError, "fldResetOnError");
            this.fldResetOnError.ID = "ResetOnError";
            this.fldResetOnError.LabelWidthFactor = 0.55D;
            this.fldResetOnError.Name = "fldResetOnError";
            this.fldResetOnError.NavigatorStream = 0;
            this.fldResetOnError.Value = 0;
            // 
            // _StartupOptionsframe
            // 
            this._StartupOptionsframe.Controls.Add(this.fldIdTrackerField1);
            this._StartupOptionsframe.Controls.Add(this.fldIdTrackerField2);
            this._StartupOptionsframe.Controls.Add(this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP);
            resources.ApplyResources(this._StartupOptionsframe, "_StartupOptionsframe");
            this._StartupOptionsframe.Name = "_StartupOptionsframe";
            this._StartupOptionsframe.TabStop = false;
            // 
            // fldIdTrackerField1
            // 
            this.fldIdTrackerField1.AllowDrop = true;
            this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
            this.fldIdTrackerField1.ID = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
            this.fldIdTrackerField1.LabelWidthFactor = 0.55D;
            this.fldIdTrackerField1.Name = "fldIdTrackerField1";
            this.fldIdTrackerField1.NavigatorStream = 0;
            // 
            // fldIdTrackerField2
            // 
            this.fldIdTrackerField2.AllowDrop = true;
            this.fldIdTrackerField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField2, "fldIdTrackerField2");
            this.fldIdTrackerField2.ID = "DSDBM_STARTUP_ZONE_ID";
            this.fldIdTrackerField2.LabelWidthFactor = 0.55D;
            this.fldIdTrackerField2.Name = "fldIdTrackerField2";
            this.fldIdTrackerField2.NavigatorStream = 0;
            // 
            // DSDBM_STARTUP_ON_CHANNEL_OR_GROUP
            // 
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.AllowDrop = true;
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP, "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP");
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.ID = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.LabelWidthFactor = 0.55D;
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.Name = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.NavigatorStream = 0;
            // 
            // fraSecurityPIN
            // 
            this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_PIN4);
            this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_PIN3);
            this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_PIN2);
            this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_PIN1);
            this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_LOCK_SETTING);
            resources.ApplyResources(this.fraSecurityPIN, "fraSecurityPIN");
            this.fraSecurityPIN.Name = "fraSecurityPIN";
            this.fraSecurityPIN.TabStop = false;
            // 
            // fldDSDBM_SECURITY_PIN4
            // 
            this.fldDSDBM_SECURITY_PIN4.AllowDrop = true;
            this.fldDSDBM_SECURITY_PIN4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_SECURITY_PIN4, "fldDSDBM_SECURITY_PIN4");
            this.fldDSDBM_SECURITY_PIN4.ID = "DSDBM_SECURITY_PIN4";
            this.fldDSDBM_SECURITY_PIN4.LabelWidthFactor = 0.015D;
            this.fldDSDBM_SECURITY_PIN4.Name = "fldDSDBM_SECURITY_PIN4";
            this.fldDSDBM_SECURITY_PIN4.NavigatorStream = 0;
            // 
            // fldDSDBM_SECURITY_PIN3
            // 
            this.fldDSDBM_SECURITY_PIN3.AllowDrop = true;
            this.fldDSDBM_SECURITY_PIN3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_SECURITY_PIN3, "fldDSDBM_SECURITY_PIN3");
            this.fldDSDBM_SECURITY_PIN3.ID = "DSDBM_SECURITY_PIN3";
            this.fldDSDBM_SECURITY_PIN3.LabelWidthFactor = 0.015D;
            this.fldDSDBM_SECURITY_PIN3.Name = "fldDSDBM_SECURITY_PIN3";
            this.fldDSDBM_SECURITY_PIN3.NavigatorStream = 0;
            // 
            // fldDSDBM_SECURITY_PIN2
            // 
            this.fldDSDBM_SECURITY_PIN2.AllowDrop = true;
            this.fldDSDBM_SECURITY_PIN2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_SECURITY_PIN2, "fldDSDBM_SECURITY_PIN2");
            this.fldDSDBM_SECURITY_PIN2.ID = "DSDBM_SECURITY_PIN2";
            this.fldDSDBM_SECURITY_PIN2.LabelWidthFactor = 0.015D;
            this.fldDSDBM_SECURITY_PIN2.Name = "fldDSDBM_SECURITY_PIN2";
            this.fldDSDBM_SECURITY_PIN2.NavigatorStream = 0;
            // 
            // fldDSDBM_SECURITY_PIN1
            // 
            this.fldDSDBM_SECURITY_PIN1.AllowDrop = true;
            this.fldDSDBM_SECURITY_PIN1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_SECURITY_PIN1, "fldDSDBM_SECURITY_PIN1");
            this.fldDSDBM_SECURITY_PIN1.ID = "DSDBM_SECURITY_PIN1";
            this.fldDSDBM_SECURITY_PIN1.LabelWidthFactor = 0.67D;
            this.fldDSDBM_SECURITY_PIN1.Name = "fldDSDBM_SECURITY_PIN1";
            this.fldDSDBM_SECURITY_PIN1.NavigatorStream = 0;
            // 
            // fldDSDBM_SECURITY_LOCK_SETTING
            // 
            this.fldDSDBM_SECURITY_LOCK_SETTING.AllowDrop = true;
            this.fldDSDBM_SECURITY_LOCK_SETTING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_SECURITY_LOCK_SETTING, "fldDSDBM_SECURITY_LOCK_SETTING");
            this.fldDSDBM_SECURITY_LOCK_SETTING.ID = "DSDBM_SECURITY_LOCK_SETTING";
            this.fldDSDBM_SECURITY_LOCK_SETTING.LabelWidthFactor = 0.55D;
            this.fldDSDBM_SECURITY_LOCK_SETTING.Name = "fldDSDBM_SECURITY_LOCK_SETTING";
            this.fldDSDBM_SECURITY_LOCK_SETTING.NavigatorStream = 0;
            this.fldDSDBM_SECURITY_LOCK_SETTING.Value = 0;
            // 
            // usrctlStartupMobile
            // 
            this.Controls.Add(this.fraSecurityPIN);
            this.Controls.Add(this._StartupOptionsframe);
            this.Controls.Add(this.frmSetup);
            this.Name = "usrctlStartupMobile";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.frmSetup, 0);
            this.Controls.SetChildIndex(this._StartupOptionsframe, 0);
            this.Controls.SetChildIndex(this.fraSecurityPIN, 0);
            this.frmSetup.ResumeLayout(false);
            this._StartupOptionsframe.ResumeLayout(false);
            this.fraSecurityPIN.ResumeLayout(false);
            this.ResumeLayout(false);

        }

#endregion
        private UI.fldFrame frmSetup;
        private UI.fldCheckboxField fldDSDBM_CLOCK_SHIFTER_ENABLED;
        private UI.fldCheckboxField chkPowerUoOnLastActiveTorso;
        private UI.fldTextField fldAutoPowerDownTimer;
        private UI.fldComboField cboStartupMode;
        private UI.fldTextField txtDSDBM_POWERUP_MESSAGE_LINE1;
        private UI.fldTextField txtDSDBM_POWERUP_MESSAGE_LINE2;
        private UI.fldCheckboxField chkStartupInLowPowerMode;
        private UI.fldComboField fldPowerOnMode;
        private UI.fldComboField fldLowPowerLevelMeans;
        private UI.fldCheckboxField fldResetOnError;
        internal UI.fldFrame _StartupOptionsframe;
        private UI.fldIdTrackerField fldIdTrackerField1;
        private UI.fldIdTrackerField fldIdTrackerField2;
        private UI.fldComboField DSDBM_STARTUP_ON_CHANNEL_OR_GROUP;
        private UI.fldFrame fraSecurityPIN;
        private UI.fldComboField fldDSDBM_SECURITY_PIN4;
        private UI.fldComboField fldDSDBM_SECURITY_PIN3;
        private UI.fldComboField fldDSDBM_SECURITY_PIN2;
        private UI.fldComboField fldDSDBM_SECURITY_PIN1;
        private UI.fldCheckboxField fldDSDBM_SECURITY_LOCK_SETTING;
    }
}
