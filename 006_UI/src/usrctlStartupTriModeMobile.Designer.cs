#define CODE_ANALYSIS

namespace UI
{
    internal class usrctlStartupTriModeMobile : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlStartupTriModeMobile()
        {
            InitializeComponent();
        }

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlStartupTriModeMobile));
            this.fldFrameshutdown = new fldFrame();
            this.fldComboField1 = new fldComboField();
            this.fraSetup = new fldFrame();
            this.DSDBM_SPECS_STARTUP_OPTION = new fldComboField();
            this.DSDBM_DISABLE_ON_OFF_BUTTON = new fldCheckboxField();
            this.DSDBM_POWERUP_MESSAGE_LINE3 = new fldTextField();
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN = new fldCheckboxField();
            this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO = new fldCheckboxField();
            this.DSDBM_CLOCK_SHIFTER_ENABLED = new fldCheckboxField();
            this.fldTextField1 = new fldTextField();
            this.fldResetOnError = new fldCheckboxField();
            this.fldLowPowerLevelMeans = new fldComboField();
            this.fldPowerOnMode = new fldComboField();
            this.chkStartupInLowPowerMode = new fldCheckboxField();
            this.DSDBM_POWERUP_MESSAGE_LINE1 = new fldTextField();
            this.DSDBM_POWERUP_MESSAGE_LINE2 = new fldTextField();
            this.fraSecurityPIN = new fldFrame();
            this.fldDSDBM_SECURITY_LOCK_SETTING = new fldCheckboxField();
            this.FramePin = new System.Windows.Forms.Panel();
            this.fldDSDBM_SECURITY_PIN4 = new fldComboField();
            this.fldDSDBM_SECURITY_PIN3 = new fldComboField();
            this.fldDSDBM_SECURITY_PIN2 = new fldComboField();
            this.fldDSDBM_SECURITY_PIN1 = new fldComboField();
            this._StartupOptionsframe = new fldFrame();
            this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID = new fldIdTrackerField();
            this.DSDBM_STARTUP_ON_PREVIOUS = new fldCheckboxField();
            this.fldIdTrackerField1 = new fldIdTrackerField();
            this.fldIdTrackerField2 = new fldIdTrackerField();
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP = new fldComboField();
            this.cboStartupMode = new fldComboField();
            fldFrameshutdown.SuspendLayout();
            fraSetup.SuspendLayout();
            fraSecurityPIN.SuspendLayout();
            this.FramePin.SuspendLayout();
            this._StartupOptionsframe.SuspendLayout();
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
            this.fldComboField1.LabelWidthFactor = 0.61;
            this.fldComboField1.Name = "fldComboField1";
            this.fldComboField1.NavigatorStream = 0;
            // 
            // fraSetup
            // 
            resources.ApplyResources(this.fraSetup, "fraSetup");
            this.fraSetup.Controls.Add(this.DSDBM_SPECS_STARTUP_OPTION);
            this.fraSetup.Controls.Add(this.DSDBM_DISABLE_ON_OFF_BUTTON);
            this.fraSetup.Controls.Add(this.DSDBM_POWERUP_MESSAGE_LINE3);
            this.fraSetup.Controls.Add(this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN);
            this.fraSetup.Controls.Add(this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO);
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
            // DSDBM_SPECS_STARTUP_OPTION
            // 
            this.DSDBM_SPECS_STARTUP_OPTION.AllowDrop = true;
            this.DSDBM_SPECS_STARTUP_OPTION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_STARTUP_OPTION, "DSDBM_SPECS_STARTUP_OPTION");
            this.DSDBM_SPECS_STARTUP_OPTION.ID = "DSDBM_SPECS_STARTUP_OPTION";
            this.DSDBM_SPECS_STARTUP_OPTION.LabelWidthFactor = 0.61;
            this.DSDBM_SPECS_STARTUP_OPTION.Name = "DSDBM_SPECS_STARTUP_OPTION";
            this.DSDBM_SPECS_STARTUP_OPTION.NavigatorStream = 0;
            // 
            // DSDBM_DISABLE_ON_OFF_BUTTON
            // 
            this.DSDBM_DISABLE_ON_OFF_BUTTON.AllowDrop = true;
            this.DSDBM_DISABLE_ON_OFF_BUTTON.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DISABLE_ON_OFF_BUTTON, "DSDBM_DISABLE_ON_OFF_BUTTON");
            this.DSDBM_DISABLE_ON_OFF_BUTTON.ID = "DSDBM_DISABLE_ON_OFF_BUTTON";
            this.DSDBM_DISABLE_ON_OFF_BUTTON.LabelWidthFactor = 0.61;
            this.DSDBM_DISABLE_ON_OFF_BUTTON.Name = "DSDBM_DISABLE_ON_OFF_BUTTON";
            this.DSDBM_DISABLE_ON_OFF_BUTTON.NavigatorStream = 0;
            this.DSDBM_DISABLE_ON_OFF_BUTTON.Value = ((short)(0));
            // 
            // DSDBM_POWERUP_MESSAGE_LINE3
            // 
            this.DSDBM_POWERUP_MESSAGE_LINE3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE3, "DSDBM_POWERUP_MESSAGE_LINE3");
            this.DSDBM_POWERUP_MESSAGE_LINE3.ID = "DSDBM_POWERUP_MESSAGE_LINE3";
            this.DSDBM_POWERUP_MESSAGE_LINE3.LabelWidthFactor = 0.61;
            this.DSDBM_POWERUP_MESSAGE_LINE3.Name = "DSDBM_POWERUP_MESSAGE_LINE3";
            this.DSDBM_POWERUP_MESSAGE_LINE3.NavigatorStream = 0;
            this.DSDBM_POWERUP_MESSAGE_LINE3.ReadOnly = false;
            // 
            // DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN
            // 
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.AllowDrop = true;
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN, "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN");
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.ID = "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN";
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.LabelWidthFactor = 0.61;
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.Name = "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN";
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.NavigatorStream = 0;
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.Value = ((short)(0));
            // 
            // DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO
            // 
            this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.AllowDrop = true;
            this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO, "DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO");
            this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.ID = "DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO";
            this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.LabelWidthFactor = 0.8;
            this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.Name = "DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO";
            this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.NavigatorStream = 0;
            this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.Value = ((short)(0));
            // 
            // DSDBM_CLOCK_SHIFTER_ENABLED
            // 
            this.DSDBM_CLOCK_SHIFTER_ENABLED.AllowDrop = true;
            this.DSDBM_CLOCK_SHIFTER_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CLOCK_SHIFTER_ENABLED, "DSDBM_CLOCK_SHIFTER_ENABLED");
            this.DSDBM_CLOCK_SHIFTER_ENABLED.ID = "DSDBM_CLOCK_SHIFTER_ENABLED";
            this.DSDBM_CLOCK_SHIFTER_ENABLED.LabelWidthFactor = 0.8;
            this.DSDBM_CLOCK_SHIFTER_ENABLED.Name = "DSDBM_CLOCK_SHIFTER_ENABLED";
            this.DSDBM_CLOCK_SHIFTER_ENABLED.NavigatorStream = 0;
            this.DSDBM_CLOCK_SHIFTER_ENABLED.Value = ((short)(0));
            // 
            // fldTextField1
            // 
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER";
            this.fldTextField1.LabelWidthFactor = 0.8;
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
            this.fldResetOnError.LabelWidthFactor = 0.8;
            this.fldResetOnError.Name = "fldResetOnError";
            this.fldResetOnError.NavigatorStream = 0;
            this.fldResetOnError.Value = ((short)(0));
            // 
            // fldLowPowerLevelMeans
            // 
            this.fldLowPowerLevelMeans.AllowDrop = true;
            this.fldLowPowerLevelMeans.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldLowPowerLevelMeans, "fldLowPowerLevelMeans");
            this.fldLowPowerLevelMeans.ID = "LowPowerLevelMeans";
            this.fldLowPowerLevelMeans.LabelWidthFactor = 0.61;
            this.fldLowPowerLevelMeans.Name = "fldLowPowerLevelMeans";
            this.fldLowPowerLevelMeans.NavigatorStream = 0;
            // 
            // fldPowerOnMode
            // 
            this.fldPowerOnMode.AllowDrop = true;
            this.fldPowerOnMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldPowerOnMode, "fldPowerOnMode");
            this.fldPowerOnMode.ID = "PowerOnMode";
            this.fldPowerOnMode.LabelWidthFactor = 0.61;
            this.fldPowerOnMode.Name = "fldPowerOnMode";
            this.fldPowerOnMode.NavigatorStream = 0;
            // 
            // chkStartupInLowPowerMode
            // 
            this.chkStartupInLowPowerMode.AllowDrop = true;
            this.chkStartupInLowPowerMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkStartupInLowPowerMode, "chkStartupInLowPowerMode");
            this.chkStartupInLowPowerMode.ID = "StartupInLowPowerMode";
            this.chkStartupInLowPowerMode.LabelWidthFactor = 0.8;
            this.chkStartupInLowPowerMode.Name = "chkStartupInLowPowerMode";
            this.chkStartupInLowPowerMode.NavigatorStream = 0;
            this.chkStartupInLowPowerMode.Value = ((short)(0));
            // 
            // DSDBM_POWERUP_MESSAGE_LINE1
            // 
            this.DSDBM_POWERUP_MESSAGE_LINE1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE1, "DSDBM_POWERUP_MESSAGE_LINE1");
            this.DSDBM_POWERUP_MESSAGE_LINE1.ID = "DSDBM_POWERUP_MESSAGE_LINE1";
            this.DSDBM_POWERUP_MESSAGE_LINE1.LabelWidthFactor = 0.61;
            this.DSDBM_POWERUP_MESSAGE_LINE1.Name = "DSDBM_POWERUP_MESSAGE_LINE1";
            this.DSDBM_POWERUP_MESSAGE_LINE1.NavigatorStream = 0;
            this.DSDBM_POWERUP_MESSAGE_LINE1.ReadOnly = false;
            // 
            // DSDBM_POWERUP_MESSAGE_LINE2
            // 
            this.DSDBM_POWERUP_MESSAGE_LINE2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE2, "DSDBM_POWERUP_MESSAGE_LINE2");
            this.DSDBM_POWERUP_MESSAGE_LINE2.ID = "DSDBM_POWERUP_MESSAGE_LINE2";
            this.DSDBM_POWERUP_MESSAGE_LINE2.LabelWidthFactor = 0.61;
            this.DSDBM_POWERUP_MESSAGE_LINE2.Name = "DSDBM_POWERUP_MESSAGE_LINE2";
            this.DSDBM_POWERUP_MESSAGE_LINE2.NavigatorStream = 0;
            this.DSDBM_POWERUP_MESSAGE_LINE2.ReadOnly = false;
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
            this.fldDSDBM_SECURITY_LOCK_SETTING.LabelWidthFactor = 0.61;
            this.fldDSDBM_SECURITY_LOCK_SETTING.Name = "fldDSDBM_SECURITY_LOCK_SETTING";
            this.fldDSDBM_SECURITY_LOCK_SETTING.NavigatorStream = 0;
            this.fldDSDBM_SECURITY_LOCK_SETTING.Value = ((short)(0));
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
            this.fldDSDBM_SECURITY_PIN4.LabelWidthFactor = 0.015;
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
            this.fldDSDBM_SECURITY_PIN3.LabelWidthFactor = 0.015;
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
            this.fldDSDBM_SECURITY_PIN2.LabelWidthFactor = 0.015;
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
            this.fldDSDBM_SECURITY_PIN1.LabelWidthFactor = 0.68;
            this.fldDSDBM_SECURITY_PIN1.Name = "fldDSDBM_SECURITY_PIN1";
            this.fldDSDBM_SECURITY_PIN1.NavigatorStream = 0;
            this.fldDSDBM_SECURITY_PIN1.Tag = "fixed";
            // 
            // _StartupOptionsframe
            // 
            resources.ApplyResources(this._StartupOptionsframe, "_StartupOptionsframe");
            this._StartupOptionsframe.Controls.Add(this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID);
            this._StartupOptionsframe.Controls.Add(this.DSDBM_STARTUP_ON_PREVIOUS);
            this._StartupOptionsframe.Controls.Add(this.fldIdTrackerField1);
            this._StartupOptionsframe.Controls.Add(this.fldIdTrackerField2);
            this._StartupOptionsframe.Controls.Add(this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP);
            this._StartupOptionsframe.Controls.Add(this.cboStartupMode);
            this._StartupOptionsframe.Name = "_StartupOptionsframe";
            this._StartupOptionsframe.TabStop = false;
            // 
            // DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID
            // 
            this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.AllowDrop = true;
            this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID, "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID");
            this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.ID = "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID";
            this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.LabelWidthFactor = 0.61;
            this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.Name = "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID";
            this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.NavigatorStream = 0;
            // 
            // DSDBM_STARTUP_ON_PREVIOUS
            // 
            this.DSDBM_STARTUP_ON_PREVIOUS.AllowDrop = true;
            this.DSDBM_STARTUP_ON_PREVIOUS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_STARTUP_ON_PREVIOUS, "DSDBM_STARTUP_ON_PREVIOUS");
            this.DSDBM_STARTUP_ON_PREVIOUS.ID = "DSDBM_STARTUP_ON_PREVIOUS";
            this.DSDBM_STARTUP_ON_PREVIOUS.LabelWidthFactor = 0.61;
            this.DSDBM_STARTUP_ON_PREVIOUS.Name = "DSDBM_STARTUP_ON_PREVIOUS";
            this.DSDBM_STARTUP_ON_PREVIOUS.NavigatorStream = 0;
            this.DSDBM_STARTUP_ON_PREVIOUS.Value = ((short)(0));
            // 
            // fldIdTrackerField1
            // 
            this.fldIdTrackerField1.AllowDrop = true;
            this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
            this.fldIdTrackerField1.ID = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
            this.fldIdTrackerField1.LabelWidthFactor = 0.61;
            this.fldIdTrackerField1.Name = "fldIdTrackerField1";
            this.fldIdTrackerField1.NavigatorStream = 0;
            // 
            // fldIdTrackerField2
            // 
            this.fldIdTrackerField2.AllowDrop = true;
            this.fldIdTrackerField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField2, "fldIdTrackerField2");
            this.fldIdTrackerField2.ID = "DSDBM_STARTUP_ZONE_ID";
            this.fldIdTrackerField2.LabelWidthFactor = 0.61;
            this.fldIdTrackerField2.Name = "fldIdTrackerField2";
            this.fldIdTrackerField2.NavigatorStream = 0;
            // 
            // DSDBM_STARTUP_ON_CHANNEL_OR_GROUP
            // 
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.AllowDrop = true;
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP, "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP");
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.ID = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.LabelWidthFactor = 0.61;
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.Name = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
            this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.NavigatorStream = 0;
            // 
            // cboStartupMode
            // 
            this.cboStartupMode.AllowDrop = true;
            this.cboStartupMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboStartupMode, "cboStartupMode");
            this.cboStartupMode.ID = "DSDBM_SPECS_STARTUP_MODE";
            this.cboStartupMode.LabelWidthFactor = 0.61;
            this.cboStartupMode.Name = "cboStartupMode";
            this.cboStartupMode.NavigatorStream = 0;
            // 
            // usrctlStartupTriModeMobile
            // 
            this.Controls.Add(this._StartupOptionsframe);
            this.Controls.Add(this.fldFrameshutdown);
            this.Controls.Add(this.fraSetup);
            this.Controls.Add(this.fraSecurityPIN);
            this.Name = "usrctlStartupTriModeMobile";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraSecurityPIN, 0);
            this.Controls.SetChildIndex(this.fraSetup, 0);
            this.Controls.SetChildIndex(this.fldFrameshutdown, 0);
            this.Controls.SetChildIndex(this._StartupOptionsframe, 0);
            fldFrameshutdown.ResumeLayout(false);
            fraSetup.ResumeLayout(false);
            fraSecurityPIN.ResumeLayout(false);
            this.FramePin.ResumeLayout(false);
            this._StartupOptionsframe.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private fldFrame fldFrameshutdown;
        private fldComboField fldComboField1;
        private fldFrame fraSetup;
        private fldCheckboxField DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN;
        private fldCheckboxField DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO;
        private fldCheckboxField DSDBM_CLOCK_SHIFTER_ENABLED;
        private fldTextField fldTextField1;
        private fldCheckboxField fldResetOnError;
        private fldComboField fldLowPowerLevelMeans;
        private fldComboField fldPowerOnMode;
        private fldCheckboxField chkStartupInLowPowerMode;
        private fldTextField DSDBM_POWERUP_MESSAGE_LINE1;
        private fldTextField DSDBM_POWERUP_MESSAGE_LINE2;
        private fldFrame fraSecurityPIN;
        private fldCheckboxField fldDSDBM_SECURITY_LOCK_SETTING;
        private System.Windows.Forms.Panel FramePin;
        private fldComboField fldDSDBM_SECURITY_PIN4;
        private fldComboField fldDSDBM_SECURITY_PIN3;
        private fldComboField fldDSDBM_SECURITY_PIN2;
        private fldComboField fldDSDBM_SECURITY_PIN1;
        private fldTextField DSDBM_POWERUP_MESSAGE_LINE3;
        private fldCheckboxField DSDBM_DISABLE_ON_OFF_BUTTON;
        private fldComboField DSDBM_SPECS_STARTUP_OPTION;
        internal fldFrame _StartupOptionsframe;
        private fldIdTrackerField DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID;
        private fldCheckboxField DSDBM_STARTUP_ON_PREVIOUS;
        private fldIdTrackerField fldIdTrackerField1;
        private fldIdTrackerField fldIdTrackerField2;
        private fldComboField DSDBM_STARTUP_ON_CHANNEL_OR_GROUP;
        private fldComboField cboStartupMode;
    }
}
