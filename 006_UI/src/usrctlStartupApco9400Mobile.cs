/*
 * Builds a two-tab settings panel for startup, shutdown and security PIN options, giving each
 * field control an ID string. The constructor runs InitializeComponent to create and nest every
 * control, then removes the reset-on-error checkbox unless the build is an alpha build. Dispose
 * releases the component container before the base control cleans up.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Types;
using System.Drawing;
using Transformer;
using Garteno.DataSchema;

namespace UI
{
	internal class usrctlStartupApco9400Mobile : XPAUserControlBase
	{
		private IContainer components;
		private fldFrame fldFrameshutdown;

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

		private fldFrame fraStartupGroupChannel;

		private fldIdTrackerField DSDBM_STARTUP_CHANNEL_GROUP_UI;

		private fldIdTrackerField DSDBM_STARTUP_ZONE_ID;

		private fldFrame fraSecurityPIN;

		private fldCheckboxField fldDSDBM_SECURITY_LOCK_SETTING;

		private Panel FramePin;

		private fldComboField fldDSDBM_SECURITY_PIN4;

		private fldComboField fldDSDBM_SECURITY_PIN3;

		private fldComboField fldDSDBM_SECURITY_PIN2;

		private fldComboField fldDSDBM_SECURITY_PIN1;

		private fldTextField DSDBM_POWERUP_MESSAGE_LINE3;

		private fldCheckboxField DSDBM_DISABLE_ON_OFF_BUTTON;

		private fldCheckboxField DSDBM_STARTUP_ON_PREVIOUS;

		private TabControl _tabs;

		private TabPage _generalPage;

		private TabPage _functionsPage;

		private fldGridField _startupFunctionOptionsGrid;

		private fldComboField fldComboField1;

		private fldTextField DSDBM_SECURITY_LOCK_MAX_ATTEMPTS;

		fldComboField fldStartupChannelGroup;

		[DebuggerNonUserCode]
		public usrctlStartupApco9400Mobile()
		{
			this.InitializeComponent();
			// This must come after InitializeComponent, because fraSetup and fldResetOnError are
			// only created there; the checkbox is taken out of its frame, but the field still
			// refers to it.
			if (!ProjectGlobals.TransformerInterface.IsAlphaBuild)
			{
				fraSetup.Controls.Remove(fldResetOnError);
			}            
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing the container throws.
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

		/// <summary>
		/// Every container's layout is suspended before children are added and resumed at the end,
		/// so layout is computed once rather than after each added control.
		/// </summary>
		[DebuggerStepThrough]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(usrctlStartupApco9400Mobile));
			this.fldFrameshutdown = new UI.fldFrame();
			this.fldComboField1 = new UI.fldComboField();
			this.fraSetup = new UI.fldFrame();
			this.DSDBM_DISABLE_ON_OFF_BUTTON = new UI.fldCheckboxField();
			this.DSDBM_POWERUP_MESSAGE_LINE3 = new UI.fldTextField();
			this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN = new UI.fldCheckboxField();
			this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO = new UI.fldCheckboxField();
			this.DSDBM_CLOCK_SHIFTER_ENABLED = new UI.fldCheckboxField();
			this.fldTextField1 = new UI.fldTextField();
			this.fldResetOnError = new UI.fldCheckboxField();
			this.fldLowPowerLevelMeans = new UI.fldComboField();
			this.fldPowerOnMode = new UI.fldComboField();
			this.chkStartupInLowPowerMode = new UI.fldCheckboxField();
			this.DSDBM_POWERUP_MESSAGE_LINE1 = new UI.fldTextField();
			this.DSDBM_POWERUP_MESSAGE_LINE2 = new UI.fldTextField();
			this.fraStartupGroupChannel = new UI.fldFrame();			
			this.DSDBM_STARTUP_ON_PREVIOUS = new UI.fldCheckboxField();
			this.DSDBM_STARTUP_CHANNEL_GROUP_UI = new UI.fldIdTrackerField();
			fldStartupChannelGroup = new UI.fldComboField();
			this.DSDBM_STARTUP_ZONE_ID = new UI.fldIdTrackerField();
			this.fraSecurityPIN = new UI.fldFrame();
			this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS = new UI.fldTextField();
			this.fldDSDBM_SECURITY_LOCK_SETTING = new UI.fldCheckboxField();
			this.FramePin = new System.Windows.Forms.Panel();
			this.fldDSDBM_SECURITY_PIN4 = new UI.fldComboField();
			this.fldDSDBM_SECURITY_PIN3 = new UI.fldComboField();
			this.fldDSDBM_SECURITY_PIN2 = new UI.fldComboField();
			this.fldDSDBM_SECURITY_PIN1 = new UI.fldComboField();
			this._tabs = new System.Windows.Forms.TabControl();
			this._generalPage = new System.Windows.Forms.TabPage();
			this._functionsPage = new System.Windows.Forms.TabPage();
			this._startupFunctionOptionsGrid = new UI.fldGridField();
			this.fldFrameshutdown.SuspendLayout();
			this.fraSetup.SuspendLayout();
			this.fraStartupGroupChannel.SuspendLayout();
			this.fraSecurityPIN.SuspendLayout();
			this.FramePin.SuspendLayout();
			this._tabs.SuspendLayout();
			this._generalPage.SuspendLayout();
			this._functionsPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// fldFrameshutdown
			// 
			this.fldFrameshutdown.Controls.Add(this.fldComboField1);
			resources.ApplyResources(this.fldFrameshutdown, "fldFrameshutdown");
			this.fldFrameshutdown.Name = "fldFrameshutdown";
			this.fldFrameshutdown.TabStop = false;
			// 
			// fldComboField1
			// 
			this.fldComboField1.AllowDrop = true;
			this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "DSDBM_UI_PROTECTIVE_POWER_DOWN";
			this.fldComboField1.LabelWidthFactor = 0.56F;
			this.fldComboField1.Name = "fldComboField1";
			// 
			// fraSetup
			// 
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
			resources.ApplyResources(this.fraSetup, "fraSetup");
			this.fraSetup.Name = "fraSetup";
			this.fraSetup.TabStop = false;
			// 
			// DSDBM_DISABLE_ON_OFF_BUTTON
			// 
			this.DSDBM_DISABLE_ON_OFF_BUTTON.AllowDrop = true;
			this.DSDBM_DISABLE_ON_OFF_BUTTON.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DISABLE_ON_OFF_BUTTON, "DSDBM_DISABLE_ON_OFF_BUTTON");
            this.DSDBM_DISABLE_ON_OFF_BUTTON.ID = "DSDBM_DISABLE_ON_OFF_BUTTON";
			this.DSDBM_DISABLE_ON_OFF_BUTTON.LabelWidthFactor = 0.56;
			this.DSDBM_DISABLE_ON_OFF_BUTTON.Name = "DSDBM_DISABLE_ON_OFF_BUTTON";
			this.DSDBM_DISABLE_ON_OFF_BUTTON.Value = 0;
			// 
			// DSDBM_POWERUP_MESSAGE_LINE3
			// 
			this.DSDBM_POWERUP_MESSAGE_LINE3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE3, "DSDBM_POWERUP_MESSAGE_LINE3");
            this.DSDBM_POWERUP_MESSAGE_LINE3.ID = "DSDBM_POWERUP_MESSAGE_LINE3";
			this.DSDBM_POWERUP_MESSAGE_LINE3.LabelWidthFactor = 0.56;
			this.DSDBM_POWERUP_MESSAGE_LINE3.Name = "DSDBM_POWERUP_MESSAGE_LINE3";
			this.DSDBM_POWERUP_MESSAGE_LINE3.ReadOnly = false;
			// 
			// DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN
			// 
			this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.AllowDrop = true;
			this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN, "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN");
            this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.ID = "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN";
			this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.LabelWidthFactor = 0.56;
			this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.Name = "DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN";
			this.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.Value = 0;
			// 
			// DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO
			// 
			this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.AllowDrop = true;
			this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO, "DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO");
            this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.ID = "DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO";
			this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.LabelWidthFactor = 0.8;
			this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.Name = "DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO";
			this.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.Value = 0;
			// 
			// DSDBM_CLOCK_SHIFTER_ENABLED
			// 
			this.DSDBM_CLOCK_SHIFTER_ENABLED.AllowDrop = true;
			this.DSDBM_CLOCK_SHIFTER_ENABLED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CLOCK_SHIFTER_ENABLED, "DSDBM_CLOCK_SHIFTER_ENABLED");
            this.DSDBM_CLOCK_SHIFTER_ENABLED.ID = "DSDBM_CLOCK_SHIFTER_ENABLED";
			this.DSDBM_CLOCK_SHIFTER_ENABLED.LabelWidthFactor = 0.8;
			this.DSDBM_CLOCK_SHIFTER_ENABLED.Name = "DSDBM_CLOCK_SHIFTER_ENABLED";
			this.DSDBM_CLOCK_SHIFTER_ENABLED.Value = 0;
			// 
			// fldTextField1
			// 
			this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER";
			this.fldTextField1.LabelWidthFactor = 0.8;
			this.fldTextField1.Name = "fldTextField1";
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
			this.fldResetOnError.Value = 0;
			// 
			// fldLowPowerLevelMeans
			// 
			this.fldLowPowerLevelMeans.AllowDrop = true;
			this.fldLowPowerLevelMeans.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldLowPowerLevelMeans, "fldLowPowerLevelMeans");
            this.fldLowPowerLevelMeans.ID = "LowPowerLevelMeans";
			this.fldLowPowerLevelMeans.LabelWidthFactor = 0.56F;
			this.fldLowPowerLevelMeans.Name = "fldLowPowerLevelMeans";
			// 
			// fldPowerOnMode
			// 
			this.fldPowerOnMode.AllowDrop = true;
			this.fldPowerOnMode.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldPowerOnMode, "fldPowerOnMode");
            this.fldPowerOnMode.ID = "PowerOnMode";
			this.fldPowerOnMode.LabelWidthFactor = 0.56F;
			this.fldPowerOnMode.Name = "fldPowerOnMode";
			// 
			// chkStartupInLowPowerMode
			// 
			this.chkStartupInLowPowerMode.AllowDrop = true;
			this.chkStartupInLowPowerMode.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkStartupInLowPowerMode, "chkStartupInLowPowerMode");
            this.chkStartupInLowPowerMode.ID = "StartupInLowPowerMode";
			this.chkStartupInLowPowerMode.LabelWidthFactor = 0.8;
			this.chkStartupInLowPowerMode.Name = "chkStartupInLowPowerMode";
			this.chkStartupInLowPowerMode.Value = 0;
			// 
			// DSDBM_POWERUP_MESSAGE_LINE1
			// 
			this.DSDBM_POWERUP_MESSAGE_LINE1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE1, "DSDBM_POWERUP_MESSAGE_LINE1");
            this.DSDBM_POWERUP_MESSAGE_LINE1.ID = "DSDBM_POWERUP_MESSAGE_LINE1";
			this.DSDBM_POWERUP_MESSAGE_LINE1.LabelWidthFactor = 0.56;
			this.DSDBM_POWERUP_MESSAGE_LINE1.Name = "DSDBM_POWERUP_MESSAGE_LINE1";
			this.DSDBM_POWERUP_MESSAGE_LINE1.ReadOnly = false;
			// 
			// DSDBM_POWERUP_MESSAGE_LINE2
			// 
			this.DSDBM_POWERUP_MESSAGE_LINE2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_POWERUP_MESSAGE_LINE2, "DSDBM_POWERUP_MESSAGE_LINE2");
            this.DSDBM_POWERUP_MESSAGE_LINE2.ID = "DSDBM_POWERUP_MESSAGE_LINE2";
			this.DSDBM_POWERUP_MESSAGE_LINE2.LabelWidthFactor = 0.56;
			this.DSDBM_POWERUP_MESSAGE_LINE2.Name = "DSDBM_POWERUP_MESSAGE_LINE2";
			this.DSDBM_POWERUP_MESSAGE_LINE2.ReadOnly = false;
			// 
			// fraStartupGroupChannel
			// 
			this.fraStartupGroupChannel.Controls.Add(this.DSDBM_STARTUP_ON_PREVIOUS);
			this.fraStartupGroupChannel.Controls.Add(this.DSDBM_STARTUP_CHANNEL_GROUP_UI);
			this.fraStartupGroupChannel.Controls.Add(fldStartupChannelGroup);
			this.fraStartupGroupChannel.Controls.Add(this.DSDBM_STARTUP_ZONE_ID);
			resources.ApplyResources(this.fraStartupGroupChannel, "fraStartupGroupChannel");
			this.fraStartupGroupChannel.Name = "fraStartupGroupChannel";
			this.fraStartupGroupChannel.TabStop = false;
			// 
			// DSDBM_STARTUP_ON_PREVIOUS
			// 
			this.DSDBM_STARTUP_ON_PREVIOUS.AllowDrop = true;
			this.DSDBM_STARTUP_ON_PREVIOUS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_STARTUP_ON_PREVIOUS, "DSDBM_STARTUP_ON_PREVIOUS");
			this.DSDBM_STARTUP_ON_PREVIOUS.ID = "DSDBM_STARTUP_ON_PREVIOUS";
			this.DSDBM_STARTUP_ON_PREVIOUS.LabelWidthFactor = 0.6;
			this.DSDBM_STARTUP_ON_PREVIOUS.Name = "DSDBM_STARTUP_ON_PREVIOUS";
			this.DSDBM_STARTUP_ON_PREVIOUS.Value = 0;
			// 
			// DSDBM_STARTUP_CHANNEL_GROUP_UI
			// 
			this.DSDBM_STARTUP_CHANNEL_GROUP_UI.AllowDrop = true;
			this.DSDBM_STARTUP_CHANNEL_GROUP_UI.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_STARTUP_CHANNEL_GROUP_UI, "DSDBM_STARTUP_CHANNEL_GROUP_UI");
			this.DSDBM_STARTUP_CHANNEL_GROUP_UI.ID = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
			this.DSDBM_STARTUP_CHANNEL_GROUP_UI.LabelWidthFactor = 0.56F;
			this.DSDBM_STARTUP_CHANNEL_GROUP_UI.Name = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
			// 
			// fldStartupChannelGroup
			// 
			fldStartupChannelGroup.AllowDrop = true;
			fldStartupChannelGroup.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(fldStartupChannelGroup, "fldStartupChannelGroup");
			fldStartupChannelGroup.ID = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
			fldStartupChannelGroup.LabelWidthFactor = 0.56F;
			fldStartupChannelGroup.Name = "fldStartupChannelGroup";
			// 
			// DSDBM_STARTUP_ZONE_ID
			// 
			this.DSDBM_STARTUP_ZONE_ID.AllowDrop = true;
			this.DSDBM_STARTUP_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_STARTUP_ZONE_ID, "DSDBM_STARTUP_ZONE_ID");
			this.DSDBM_STARTUP_ZONE_ID.ID = "DSDBM_STARTUP_ZONE_ID";
			this.DSDBM_STARTUP_ZONE_ID.LabelWidthFactor = 0.56F;
			this.DSDBM_STARTUP_ZONE_ID.Name = "DSDBM_STARTUP_ZONE_ID";
			// 
			// fraSecurityPIN
			// 
			this.fraSecurityPIN.Controls.Add(this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS);
			this.fraSecurityPIN.Controls.Add(this.fldDSDBM_SECURITY_LOCK_SETTING);
			this.fraSecurityPIN.Controls.Add(this.FramePin);
			resources.ApplyResources(this.fraSecurityPIN, "fraSecurityPIN");
			this.fraSecurityPIN.Name = "fraSecurityPIN";
			this.fraSecurityPIN.TabStop = false;
			// 
			// DSDBM_SECURITY_LOCK_MAX_ATTEMPTS
			// 
			this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS, "DSDBM_SECURITY_LOCK_MAX_ATTEMPTS");
            this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.ID = "DSDBM_SECURITY_LOCK_MAX_ATTEMPTS";
			this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.LabelWidthFactor = 0.6;
			this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.Name = "DSDBM_SECURITY_LOCK_MAX_ATTEMPTS";
			this.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.ReadOnly = false;
			// 
			// fldDSDBM_SECURITY_LOCK_SETTING
			// 
			this.fldDSDBM_SECURITY_LOCK_SETTING.AllowDrop = true;
			this.fldDSDBM_SECURITY_LOCK_SETTING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldDSDBM_SECURITY_LOCK_SETTING, "fldDSDBM_SECURITY_LOCK_SETTING");
            this.fldDSDBM_SECURITY_LOCK_SETTING.ID = "DSDBM_SECURITY_LOCK_SETTING";
			this.fldDSDBM_SECURITY_LOCK_SETTING.LabelWidthFactor = 0.56;
			this.fldDSDBM_SECURITY_LOCK_SETTING.Name = "fldDSDBM_SECURITY_LOCK_SETTING";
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
			this.fldDSDBM_SECURITY_PIN4.LabelWidthFactor = 0.015f;
			this.fldDSDBM_SECURITY_PIN4.Name = "fldDSDBM_SECURITY_PIN4";
			this.fldDSDBM_SECURITY_PIN4.Tag = "fixed";
			// 
			// fldDSDBM_SECURITY_PIN3
			// 
			this.fldDSDBM_SECURITY_PIN3.AllowDrop = true;
			this.fldDSDBM_SECURITY_PIN3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldDSDBM_SECURITY_PIN3, "fldDSDBM_SECURITY_PIN3");
            this.fldDSDBM_SECURITY_PIN3.ID = "DSDBM_SECURITY_PIN3";
			this.fldDSDBM_SECURITY_PIN3.LabelWidthFactor = 0.015f;
			this.fldDSDBM_SECURITY_PIN3.Name = "fldDSDBM_SECURITY_PIN3";
			this.fldDSDBM_SECURITY_PIN3.Tag = "fixed";
			// 
			// fldDSDBM_SECURITY_PIN2
			// 
			this.fldDSDBM_SECURITY_PIN2.AllowDrop = true;
			this.fldDSDBM_SECURITY_PIN2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldDSDBM_SECURITY_PIN2, "fldDSDBM_SECURITY_PIN2");
            this.fldDSDBM_SECURITY_PIN2.ID = "DSDBM_SECURITY_PIN2";
			this.fldDSDBM_SECURITY_PIN2.LabelWidthFactor = 0.015f;
			this.fldDSDBM_SECURITY_PIN2.Name = "fldDSDBM_SECURITY_PIN2";
			this.fldDSDBM_SECURITY_PIN2.Tag = "fixed";
			// 
			// fldDSDBM_SECURITY_PIN1
			// 
			this.fldDSDBM_SECURITY_PIN1.AllowDrop = true;
			this.fldDSDBM_SECURITY_PIN1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldDSDBM_SECURITY_PIN1, "fldDSDBM_SECURITY_PIN1");
            this.fldDSDBM_SECURITY_PIN1.ID = "DSDBM_SECURITY_PIN1";
			this.fldDSDBM_SECURITY_PIN1.LabelWidthFactor = 0.68F;
			this.fldDSDBM_SECURITY_PIN1.Name = "fldDSDBM_SECURITY_PIN1";
			this.fldDSDBM_SECURITY_PIN1.Tag = "fixed";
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
			this._generalPage.Controls.Add(this.fraSetup);
			this._generalPage.Controls.Add(this.fldFrameshutdown);
			this._generalPage.Controls.Add(this.fraSecurityPIN);
			this._generalPage.Controls.Add(this.fraStartupGroupChannel);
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
			// usrctlStartupApco9400Mobile
			// 
			this.Controls.Add(this._tabs);
			this.Name = "usrctlStartupApco9400Mobile";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this._tabs, 0);
			this.fldFrameshutdown.ResumeLayout(false);
			this.fraSetup.ResumeLayout(false);
			this.fraStartupGroupChannel.ResumeLayout(false);
			this.fraSecurityPIN.ResumeLayout(false);
			this.FramePin.ResumeLayout(false);
			this._tabs.ResumeLayout(false);
			this._generalPage.ResumeLayout(false);
			this._functionsPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}

	}
}
