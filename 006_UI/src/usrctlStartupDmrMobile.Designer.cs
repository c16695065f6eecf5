using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Types;

namespace UI
{
	class usrctlStartupDmrMobile : XPAUserControlBase
	{
		#region Drag Drop Support

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// The Component Designer
		/// </summary>
		private System.ComponentModel.IContainer components;

		[DebuggerNonUserCode]
		public usrctlStartupDmrMobile() : base()
		{
			this.InitializeComponent();
		    if (!((IMessenger)ProjectGlobals.TransformerInterface).IsAlphaBuild)
		    {
		        this.frmSetup.Controls.Remove(this.fldResetOnError);
		    }
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose( bool disposing )
		{
			try
			{
				if (disposing && (components != null)) {
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		
		#region User Generated Methods

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		[DebuggerStepThrough()]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlStartupDmrMobile));
		    this.fraSecurityPIN = new UI.fldFrame();
		    this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS = new UI.fldTextField();
		    this.fldDSDBM_SECURITY_PIN4 = new UI.fldComboField();
		    this.fldDSDBM_SECURITY_PIN3 = new UI.fldComboField();
		    this.fldDSDBM_SECURITY_PIN2 = new UI.fldComboField();
		    this.fldDSDBM_SECURITY_PIN1 = new UI.fldComboField();
		    this.fldDSDBM_SECURITY_LOCK_SETTING = new UI.fldCheckboxField();
		    this.frmSetup = new UI.fldFrame();
		    this.DSDBM_SPECS_STARTUP_OPTION = new UI.fldComboField();
		    this.DSDBM_DISABLE_ON_OFF_BUTTON = new UI.fldCheckboxField();
		    this.DSDBM_POWERUP_MESSAGE_LINE3 = new UI.fldTextField();
		    this.fldDSDBM_CLOCK_SHIFTER_ENABLED = new UI.fldCheckboxField();
		    this.chkPowerUoOnLastActiveTorso = new UI.fldCheckboxField();
		    this.fldAutoPowerDownTimer = new UI.fldTextField();
		    this.txtDSDBM_POWERUP_MESSAGE_LINE1 = new UI.fldTextField();
		    this.txtDSDBM_POWERUP_MESSAGE_LINE2 = new UI.fldTextField();
		    this.chkStartupInLowPowerMode = new UI.fldCheckboxField();
		    this.fldPowerOnMode = new UI.fldComboField();
		    this.fldLowPowerLevelMeans = new UI.fldComboField();
		    this.fldResetOnError = new UI.fldCheckboxField();
		    this.cboStartupMode = new UI.fldComboField();
		    this._StartupOptionsframe = new UI.fldFrame();
		    this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID = new UI.fldIdTrackerField();
		    this.DSDBM_STARTUP_ON_PREVIOUS = new UI.fldCheckboxField();
		    this.fldIdTrackerField1 = new UI.fldIdTrackerField();
		    this.fldIdTrackerField2 = new UI.fldIdTrackerField();
		    this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP = new UI.fldComboField();
		    this._tabs = new System.Windows.Forms.TabControl();
		    this._generalPage = new System.Windows.Forms.TabPage();
		    this._functionsPage = new System.Windows.Forms.TabPage();
		    this._startupFunctionOptionsGrid = new UI.fldGridField();
		    this.fraSecurityPIN.SuspendLayout();
		    this.frmSetup.SuspendLayout();
		    this._StartupOptionsframe.SuspendLayout();
		    this._tabs.SuspendLayout();
		    this._generalPage.SuspendLayout();
		    this._functionsPage.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // fraSecurityPIN
		    // 
		    this.fraSecurityPIN.Controls.Add(this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS);
		    this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_PIN4);
		    this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_PIN3);
		    this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_PIN2);
		    this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_PIN1);
		    this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_LOCK_SETTING);
		    resources.ApplyResources(this.fraSecurityPIN, "fraSecurityPIN");
		    this.fraSecurityPIN.Name = "fraSecurityPIN";
		    this.fraSecurityPIN.TabStop = false;
		    // 
		    // DSDBM_SECURITY_LOCK_MAX_ATTEMPTS
		    // 
		    this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS, "DSDBM_SECURITY_LOCK_MAX_ATTEMPTS");
		    this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.ID = "DSDBM_SECURITY_LOCK_MAX_ATTEMPTS";
		    this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.LabelWidthFactor = 0.5D;
		    this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.Name = "DSDBM_SECURITY_LOCK_MAX_ATTEMPTS";
		    this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.ReadOnly = false;
		    // 
		    // fldDSDBM_SECURITY_PIN4
		    // 
		    this.fldDSDBM_SECURITY_PIN4.AllowDrop = true;
		    this.fldDSDBM_SECURITY_PIN4.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldDSDBM_SECURITY_PIN4, "fldDSDBM_SECURITY_PIN4");
		    this.fldDSDBM_SECURITY_PIN4.ID = "DSDBM_SECURITY_PIN4";
		    this.fldDSDBM_SECURITY_PIN4.LabelWidthFactor = 0.015F;
		    this.fldDSDBM_SECURITY_PIN4.Name = "fldDSDBM_SECURITY_PIN4";
		    // 
		    // fldDSDBM_SECURITY_PIN3
		    // 
		    this.fldDSDBM_SECURITY_PIN3.AllowDrop = true;
		    this.fldDSDBM_SECURITY_PIN3.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldDSDBM_SECURITY_PIN3, "fldDSDBM_SECURITY_PIN3");
		    this.fldDSDBM_SECURITY_PIN3.ID = "DSDBM_SECURITY_PIN3";
		    this.fldDSDBM_SECURITY_PIN3.LabelWidthFactor = 0.015F;
		    this.fldDSDBM_SECURITY_PIN3.Name = "fldDSDBM_SECURITY_PIN3";
		    // 
		    // fldDSDBM_SECURITY_PIN2
		    // 
		    this.fldDSDBM_SECURITY_PIN2.AllowDrop = true;
		    this.fldDSDBM_SECURITY_PIN2.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldDSDBM_SECURITY_PIN2, "fldDSDBM_SECURITY_PIN2");
		    this.fldDSDBM_SECURITY_PIN2.ID = "DSDBM_SECURITY_PIN2";
		    this.fldDSDBM_SECURITY_PIN2.LabelWidthFactor = 0.015F;
		    this.fldDSDBM_SECURITY_PIN2.Name = "fldDSDBM_SECURITY_PIN2";
		    // 
		    // fldDSDBM_SECURITY_PIN1
		    // 
		    this.fldDSDBM_SECURITY_PIN1.AllowDrop = true;
		    this.fldDSDBM_SECURITY_PIN1.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldDSDBM_SECURITY_PIN1, "fldDSDBM_SECURITY_PIN1");
		    this.fldDSDBM_SECURITY_PIN1.ID = "DSDBM_SECURITY_PIN1";
		    this.fldDSDBM_SECURITY_PIN1.LabelWidthFactor = 0.67F;
		    this.fldDSDBM_SECURITY_PIN1.Name = "fldDSDBM_SECURITY_PIN1";
		    // 
		    // fldDSDBM_SECURITY_LOCK_SETTING
		    // 
		    this.fldDSDBM_SECURITY_LOCK_SETTING.AllowDrop = true;
		    this.fldDSDBM_SECURITY_LOCK_SETTING.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldDSDBM_SECURITY_LOCK_SETTING, "fldDSDBM_SECURITY_LOCK_SETTING");
		    this.fldDSDBM_SECURITY_LOCK_SETTING.ID = "DSDBM_SECURITY_LOCK_SETTING";
		    this.fldDSDBM_SECURITY_LOCK_SETTING.LabelWidthFactor = 0.55D;
		    this.fldDSDBM_SECURITY_LOCK_SETTING.Name = "fldDSDBM_SECURITY_LOCK_SETTING";
		    this.fldDSDBM_SECURITY_LOCK_SETTING.Value = 0;
		    // 
		    // frmSetup
		    // 
		    this.frmSetup.Controls.Add(this.DSDBM_SPECS_STARTUP_OPTION);
		    this.frmSetup.Controls.Add(this.DSDBM_DISABLE_ON_OFF_BUTTON);
		    this.frmSetup.Controls.Add(this.DSDBM_POWERUP_MESSAGE_LINE3);
		    this.frmSetup.Controls.Add(this.fldDSDBM_CLOCK_SHIFTER_ENABLED);
		    this.frmSetup.Controls.Add(this.chkPowerUoOnLastActiveTorso);
		    this.frmSetup.Controls.Add(this.fldAutoPowerDownTimer);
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
		    // DSDBM_SPECS_STARTUP_OPTION
		    // 
		    this.DSDBM_SPECS_STARTUP_OPTION.AllowDrop = true;
		    this.DSDBM_SPECS_STARTUP_OPTION.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_SPECS_STARTUP_OPTION, "DSDBM_SPECS_STARTUP_OPTION");
		    this.DSDBM_SPECS_STARTUP_OPTION.ID = "DSDBM_SPECS_STARTUP_OPTION";
		    this.DSDBM_SPECS_STARTUP_OPTION.LabelWidthFactor = 0.55F;
		    this.DSDBM_SPECS_STARTUP_OPTION.Name = "DSDBM_SPECS_STARTUP_OPTION";
		    // 
		    // DSDBM_DISABLE_ON_OFF_BUTTON
		    // 
		    this.DSDBM_DISABLE_ON_OFF_BUTTON.AllowDrop = true;
		    this.DSDBM_DISABLE_ON_OFF_BUTTON.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_DISABLE_ON_OFF_BUTTON, "DSDBM_DISABLE_ON_OFF_BUTTON");
		    this.DSDBM_DISABLE_ON_OFF_BUTTON.ID = "DSDBM_DISABLE_ON_OFF_BUTTON";
		    this.DSDBM_DISABLE_ON_OFF_BUTTON.LabelWidthFactor = 0.55D;
		    this.DSDBM_DISABLE_ON_OFF_BUTTON.Name = "DSDBM_DISABLE_ON_OFF_BUTTON";
		    this.DSDBM_DISABLE_ON_OFF_BUTTON.Value = 0;
		    // 
		    // DSDBM_POWERUP_MESSAGE_LINE3
		    // 
		    this.DSDBM_POWERUP_MESSAGE_LINE3.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE3, "DSDBM_POWERUP_MESSAGE_LINE3");
		    this.DSDBM_POWERUP_MESSAGE_LINE3.ID = "DSDBM_POWERUP_MESSAGE_LINE3";
		    this.DSDBM_POWERUP_MESSAGE_LINE3.LabelWidthFactor = 0.5D;
		    this.DSDBM_POWERUP_MESSAGE_LINE3.Name = "DSDBM_POWERUP_MESSAGE_LINE3";
		    this.DSDBM_POWERUP_MESSAGE_LINE3.ReadOnly = false;
		    // 
		    // fldDSDBM_CLOCK_SHIFTER_ENABLED
		    // 
		    this.fldDSDBM_CLOCK_SHIFTER_ENABLED.AllowDrop = true;
		    this.fldDSDBM_CLOCK_SHIFTER_ENABLED.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldDSDBM_CLOCK_SHIFTER_ENABLED, "fldDSDBM_CLOCK_SHIFTER_ENABLED");
		    this.fldDSDBM_CLOCK_SHIFTER_ENABLED.ID = "DSDBM_CLOCK_SHIFTER_ENABLED";
		    this.fldDSDBM_CLOCK_SHIFTER_ENABLED.LabelWidthFactor = 0.5D;
		    this.fldDSDBM_CLOCK_SHIFTER_ENABLED.Name = "fldDSDBM_CLOCK_SHIFTER_ENABLED";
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
		    this.chkPowerUoOnLastActiveTorso.Value = 0;
		    // 
		    // fldAutoPowerDownTimer
		    // 
		    this.fldAutoPowerDownTimer.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldAutoPowerDownTimer, "fldAutoPowerDownTimer");
		    this.fldAutoPowerDownTimer.ID = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER";
		    this.fldAutoPowerDownTimer.LabelWidthFactor = 0.5D;
		    this.fldAutoPowerDownTimer.Name = "fldAutoPowerDownTimer";
		    this.fldAutoPowerDownTimer.ReadOnly = false;
		    // 
		    // txtDSDBM_POWERUP_MESSAGE_LINE1
		    // 
		    this.txtDSDBM_POWERUP_MESSAGE_LINE1.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.txtDSDBM_POWERUP_MESSAGE_LINE1, "txtDSDBM_POWERUP_MESSAGE_LINE1");
		    this.txtDSDBM_POWERUP_MESSAGE_LINE1.ID = "DSDBM_POWERUP_MESSAGE_LINE1";
		    this.txtDSDBM_POWERUP_MESSAGE_LINE1.LabelWidthFactor = 0.5D;
		    this.txtDSDBM_POWERUP_MESSAGE_LINE1.Name = "txtDSDBM_POWERUP_MESSAGE_LINE1";
		    this.txtDSDBM_POWERUP_MESSAGE_LINE1.ReadOnly = false;
		    // 
		    // txtDSDBM_POWERUP_MESSAGE_LINE2
		    // 
		    this.txtDSDBM_POWERUP_MESSAGE_LINE2.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.txtDSDBM_POWERUP_MESSAGE_LINE2, "txtDSDBM_POWERUP_MESSAGE_LINE2");
		    this.txtDSDBM_POWERUP_MESSAGE_LINE2.ID = "DSDBM_POWERUP_MESSAGE_LINE2";
		    this.txtDSDBM_POWERUP_MESSAGE_LINE2.LabelWidthFactor = 0.5D;
		    this.txtDSDBM_POWERUP_MESSAGE_LINE2.Name = "txtDSDBM_POWERUP_MESSAGE_LINE2";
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
		    this.chkStartupInLowPowerMode.Value = 0;
		    // 
		    // fldPowerOnMode
		    // 
		    this.fldPowerOnMode.AllowDrop = true;
		    this.fldPowerOnMode.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldPowerOnMode, "fldPowerOnMode");
		    this.fldPowerOnMode.ID = "PowerOnMode";
		    this.fldPowerOnMode.LabelWidthFactor = 0.55F;
		    this.fldPowerOnMode.Name = "fldPowerOnMode";
		    // 
		    // fldLowPowerLevelMeans
		    // 
		    this.fldLowPowerLevelMeans.AllowDrop = true;
		    this.fldLowPowerLevelMeans.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldLowPowerLevelMeans, "fldLowPowerLevelMeans");
		    this.fldLowPowerLevelMeans.ID = "LowPowerLevelMeans";
		    this.fldLowPowerLevelMeans.LabelWidthFactor = 0.55F;
		    this.fldLowPowerLevelMeans.Name = "fldLowPowerLevelMeans";
		    // 
		    // fldResetOnError
		    // 
		    this.fldResetOnError.AllowDrop = true;
		    this.fldResetOnError.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldResetOnError, "fldResetOnError");
		    this.fldResetOnError.ID = "ResetOnError";
		    this.fldResetOnError.LabelWidthFactor = 0.55D;
		    this.fldResetOnError.Name = "fldResetOnError";
		    this.fldResetOnError.Value = 0;
		    // 
		    // cboStartupMode
		    // 
		    this.cboStartupMode.AllowDrop = true;
		    this.cboStartupMode.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.cboStartupMode, "cboStartupMode");
		    this.cboStartupMode.ID = "DSDBM_SPECS_STARTUP_MODE";
		    this.cboStartupMode.LabelWidthFactor = 0.55F;
		    this.cboStartupMode.Name = "cboStartupMode";
		    // 
		    // _StartupOptionsframe
		    // 
		    this._StartupOptionsframe.Controls.Add(this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID);
		    this._StartupOptionsframe.Controls.Add(this.DSDBM_STARTUP_ON_PREVIOUS);
		    this._StartupOptionsframe.Controls.Add(this.fldIdTrackerField1);
		    this._StartupOptionsframe.Controls.Add(this.fldIdTrackerField2);
		    this._StartupOptionsframe.Controls.Add(this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP);
		    this._StartupOptionsframe.Controls.Add(this.cboStartupMode);
		    resources.ApplyResources(this._StartupOptionsframe, "_StartupOptionsframe");
		    this._StartupOptionsframe.Name = "_StartupOptionsframe";
		    this._StartupOptionsframe.TabStop = false;
		    // 
		    // DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID
		    // 
		    this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.AllowDrop = true;
		    this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID, "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID");
		    this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.ID = "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID";
		    this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.LabelWidthFactor = 0.5D;
		    this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.Name = "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID";
		    // 
		    // DSDBM_STARTUP_ON_PREVIOUS
		    // 
		    this.DSDBM_STARTUP_ON_PREVIOUS.AllowDrop = true;
		    this.DSDBM_STARTUP_ON_PREVIOUS.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_STARTUP_ON_PREVIOUS, "DSDBM_STARTUP_ON_PREVIOUS");
		    this.DSDBM_STARTUP_ON_PREVIOUS.ID = "DSDBM_STARTUP_ON_PREVIOUS";
		    this.DSDBM_STARTUP_ON_PREVIOUS.LabelWidthFactor = 0.5D;
		    this.DSDBM_STARTUP_ON_PREVIOUS.Name = "DSDBM_STARTUP_ON_PREVIOUS";
		    this.DSDBM_STARTUP_ON_PREVIOUS.Value = 0;
		    // 
		    // fldIdTrackerField1
		    // 
		    this.fldIdTrackerField1.AllowDrop = true;
		    this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
		    this.fldIdTrackerField1.ID = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
		    this.fldIdTrackerField1.LabelWidthFactor = 0.55F;
		    this.fldIdTrackerField1.Name = "fldIdTrackerField1";
		    // 
		    // fldIdTrackerField2
		    // 
		    this.fldIdTrackerField2.AllowDrop = true;
		    this.fldIdTrackerField2.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.fldIdTrackerField2, "fldIdTrackerField2");
		    this.fldIdTrackerField2.ID = "DSDBM_STARTUP_ZONE_ID";
		    this.fldIdTrackerField2.LabelWidthFactor = 0.55F;
		    this.fldIdTrackerField2.Name = "fldIdTrackerField2";
		    // 
		    // DSDBM_STARTUP_ON_CHANNEL_OR_GROUP
		    // 
		    this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.AllowDrop = true;
		    this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP, "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP");
		    this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.ID = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
		    this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.LabelWidthFactor = 0.55F;
		    this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.Name = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
		    // 
		    // _tabs
		    // 
		    resources.ApplyResources(this._tabs, "_tabs");
		    this._tabs.Controls.Add(this._generalPage);
		    this._tabs.Controls.Add(this._functionsPage);
		    this._tabs.Name = "_tabs";
		    this._tabs.SelectedIndex = 0;
		    // 
		    // _generalPage
		    // 
		    this._generalPage.BackColor = System.Drawing.SystemColors.Control;
		    this._generalPage.Controls.Add(this.frmSetup);
		    this._generalPage.Controls.Add(this._StartupOptionsframe);
		    this._generalPage.Controls.Add(this.fraSecurityPIN);
		    resources.ApplyResources(this._generalPage, "_generalPage");
		    this._generalPage.Name = "_generalPage";
		    // 
		    // _functionsPage
		    // 
		    this._functionsPage.BackColor = System.Drawing.SystemColors.Control;
		    this._functionsPage.Controls.Add(this._startupFunctionOptionsGrid);
		    resources.ApplyResources(this._functionsPage, "_functionsPage");
		    this._functionsPage.Name = "_functionsPage";
		    // 
		    // _startupFunctionOptionsGrid
		    // 
		    this._startupFunctionOptionsGrid.AllowUserToDeleteRows = false;
		    resources.ApplyResources(this._startupFunctionOptionsGrid, "_startupFunctionOptionsGrid");
		    this._startupFunctionOptionsGrid.ButtonAdd = false;
		    this._startupFunctionOptionsGrid.ButtonDelete = false;
		    this._startupFunctionOptionsGrid.ButtonRepeat = false;
		    this._startupFunctionOptionsGrid.Fields = "|DSDBM_FUNCTION_ID|2500|Combo|1|1||0|0\r\n|DSDBM_FUNCTION_STARTUP_MODE|2500|ID Trac" +
		        "ker|0|1||0|0";
		    this._startupFunctionOptionsGrid.ID = "StartupFunctionOptions";
		    this._startupFunctionOptionsGrid.Name = "_startupFunctionOptionsGrid";
		    this._startupFunctionOptionsGrid.Sortable = false;
		    // 
		    // usrctlStartupDmrMobile
		    // 
		    this.Controls.Add(this._tabs);
		    this.Name = "usrctlStartupDmrMobile";
		    resources.ApplyResources(this, "$this");
		    this.Controls.SetChildIndex(this._tabs, 0);
		    this.fraSecurityPIN.ResumeLayout(false);
		    this.frmSetup.ResumeLayout(false);
		    this._StartupOptionsframe.ResumeLayout(false);
		    this._tabs.ResumeLayout(false);
		    this._generalPage.ResumeLayout(false);
		    this._functionsPage.ResumeLayout(false);
		    this.ResumeLayout(false);

		}
		
	#endregion
		#endregion

		#region Component Designer Variables
		#endregion

		private fldFrame fraSecurityPIN;
		private fldComboField fldDSDBM_SECURITY_PIN4;
		private fldComboField fldDSDBM_SECURITY_PIN3;
		private fldComboField fldDSDBM_SECURITY_PIN2;
		private fldComboField fldDSDBM_SECURITY_PIN1;
		private fldCheckboxField fldDSDBM_SECURITY_LOCK_SETTING;
		private fldFrame frmSetup;
		private fldCheckboxField fldDSDBM_CLOCK_SHIFTER_ENABLED;
		private fldCheckboxField chkPowerUoOnLastActiveTorso;
		private fldTextField fldAutoPowerDownTimer;
		private fldComboField cboStartupMode;
		private fldTextField txtDSDBM_POWERUP_MESSAGE_LINE1;
		private fldTextField txtDSDBM_POWERUP_MESSAGE_LINE2;
		private fldCheckboxField chkStartupInLowPowerMode;
		private fldComboField fldPowerOnMode;
		private fldComboField fldLowPowerLevelMeans;
		private fldCheckboxField fldResetOnError;
		internal fldFrame _StartupOptionsframe;
		private fldIdTrackerField fldIdTrackerField1;
		private fldIdTrackerField fldIdTrackerField2;
		private fldComboField DSDBM_STARTUP_ON_CHANNEL_OR_GROUP;
		private fldTextField DSDBM_POWERUP_MESSAGE_LINE3;
		private fldCheckboxField DSDBM_DISABLE_ON_OFF_BUTTON;
		private fldCheckboxField DSDBM_STARTUP_ON_PREVIOUS;
		private fldComboField DSDBM_SPECS_STARTUP_OPTION;
		private fldIdTrackerField DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID;
		private TabControl _tabs;
		private TabPage _generalPage;
		private TabPage _functionsPage;
		private fldGridField _startupFunctionOptionsGrid;
		private fldTextField DSDBM_SECURITY_LOCK_MAX_ATTEMPTS;
	}
}
