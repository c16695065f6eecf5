namespace UI
{
    using System.Drawing;
    using System.Windows.Forms;

    internal class usrctlStartupApcoPortable : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlStartupApcoPortable()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing))
                {
                    if ((this.components != null))
                    {
                        this.components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer. 
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlStartupApcoPortable));
            this.fldFrameshutdown = new fldFrame();
            this.fldComboField1 = new fldComboField();
            this.fraSetup = new fldFrame();
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN = new fldCheckboxField();
            this.DSDBM_CLOCK_SHIFTER_ENABLED = new fldCheckboxField();
            this.fldTextField1 = new fldTextField();
            this.fldResetOnError = new fldCheckboxField();
            this.fldLowPowerLevelMeans = new fldComboField();
            this.fldPowerOnMode = new fldComboField();
            this.chkStartupInLowPowerMode = new fldCheckboxField();
            this.DSDBM_POWERUP_MESSAGE_LINE1 = new fldTextField();
            this.DSDBM_POWERUP_MESSAGE_LINE2 = new fldTextField();
            this.fraStartupGroupChannel = new fldFrame();
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI = new fldIdTrackerField();
            this.fldStartupChannelGroup = new fldComboField();
            this.DSDBM_STARTUP_ZONE_ID = new fldIdTrackerField();
            this.fraSecurityPIN = new fldFrame();
            this.fldDSDBM_SECURITY_LOCK_SETTING = new fldCheckboxField();
            this.FramePin = new System.Windows.Forms.Panel();
            this.fldDSDBM_SECURITY_PIN4 = new fldComboField();
            this.fldDSDBM_SECURITY_PIN3 = new fldComboField();
            this.fldDSDBM_SECURITY_PIN2 = new fldComboField();
            this.fldDSDBM_SECURITY_PIN1 = new fldComboField();
            this.fldFrameshutdown.SuspendLayout();
            this.fraSetup.SuspendLayout();
            this.fraStartupGroupChannel.SuspendLayout();
            this.fraSecurityPIN.SuspendLayout();
            this.FramePin.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrameshutdown
            // 
            resources.ApplyResources(this.fldFrameshutdown, "fldFrameshutdown");
            this.fldFrameshutdown.Controls.Add(this.fldComboField1);
            this.fldFrameshutdown.Name = "fldFrameshutdown";
            this.fldFrameshutdown.TabStop = false;
            // 
            // fldComboField1
            // 
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "DSDBM_UI_PROTECTIVE_POWER_DOWN";
            this.fldComboField1.LabelWidthFactor = 0.65D;
            this.fldComboField1.Name = "fldComboField1";
            this.fldComboField1.NavigatorStream = 0;
            // 
            // fraSetup
            // 
            resources.ApplyResources(this.fraSetup, "fraSetup");
            this.fraSetup.Controls.Add(this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN);
            this.fraSetup.Controls.Add(this.DSDBM_CLOCK_SHIFTER_ENABLED);
            this.fraSetup.Controls.Add(this.fldTextField1);
            this.fraSetup.Controls.Add(this.fldResetOnError);
            this.fraSetup.Controls.Add(this.fldLowPowerLevelMeans);
            this.fraSetup.Controls.Add(this.fldPowerOnMode);
            this.fraSetup.Controls.Add(this.chkStartupInLowPowerMode);
            this.fraSetup.Controls.Add(this.DSDBM_POWERUP_MESSAGE_LINE1);
            this.fraSetup.Controls.Add(this.DSDBM_POWERUP_MESSAGE_LINE2);
            this.fraSetup.Name = "fraSetup";
            this.fraSetup.TabStop = false;
            // 
            // DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN
            // 
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.AllowDrop = true;
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN, "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN");
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.ID = "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN";
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.LabelWidthFactor = 0.65D;
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.Name = "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN";
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.NavigatorStream = 0;
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.Value = 0;
            // 
            // DSDBM_CLOCK_SHIFTER_ENABLED
            // 
            this.DSDBM_CLOCK_SHIFTER_ENABLED.AllowDrop = true;
            this.DSDBM_CLOCK_SHIFTER_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CLOCK_SHIFTER_ENABLED, "DSDBM_CLOCK_SHIFTER_ENABLED");
            this.DSDBM_CLOCK_SHIFTER_ENABLED.ID = "DSDBM_CLOCK_SHIFTER_ENABLED";
            this.DSDBM_CLOCK_SHIFTER_ENABLED.LabelWidthFactor = 0.8D;
            this.DSDBM_CLOCK_SHIFTER_ENABLED.Name = "DSDBM_CLOCK_SHIFTER_ENABLED";
            this.DSDBM_CLOCK_SHIFTER_ENABLED.NavigatorStream = 0;
            this.DSDBM_CLOCK_SHIFTER_ENABLED.Value = 0;
            // 
            // fldTextField1
            // 
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER";
            this.fldTextField1.LabelWidthFactor = 0.8D;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = 0;
            this.fldTextField1.ReadOnly = false;
            // 
            // fldResetOnError
            // 
            this.fldResetOnError.AllowDrop = true;
            this.fldResetOnError.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldResetOnError, "fldResetOnError");
            this.fldResetOnError.ID = "ResetOnError";
            this.fldResetOnError.LabelWidthFactor = 0.8D;
            this.fldResetOnError.Name = "fldResetOnError";
            this.fldResetOnError.NavigatorStream = 0;
            this.fldResetOnError.Value = 0;
            // 
            // fldLowPowerLevelMeans
            // 
            this.fldLowPowerLevelMeans.AllowDrop = true;
            this.fldLowPowerLevelMeans.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldLowPowerLevelMeans, "fldLowPowerLevelMeans");
            this.fldLowPowerLevelMeans.ID = "LowPowerLevelMeans";
            this.fldLowPowerLevelMeans.LabelWidthFactor = 0.65D;
            this.fldLowPowerLevelMeans.Name = "fldLowPowerLevelMeans";
            this.fldLowPowerLevelMeans.NavigatorStream = 0;
            // 
            // fldPowerOnMode
            // 
            this.fldPowerOnMode.AllowDrop = true;
            this.fldPowerOnMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldPowerOnMode, "fldPowerOnMode");
            this.fldPowerOnMode.ID = "PowerOnMode";
            this.fldPowerOnMode.LabelWidthFactor = 0.65D;
            this.fldPowerOnMode.Name = "fldPowerOnMode";
            this.fldPowerOnMode.NavigatorStream = 0;
            // 
            // chkStartupInLowPowerMode
            // 
            this.chkStartupInLowPowerMode.AllowDrop = true;
            this.chkStartupInLowPowerMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkStartupInLowPowerMode, "chkStartupInLowPowerMode");
            this.chkStartupInLowPowerMode.ID = "StartupInLowPowerMode";
            this.chkStartupInLowPowerMode.LabelWidthFactor = 0.8D;
            this.chkStartupInLowPowerMode.Name = "chkStartupInLowPowerMode";
            this.chkStartupInLowPowerMode.NavigatorStream = 0;
            this.chkStartupInLowPowerMode.Value = 0;
            // 
            // DSDBM_POWERUP_MESSAGE_LINE1
            // 
            this.DSDBM_POWERUP_MESSAGE_LINE1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE1, "DSDBM_POWERUP_MESSAGE_LINE1");
            this.DSDBM_POWERUP_MESSAGE_LINE1.ID = "DSDBM_POWERUP_MESSAGE_LINE1";
            this.DSDBM_POWERUP_MESSAGE_LINE1.LabelWidthFactor = 0.65D;
            this.DSDBM_POWERUP_MESSAGE_LINE1.Name = "DSDBM_POWERUP_MESSAGE_LINE1";
            this.DSDBM_POWERUP_MESSAGE_LINE1.NavigatorStream = 0;
            this.DSDBM_POWERUP_MESSAGE_LINE1.ReadOnly = false;
            // 
            // DSDBM_POWERUP_MESSAGE_LINE2
            // 
            this.DSDBM_POWERUP_MESSAGE_LINE2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE2, "DSDBM_POWERUP_MESSAGE_LINE2");
            this.DSDBM_POWERUP_MESSAGE_LINE2.ID = "DSDBM_POWERUP_MESSAGE_LINE2";
            this.DSDBM_POWERUP_MESSAGE_LINE2.LabelWidthFactor = 0.65D;
            this.DSDBM_POWERUP_MESSAGE_LINE2.Name = "DSDBM_POWERUP_MESSAGE_LINE2";
            this.DSDBM_POWERUP_MESSAGE_LINE2.NavigatorStream = 0;
            this.DSDBM_POWERUP_MESSAGE_LINE2.ReadOnly = false;
            // 
            // fraStartupGroupChannel
            // 
            resources.ApplyResources(this.fraStartupGroupChannel, "fraStartupGroupChannel");
            this.fraStartupGroupChannel.Controls.Add(this.DSDBM_STARTUP_CHANNEL_GROUP_UI);
            this.fraStartupGroupChannel.Controls.Add(this.fldStartupChannelGroup);
            this.fraStartupGroupChannel.Controls.Add(this.DSDBM_STARTUP_ZONE_ID);
            this.fraStartupGroupChannel.Name = "fraStartupGroupChannel";
            this.fraStartupGroupChannel.TabStop = false;
            // 
            // DSDBM_STARTUP_CHANNEL_GROUP_UI
            // 
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.AllowDrop = true;
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_STARTUP_CHANNEL_GROUP_UI, "DSDBM_STARTUP_CHANNEL_GROUP_UI");
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.ID = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.LabelWidthFactor = 0.65D;
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.Name = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.NavigatorStream = 0;
            // 
            // fldStartupChannelGroup
            // 
            this.fldStartupChannelGroup.AllowDrop = true;
            this.fldStartupChannelGroup.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldStartupChannelGroup, "fldStartupChannelGroup");
            this.fldStartupChannelGroup.ID = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
            this.fldStartupChannelGroup.LabelWidthFactor = 0.65D;
            this.fldStartupChannelGroup.Name = "fldStartupChannelGroup";
            this.fldStartupChannelGroup.NavigatorStream = 0;
            // 
            // DSDBM_STARTUP_ZONE_ID
            // 
            this.DSDBM_STARTUP_ZONE_ID.AllowDrop = true;
            this.DSDBM_STARTUP_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_STARTUP_ZONE_ID, "DSDBM_STARTUP_ZONE_ID");
            this.DSDBM_STARTUP_ZONE_ID.ID = "DSDBM_STARTUP_ZONE_ID";
            this.DSDBM_STARTUP_ZONE_ID.LabelWidthFactor = 0.65D;
            this.DSDBM_STARTUP_ZONE_ID.Name = "DSDBM_STARTUP_ZONE_ID";
            this.DSDBM_STARTUP_ZONE_ID.NavigatorStream = 0;
            // 
            // fraSecurityPIN
            // 
            resources.ApplyResources(this.fraSecurityPIN, "fraSecurityPIN");
            this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_LOCK_SETTING);
            this.fraSecurityPIN.Controls.Add(this.FramePin);
            this.fraSecurityPIN.Name = "fraSecurityPIN";
            this.fraSecurityPIN.TabStop = false;
            // 
            // fldDSDBM_SECURITY_LOCK_SETTING
            // 
            this.fldDSDBM_SECURITY_LOCK_SETTING.AllowDrop = true;
            this.fldDSDBM_SECURITY_LOCK_SETTING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_SECURITY_LOCK_SETTING, "fldDSDBM_SECURITY_LOCK_SETTING");
            this.fldDSDBM_SECURITY_LOCK_SETTING.ID = "DSDBM_SECURITY_LOCK_SETTING";
            this.fldDSDBM_SECURITY_LOCK_SETTING.LabelWidthFactor = 0.65D;
            this.fldDSDBM_SECURITY_LOCK_SETTING.Name = "fldDSDBM_SECURITY_LOCK_SETTING";
            this.fldDSDBM_SECURITY_LOCK_SETTING.NavigatorStream = 0;
            this.fldDSDBM_SECURITY_LOCK_SETTING.Value = 0;
            // 
            // FramePin
            // 
            this.FramePin.BackColor = System.Drawing.SystemColors.Control;
            this.FramePin.Controls.Add(this.fldDSDBM_SECURITY_PIN4);
            this.FramePin.Controls.Add(this.fldDSDBM_SECURITY_PIN3);
            this.FramePin.Controls.Add(this.fldDSDBM_SECURITY_PIN2);
            this.FramePin.Controls.Add(this.fldDSDBM_SECURITY_PIN1);
            resources.ApplyResources(this.FramePin, "FramePin");
            this.FramePin.Name = "FramePin";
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
            this.fldDSDBM_SECURITY_PIN4.Tag = "fixed";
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
            this.fldDSDBM_SECURITY_PIN3.Tag = "fixed";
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
            this.fldDSDBM_SECURITY_PIN2.Tag = "fixed";
            // 
            // fldDSDBM_SECURITY_PIN1
            // 
            this.fldDSDBM_SECURITY_PIN1.AllowDrop = true;
            this.fldDSDBM_SECURITY_PIN1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_SECURITY_PIN1, "fldDSDBM_SECURITY_PIN1");
            this.fldDSDBM_SECURITY_PIN1.ID = "DSDBM_SECURITY_PIN1";
            this.fldDSDBM_SECURITY_PIN1.LabelWidthFactor = 0.68D;
            this.fldDSDBM_SECURITY_PIN1.Name = "fldDSDBM_SECURITY_PIN1";
            this.fldDSDBM_SECURITY_PIN1.NavigatorStream = 0;
            this.fldDSDBM_SECURITY_PIN1.Tag = "fixed";
            // 
            // usrctlStartupApcoPortable
            // 
            this.Controls.Add(this.fldFrameshutdown);
            this.Controls.Add(this.fraSetup);
            this.Controls.Add(this.fraStartupGroupChannel);
            this.Controls.Add(this.fraSecurityPIN);
            this.Name = "usrctlStartupApcoPortable";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraSecurityPIN, 0);
            this.Controls.SetChildIndex(this.fraStartupGroupChannel, 0);
            this.Controls.SetChildIndex(this.fraSetup, 0);
            this.Controls.SetChildIndex(this.fldFrameshutdown, 0);
            this.fldFrameshutdown.ResumeLayout(false);
            this.fraSetup.ResumeLayout(false);
            this.fraStartupGroupChannel.ResumeLayout(false);
            this.fraSecurityPIN.ResumeLayout(false);
            this.FramePin.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private fldFrame fldFrameshutdown;
        private fldComboField fldComboField1;
        private fldFrame fraSetup;
        private fldCheckboxField DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN;
        private fldCheckboxField DSDBM_CLOCK_SHIFTER_ENABLED;
        private fldTextField fldTextField1;
        private fldCheckboxField fldResetOnError;
        private fldComboField fldLowPowerLevelMeans;
        private fldComboField fldPowerOnMode;
        private fldCheckboxField chkStartupInLowPowerMode;
        private fldTextField DSDBM_POWERUP_MESSAGE_LINE1;
        private fldTextField DSDBM_POWERUP_MESSAGE_LINE2;
        private fldFrame fraStartupGroupChannel;
        private fldIdTrackerField DSDBM_STARTUP_CHANNEL_GROUP_UI;
        private fldComboField fldStartupChannelGroup;
        private fldIdTrackerField DSDBM_STARTUP_ZONE_ID;
        private fldFrame fraSecurityPIN;
        private fldCheckboxField fldDSDBM_SECURITY_LOCK_SETTING;
        private System.Windows.Forms.Panel FramePin;
        private fldComboField fldDSDBM_SECURITY_PIN4;
        private fldComboField fldDSDBM_SECURITY_PIN3;
        private fldComboField fldDSDBM_SECURITY_PIN2;
        private fldComboField fldDSDBM_SECURITY_PIN1;
    }
}
