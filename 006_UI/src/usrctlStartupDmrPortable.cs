/*
 * Creates every field control and sets its ID, which for several controls differs from its Name.
 * It then puts the fields into three frames on the general tab and the grid on the functions tab.
 * Layout is suspended while the controls are added and resumed at the end. fldResetOnError is
 * always added to frmSetup here, and the constructor may take it out again.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities;
using System.Diagnostics;

namespace UI
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	internal partial class usrctlStartupDmrPortable
	{
		#region " Windows Form Designer generated code "

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlStartupDmrPortable));
			this.frmSetup = new UI.fldFrame();
			this.DSDBM_SPECS_STARTUP_OPTION = new UI.fldComboField();
			this.DSDBM_POWERUP_MESSAGE_LINE3 = new UI.fldTextField();
			this.fldAutoPowerDownTimer = new UI.fldTextField();
			this.txtDSDBM_POWERUP_MESSAGE_LINE1 = new UI.fldTextField();
			this.txtDSDBM_POWERUP_MESSAGE_LINE2 = new UI.fldTextField();
			this.chkStartupInLowPowerMode = new UI.fldCheckboxField();
			this.fldLowPowerLevelMeans = new UI.fldComboField();
			this.fldResetOnError = new UI.fldCheckboxField();
			this.fraSecurityPIN = new UI.fldFrame();
			this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS = new UI.fldTextField();
			this.fldDSDBM_SECURITY_PIN4 = new UI.fldComboField();
			this.fldDSDBM_SECURITY_PIN3 = new UI.fldComboField();
			this.fldDSDBM_SECURITY_PIN2 = new UI.fldComboField();
			this.fldDSDBM_SECURITY_PIN1 = new UI.fldComboField();
			this.fldDSDBM_SECURITY_LOCK_SETTING = new UI.fldCheckboxField();
			this._StartupOptionsframe = new UI.fldFrame();
			this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID = new UI.fldIdTrackerField();
			this.DSDBM_STARTUP_ON_PREVIOUS = new UI.fldCheckboxField();
			this.fldIdTrackerField1 = new UI.fldIdTrackerField();
			this.fldIdTrackerField2 = new UI.fldIdTrackerField();
			this.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP = new UI.fldComboField();
			this.cboStartupMode = new UI.fldComboField();
			this._tabs = new System.Windows.Forms.TabControl();
			this._generalPage = new System.Windows.Forms.TabPage();
			this._functionsPage = new System.Windows.Forms.TabPage();
			this._startupFunctionOptionsGrid = new UI.fldGridField();
			this.frmSetup.SuspendLayout();
			this.fraSecurityPIN.SuspendLayout();
			this._StartupOptionsframe.SuspendLayout();
			this._tabs.SuspendLayout();
			this._generalPage.SuspendLayout();
			this._functionsPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// frmSetup
			// 
			this.frmSetup.Controls.Add(this.DSDBM_SPECS_STARTUP_OPTION);
			this.frmSetup.Controls.Add(this.DSDBM_POWERUP_MESSAGE_LINE3);
			this.frmSetup.Controls.Add(this.fldAutoPowerDownTimer);
			this.frmSetup.Controls.Add(this.txtDSDBM_POWERUP_MESSAGE_LINE1);
			this.frmSetup.Controls.Add(this.txtDSDBM_POWERUP_MESSAGE_LINE2);
			this.frmSetup.Controls.Add(this.chkStartupInLowPowerMode);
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
			// DSDBM_POWERUP_MESSAGE_LINE3
			// 
			this.DSDBM_POWERUP_MESSAGE_LINE3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE3, "DSDBM_POWERUP_MESSAGE_LINE3");
			this.DSDBM_POWERUP_MESSAGE_LINE3.ID = "DSDBM_POWERUP_MESSAGE_LINE3";
			this.DSDBM_POWERUP_MESSAGE_LINE3.LabelWidthFactor = 0.5F;
			this.DSDBM_POWERUP_MESSAGE_LINE3.Name = "DSDBM_POWERUP_MESSAGE_LINE3";
			this.DSDBM_POWERUP_MESSAGE_LINE3.ReadOnly = false;
			// 
			// fldAutoPowerDownTimer
			// 
			this.fldAutoPowerDownTimer.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldAutoPowerDownTimer, "fldAutoPowerDownTimer");
			this.fldAutoPowerDownTimer.ID = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER";
			this.fldAutoPowerDownTimer.LabelWidthFactor = 0.5F;
			this.fldAutoPowerDownTimer.Name = "fldAutoPowerDownTimer";
			this.fldAutoPowerDownTimer.ReadOnly = false;
			// 
			// txtDSDBM_POWERUP_MESSAGE_LINE1
			// 
			this.txtDSDBM_POWERUP_MESSAGE_LINE1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtDSDBM_POWERUP_MESSAGE_LINE1, "txtDSDBM_POWERUP_MESSAGE_LINE1");
			this.txtDSDBM_POWERUP_MESSAGE_LINE1.ID = "DSDBM_POWERUP_MESSAGE_LINE1";
			this.txtDSDBM_POWERUP_MESSAGE_LINE1.LabelWidthFactor = 0.5F;
			this.txtDSDBM_POWERUP_MESSAGE_LINE1.Name = "txtDSDBM_POWERUP_MESSAGE_LINE1";
			this.txtDSDBM_POWERUP_MESSAGE_LINE1.ReadOnly = false;
			// 
			// txtDSDBM_POWERUP_MESSAGE_LINE2
			// 
			this.txtDSDBM_POWERUP_MESSAGE_LINE2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtDSDBM_POWERUP_MESSAGE_LINE2, "txtDSDBM_POWERUP_MESSAGE_LINE2");
			this.txtDSDBM_POWERUP_MESSAGE_LINE2.ID = "DSDBM_POWERUP_MESSAGE_LINE2";
			this.txtDSDBM_POWERUP_MESSAGE_LINE2.LabelWidthFactor = 0.5F;
			this.txtDSDBM_POWERUP_MESSAGE_LINE2.Name = "txtDSDBM_POWERUP_MESSAGE_LINE2";
			this.txtDSDBM_POWERUP_MESSAGE_LINE2.ReadOnly = false;
			// 
			// chkStartupInLowPowerMode
			// 
			this.chkStartupInLowPowerMode.AllowDrop = true;
			this.chkStartupInLowPowerMode.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkStartupInLowPowerMode, "chkStartupInLowPowerMode");
			this.chkStartupInLowPowerMode.ID = "StartupInLowPowerMode";
			this.chkStartupInLowPowerMode.LabelWidthFactor = 0.55;
			this.chkStartupInLowPowerMode.Name = "chkStartupInLowPowerMode";
			this.chkStartupInLowPowerMode.Value = 0;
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
			this.fldResetOnError.LabelWidthFactor = 0.55;
			this.fldResetOnError.Name = "fldResetOnError";
			this.fldResetOnError.Value = 0;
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
			this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.LabelWidthFactor = 0.5F;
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
			this.fldDSDBM_SECURITY_LOCK_SETTING.LabelWidthFactor = 0.55;
			this.fldDSDBM_SECURITY_LOCK_SETTING.Name = "fldDSDBM_SECURITY_LOCK_SETTING";
			this.fldDSDBM_SECURITY_LOCK_SETTING.Value = 0;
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
			this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.LabelWidthFactor = 0.5F;
			this.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.Name = "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID";
			// 
			// DSDBM_STARTUP_ON_PREVIOUS
			// 
			this.DSDBM_STARTUP_ON_PREVIOUS.AllowDrop = true;
			this.DSDBM_STARTUP_ON_PREVIOUS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_STARTUP_ON_PREVIOUS, "DSDBM_STARTUP_ON_PREVIOUS");
			this.DSDBM_STARTUP_ON_PREVIOUS.ID = "DSDBM_STARTUP_ON_PREVIOUS";
			this.DSDBM_STARTUP_ON_PREVIOUS.LabelWidthFactor = 0.5F;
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
			// cboStartupMode
			// 
			this.cboStartupMode.AllowDrop = true;
			this.cboStartupMode.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.cboStartupMode, "cboStartupMode");
			this.cboStartupMode.ID = "DSDBM_SPECS_STARTUP_MODE";
			this.cboStartupMode.LabelWidthFactor = 0.55F;
			this.cboStartupMode.Name = "cboStartupMode";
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
			this._generalPage.Controls.Add(this.fraSecurityPIN);
			this._generalPage.Controls.Add(this._StartupOptionsframe);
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
			this._startupFunctionOptionsGrid.Fields = "|DSDBM_FUNCTION_ID|2500|Combo|1|1||0|0\r\n|DSDBM_FUNCTION_STARTUP_MODE|2500|ID T" +
					"racker|0|1||0|0";
			this._startupFunctionOptionsGrid.ID = "StartupFunctionOptions";
			this._startupFunctionOptionsGrid.Name = "_startupFunctionOptionsGrid";
			this._startupFunctionOptionsGrid.Sortable = false;
			// 
			// usrctlStartupDmrPortable
			// 
			this.Controls.Add(this._tabs);
			this.Name = "usrctlStartupDmrPortable";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this._tabs, 0);
			this.frmSetup.ResumeLayout(false);
			this.fraSecurityPIN.ResumeLayout(false);
			this._StartupOptionsframe.ResumeLayout(false);
			this._tabs.ResumeLayout(false);
			this._generalPage.ResumeLayout(false);
			this._functionsPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region " **************** items from FT ******************* "
		/// <summary>
		/// Unlike the fields below, this frame is internal.
		/// </summary>
		internal fldFrame _StartupOptionsframe;
		private fldFrame frmSetup;
		/// <summary>
		/// Its ID is DSDBM_SPECS_AUTO_POWER_DOWN_TIMER, not its Name.
		/// </summary>
		private fldTextField fldAutoPowerDownTimer;
		private fldTextField txtDSDBM_POWERUP_MESSAGE_LINE1;
		private fldTextField txtDSDBM_POWERUP_MESSAGE_LINE2;
		private fldCheckboxField chkStartupInLowPowerMode;
		
		private fldComboField fldLowPowerLevelMeans;
		/// <summary>
		/// The constructor removes this from frmSetup in non-alpha builds.
		/// </summary>
		private fldCheckboxField fldResetOnError;
		private fldTextField DSDBM_POWERUP_MESSAGE_LINE3;
		private fldFrame fraSecurityPIN;
		private fldComboField fldDSDBM_SECURITY_PIN4;
		private fldComboField fldDSDBM_SECURITY_PIN3;
		private fldComboField fldDSDBM_SECURITY_PIN2;
		private fldComboField fldDSDBM_SECURITY_PIN1;
		private fldCheckboxField fldDSDBM_SECURITY_LOCK_SETTING;
		#endregion
		private fldComboField DSDBM_SPECS_STARTUP_OPTION;
		private fldIdTrackerField DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID;
		private fldCheckboxField DSDBM_STARTUP_ON_PREVIOUS;
		/// <summary>
		/// Its ID is DSDBM_STARTUP_CHANNEL_GROUP_UI.
		/// </summary>
		private fldIdTrackerField fldIdTrackerField1;
		/// <summary>
		/// Its ID is DSDBM_STARTUP_ZONE_ID.
		/// </summary>
		private fldIdTrackerField fldIdTrackerField2;
		private fldComboField DSDBM_STARTUP_ON_CHANNEL_OR_GROUP;
		/// <summary>
		/// Its ID is DSDBM_SPECS_STARTUP_MODE.
		/// </summary>
		private fldComboField cboStartupMode;
		private System.Windows.Forms.TabControl _tabs;
		private System.Windows.Forms.TabPage _generalPage;
		private System.Windows.Forms.TabPage _functionsPage;
		/// <summary>
		/// Its Fields string defines two columns, a combo and an ID tracker, and rows cannot be
		/// added, deleted or repeated.
		/// </summary>
		private fldGridField _startupFunctionOptionsGrid;
		private fldTextField DSDBM_SECURITY_LOCK_MAX_ATTEMPTS;
	}
}
