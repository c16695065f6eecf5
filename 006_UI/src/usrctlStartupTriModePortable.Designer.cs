using System.Windows.Forms;
namespace UI {

	internal class usrctlStartupTriModePortable: XPAUserControlBase {
		private System.ComponentModel.IContainer components;
		#region " Windows Form Designer generated code "
		[System.Diagnostics.DebuggerNonUserCode]
		public usrctlStartupTriModePortable(): base() {
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing) {
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		//The Microsoft Windows Form Designer requires the following declaration.
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private fldFrame fldFrameshutdown;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
private void InitializeComponent()
{
	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlStartupTriModePortable));
	fldFrameshutdown = new fldFrame();
	fldComboField1 = new fldComboField();
	fraSetup = new fldFrame();
	DSDBM_SPECS_STARTUP_OPTION = new fldComboField();
	DSDBM_POWERUP_MESSAGE_LINE3 = new fldTextField();
	DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN = new fldCheckboxField();
	DSDBM_CLOCK_SHIFTER_ENABLED = new fldCheckboxField();
	fldTextField1 = new fldTextField();
	fldResetOnError = new fldCheckboxField();
	fldLowPowerLevelMeans = new fldComboField();
	fldPowerOnMode = new fldComboField();
	chkStartupInLowPowerMode = new fldCheckboxField();
	DSDBM_POWERUP_MESSAGE_LINE1 = new fldTextField();
	DSDBM_POWERUP_MESSAGE_LINE2 = new fldTextField();
	fraSecurityPIN = new fldFrame();
	fldDSDBM_SECURITY_LOCK_SETTING = new fldCheckboxField();
	FramePin = new System.Windows.Forms.Panel();
	fldDSDBM_SECURITY_PIN4 = new fldComboField();
	fldDSDBM_SECURITY_PIN3 = new fldComboField();
	fldDSDBM_SECURITY_PIN2 = new fldComboField();
	fldDSDBM_SECURITY_PIN1 = new fldComboField();
	_StartupOptionsframe = new fldFrame();
	DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID = new fldIdTrackerField();
	DSDBM_STARTUP_ON_PREVIOUS = new fldCheckboxField();
	fldIdTrackerField1 = new fldIdTrackerField();
	fldIdTrackerField2 = new fldIdTrackerField();
	DSDBM_STARTUP_ON_CHANNEL_OR_GROUP = new fldComboField();
	cboStartupMode = new fldComboField();
	fldFrameshutdown.SuspendLayout();
	fraSetup.SuspendLayout();
	fraSecurityPIN.SuspendLayout();
	FramePin.SuspendLayout();
	_StartupOptionsframe.SuspendLayout();
	this.SuspendLayout();
	//
	//fldFrameshutdown
	//
	resources.ApplyResources(fldFrameshutdown, "fldFrameshutdown");
	fldFrameshutdown.Controls.Add(fldComboField1);
	fldFrameshutdown.Name = "fldFrameshutdown";
	fldFrameshutdown.TabStop = false;
	//
	//fldComboField1
	//
	this.fldComboField1.AllowDrop = true;
	this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.fldComboField1, "fldComboField1");
	this.fldComboField1.ID = "DSDBM_UI_PROTECTIVE_POWER_DOWN";
	this.fldComboField1.LabelWidthFactor = 0.61;
	this.fldComboField1.Name = "fldComboField1";
	this.fldComboField1.NavigatorStream = 0;
	//
	//fraSetup
	//
	resources.ApplyResources(fraSetup, "fraSetup");
	fraSetup.Controls.Add(DSDBM_SPECS_STARTUP_OPTION);
	fraSetup.Controls.Add(DSDBM_POWERUP_MESSAGE_LINE3);
	fraSetup.Controls.Add(DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN);
	fraSetup.Controls.Add(DSDBM_CLOCK_SHIFTER_ENABLED);
	fraSetup.Controls.Add(fldTextField1);
	fraSetup.Controls.Add(fldResetOnError);
	fraSetup.Controls.Add(fldLowPowerLevelMeans);
	fraSetup.Controls.Add(fldPowerOnMode);
	fraSetup.Controls.Add(chkStartupInLowPowerMode);
	fraSetup.Controls.Add(DSDBM_POWERUP_MESSAGE_LINE1);
	fraSetup.Controls.Add(DSDBM_POWERUP_MESSAGE_LINE2);
	fraSetup.Name = "fraSetup";
	fraSetup.TabStop = false;
	//
	//DSDBM_SPECS_STARTUP_OPTION
	//
	this.DSDBM_SPECS_STARTUP_OPTION.AllowDrop = true;
	this.DSDBM_SPECS_STARTUP_OPTION.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.DSDBM_SPECS_STARTUP_OPTION, "DSDBM_SPECS_STARTUP_OPTION");
	this.DSDBM_SPECS_STARTUP_OPTION.ID = "DSDBM_SPECS_STARTUP_OPTION";
	this.DSDBM_SPECS_STARTUP_OPTION.LabelWidthFactor = 0.61;
	this.DSDBM_SPECS_STARTUP_OPTION.Name = "DSDBM_SPECS_STARTUP_OPTION";
	this.DSDBM_SPECS_STARTUP_OPTION.NavigatorStream = 0;
	//
	//DSDBM_POWERUP_MESSAGE_LINE3
	//
	this.DSDBM_POWERUP_MESSAGE_LINE3.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE3, "DSDBM_POWERUP_MESSAGE_LINE3");
	this.DSDBM_POWERUP_MESSAGE_LINE3.ID = "DSDBM_POWERUP_MESSAGE_LINE3";
	this.DSDBM_POWERUP_MESSAGE_LINE3.LabelWidthFactor = 0.61;
	this.DSDBM_POWERUP_MESSAGE_LINE3.Name = "DSDBM_POWERUP_MESSAGE_LINE3";
	this.DSDBM_POWERUP_MESSAGE_LINE3.NavigatorStream = 0;
	this.DSDBM_POWERUP_MESSAGE_LINE3.ReadOnly = false;
	//
	//DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN
	//
	this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.AllowDrop = true;
	this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN, "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN");
	this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.ID = "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN";
	this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.LabelWidthFactor = 0.61;
	this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.Name = "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN";
	this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.NavigatorStream = 0;
	this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.Value = 0;
	//
	//DSDBM_CLOCK_SHIFTER_ENABLED
	//
	this.DSDBM_CLOCK_SHIFTER_ENABLED.AllowDrop = true;
	this.DSDBM_CLOCK_SHIFTER_ENABLED.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.DSDBM_CLOCK_SHIFTER_ENABLED, "DSDBM_CLOCK_SHIFTER_ENABLED");
	this.DSDBM_CLOCK_SHIFTER_ENABLED.ID = "DSDBM_CLOCK_SHIFTER_ENABLED";
	this.DSDBM_CLOCK_SHIFTER_ENABLED.LabelWidthFactor = 0.8;
	this.DSDBM_CLOCK_SHIFTER_ENABLED.Name = "DSDBM_CLOCK_SHIFTER_ENABLED";
	this.DSDBM_CLOCK_SHIFTER_ENABLED.NavigatorStream = 0;
	this.DSDBM_CLOCK_SHIFTER_ENABLED.Value = 0;
	//
	//fldTextField1
	//
	this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.fldTextField1, "fldTextField1");
	this.fldTextField1.ID = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER";
	this.fldTextField1.LabelWidthFactor = 0.8;
	this.fldTextField1.Name = "fldTextField1";
	this.fldTextField1.NavigatorStream = 0;
	this.fldTextField1.ReadOnly = false;
	//
	//fldResetOnError
	//
	this.fldResetOnError.AllowDrop = true;
	this.fldResetOnError.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.fldResetOnError, "fldResetOnError");
	this.fldResetOnError.ID = "ResetOnError";
	this.fldResetOnError.LabelWidthFactor = 0.8;
	this.fldResetOnError.Name = "fldResetOnError";
	this.fldResetOnError.NavigatorStream = 0;
	this.fldResetOnError.Value = 0;
	//
	//fldLowPowerLevelMeans
	//
	this.fldLowPowerLevelMeans.AllowDrop = true;
	this.fldLowPowerLevelMeans.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.fldLowPowerLevelMeans, "fldLowPowerLevelMeans");
	this.fldLowPowerLevelMeans.ID = "LowPowerLevelMeans";
	this.fldLowPowerLevelMeans.LabelWidthFactor = 0.61;
	this.fldLowPowerLevelMeans.Name = "fldLowPowerLevelMeans";
	this.fldLowPowerLevelMeans.NavigatorStream = 0;
	//
	//fldPowerOnMode
	//
	this.fldPowerOnMode.AllowDrop = true;
	this.fldPowerOnMode.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.fldPowerOnMode, "fldPowerOnMode");
	this.fldPowerOnMode.ID = "PowerOnMode";
	this.fldPowerOnMode.LabelWidthFactor = 0.61;
	this.fldPowerOnMode.Name = "fldPowerOnMode";
	this.fldPowerOnMode.NavigatorStream = 0;
	//
	//chkStartupInLowPowerMode
	//
	this.chkStartupInLowPowerMode.AllowDrop = true;
	this.chkStartupInLowPowerMode.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.chkStartupInLowPowerMode, "chkStartupInLowPowerMode");
	this.chkStartupInLowPowerMode.ID = "StartupInLowPowerMode";
	this.chkStartupInLowPowerMode.LabelWidthFactor = 0.8;
	this.chkStartupInLowPowerMode.Name = "chkStartupInLowPowerMode";
	this.chkStartupInLowPowerMode.NavigatorStream = 0;
	this.chkStartupInLowPowerMode.Value = 0;
	//
	//DSDBM_POWERUP_MESSAGE_LINE1
	//
	this.DSDBM_POWERUP_MESSAGE_LINE1.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE1, "DSDBM_POWERUP_MESSAGE_LINE1");
	this.DSDBM_POWERUP_MESSAGE_LINE1.ID = "DSDBM_POWERUP_MESSAGE_LINE1";
	this.DSDBM_POWERUP_MESSAGE_LINE1.LabelWidthFactor = 0.61;
	this.DSDBM_POWERUP_MESSAGE_LINE1.Name = "DSDBM_POWERUP_MESSAGE_LINE1";
	this.DSDBM_POWERUP_MESSAGE_LINE1.NavigatorStream = 0;
	this.DSDBM_POWERUP_MESSAGE_LINE1.ReadOnly = false;
	//
	//DSDBM_POWERUP_MESSAGE_LINE2
	//
	this.DSDBM_POWERUP_MESSAGE_LINE2.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE2, "DSDBM_POWERUP_MESSAGE_LINE2");
	this.DSDBM_POWERUP_MESSAGE_LINE2.ID = "DSDBM_POWERUP_MESSAGE_LINE2";
	this.DSDBM_POWERUP_MESSAGE_LINE2.LabelWidthFactor = 0.61;
	this.DSDBM_POWERUP_MESSAGE_LINE2.Name = "DSDBM_POWERUP_MESSAGE_LINE2";
	this.DSDBM_POWERUP_MESSAGE_LINE2.NavigatorStream = 0;
	this.DSDBM_POWERUP_MESSAGE_LINE2.ReadOnly = false;
	//
	//fraSecurityPIN
	//
	resources.ApplyResources(fraSecurityPIN, "fraSecurityPIN");
	fraSecurityPIN.Controls.Add(fldDSDBM_SECURITY_LOCK_SETTING);
	fraSecurityPIN.Controls.Add(FramePin);
	fraSecurityPIN.Name = "fraSecurityPIN";
	fraSecurityPIN.TabStop = false;
	//
	//fldDSDBM_SECURITY_LOCK_SETTING
	//
	this.fldDSDBM_SECURITY_LOCK_SETTING.AllowDrop = true;
	this.fldDSDBM_SECURITY_LOCK_SETTING.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.fldDSDBM_SECURITY_LOCK_SETTING, "fldDSDBM_SECURITY_LOCK_SETTING");
	this.fldDSDBM_SECURITY_LOCK_SETTING.ID = "DSDBM_SECURITY_LOCK_SETTING";
	this.fldDSDBM_SECURITY_LOCK_SETTING.LabelWidthFactor = 0.61;
	this.fldDSDBM_SECURITY_LOCK_SETTING.Name = "fldDSDBM_SECURITY_LOCK_SETTING";
	this.fldDSDBM_SECURITY_LOCK_SETTING.NavigatorStream = 0;
	this.fldDSDBM_SECURITY_LOCK_SETTING.Value = 0;
	//
	//FramePin
	//
	this.FramePin.BackColor = System.Drawing.SystemColors.Control;
	this.FramePin.Controls.Add(this.fldDSDBM_SECURITY_PIN4);
	this.FramePin.Controls.Add(this.fldDSDBM_SECURITY_PIN3);
	this.FramePin.Controls.Add(this.fldDSDBM_SECURITY_PIN2);
	this.FramePin.Controls.Add(this.fldDSDBM_SECURITY_PIN1);
	resources.ApplyResources(this.FramePin, "FramePin");
	this.FramePin.Name = "FramePin";
	//
	//fldDSDBM_SECURITY_PIN4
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
	//fldDSDBM_SECURITY_PIN3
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
	//fldDSDBM_SECURITY_PIN2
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
	//fldDSDBM_SECURITY_PIN1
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
	//_StartupOptionsframe
	//
	resources.ApplyResources(_StartupOptionsframe, "_StartupOptionsframe");
	_StartupOptionsframe.Controls.Add(DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID);
	_StartupOptionsframe.Controls.Add(DSDBM_STARTUP_ON_PREVIOUS);
	_StartupOptionsframe.Controls.Add(fldIdTrackerField1);
	_StartupOptionsframe.Controls.Add(fldIdTrackerField2);
	_StartupOptionsframe.Controls.Add(DSDBM_STARTUP_ON_CHANNEL_OR_GROUP);
	_StartupOptionsframe.Controls.Add(cboStartupMode);
	_StartupOptionsframe.Name = "_StartupOptionsframe";
	_StartupOptionsframe.TabStop = false;
	//
	//DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID
	//
	this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.AllowDrop = true;
	this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID, "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID");
	this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.ID = "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID";
	this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.LabelWidthFactor = 0.61;
	this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.Name = "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID";
	this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.NavigatorStream = 0;
	//
	//DSDBM_STARTUP_ON_PREVIOUS
	//
	this.DSDBM_STARTUP_ON_PREVIOUS.AllowDrop = true;
	this.DSDBM_STARTUP_ON_PREVIOUS.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.DSDBM_STARTUP_ON_PREVIOUS, "DSDBM_STARTUP_ON_PREVIOUS");
	this.DSDBM_STARTUP_ON_PREVIOUS.ID = "DSDBM_STARTUP_ON_PREVIOUS";
	this.DSDBM_STARTUP_ON_PREVIOUS.LabelWidthFactor = 0.61;
	this.DSDBM_STARTUP_ON_PREVIOUS.Name = "DSDBM_STARTUP_ON_PREVIOUS";
	this.DSDBM_STARTUP_ON_PREVIOUS.NavigatorStream = 0;
	this.DSDBM_STARTUP_ON_PREVIOUS.Value = 0;
	//
	//fldIdTrackerField1
	//
	this.fldIdTrackerField1.AllowDrop = true;
	this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
	this.fldIdTrackerField1.ID = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
	this.fldIdTrackerField1.LabelWidthFactor = 0.61;
	this.fldIdTrackerField1.Name = "fldIdTrackerField1";
	this.fldIdTrackerField1.NavigatorStream = 0;
	//
	//fldIdTrackerField2
	//
	this.fldIdTrackerField2.AllowDrop = true;
	this.fldIdTrackerField2.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.fldIdTrackerField2, "fldIdTrackerField2");
	this.fldIdTrackerField2.ID = "DSDBM_STARTUP_ZONE_ID";
	this.fldIdTrackerField2.LabelWidthFactor = 0.61;
	this.fldIdTrackerField2.Name = "fldIdTrackerField2";
	this.fldIdTrackerField2.NavigatorStream = 0;
	//
	//DSDBM_STARTUP_ON_CHANNEL_OR_GROUP
	//
	this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.AllowDrop = true;
	this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP, "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP");
	this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.ID = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
	this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.LabelWidthFactor = 0.61;
	this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.Name = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
	this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.NavigatorStream = 0;
	//
	//cboStartupMode
	//
	this.cboStartupMode.AllowDrop = true;
	this.cboStartupMode.BackColor = System.Drawing.SystemColors.Control;
	resources.ApplyResources(this.cboStartupMode, "cboStartupMode");
	this.cboStartupMode.ID = "DSDBM_SPECS_STARTUP_MODE";
	this.cboStartupMode.LabelWidthFactor = 0.61;
	this.cboStartupMode.Name = "cboStartupMode";
	this.cboStartupMode.NavigatorStream = 0;
		
	//
	//usrctlStartupTriModePortable
	//
	this.Controls.Add(this._StartupOptionsframe);
	this.Controls.Add(this.fldFrameshutdown);
	this.Controls.Add(this.fraSetup);
	this.Controls.Add(this.fraSecurityPIN);
	this.Name = "usrctlStartupTriModePortable";
	resources.ApplyResources(this, "$this");
	this.Controls.SetChildIndex(this.fraSecurityPIN, 0);
	this.Controls.SetChildIndex(this.fraSetup, 0);
	this.Controls.SetChildIndex(this.fldFrameshutdown, 0);
	this.Controls.SetChildIndex(this._StartupOptionsframe, 0);
	fldFrameshutdown.ResumeLayout(false);
	fraSetup.ResumeLayout(false);
	fraSecurityPIN.ResumeLayout(false);
	FramePin.ResumeLayout(false);
	_StartupOptionsframe.ResumeLayout(false);
	this.ResumeLayout(false);
}
		#endregion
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
		private fldFrame fraSecurityPIN;
		private fldCheckboxField fldDSDBM_SECURITY_LOCK_SETTING;
		private System.Windows.Forms.Panel FramePin;
		private fldComboField fldDSDBM_SECURITY_PIN4;
		private fldComboField fldDSDBM_SECURITY_PIN3;
		private fldComboField fldDSDBM_SECURITY_PIN2;
		private fldComboField fldDSDBM_SECURITY_PIN1;
		private fldTextField DSDBM_POWERUP_MESSAGE_LINE3;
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
