/*
 * Builds a Windows Forms control that lays out alert settings on tabs for decode sequences 1 and
 * 2, group, super-group, priority and emergency calls, plus an external-alert tab, with each field
 * bound through its ID. The constructor first builds the control tree, then removes controls
 * according to the tier type and hooks the page navigator. The Load event and each navigator
 * position change both refresh the two receive-decode frame captions for the current network.
 * Dispose releases the component container before disposing the base.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Windows.Forms;


using XpaCore;
using Tiers;
using UI;
using Garteno.Utilities;

using System.Xml.Serialization;

namespace UI
{
	/// <summary>
	/// User interface for Alerting features
	/// </summary>	
	#pragma warning disable CA1704
	#pragma warning disable IDE1006
	class usrctlAlerts : XPAUserControlBase
	#pragma warning restore CA1704
	#pragma warning restore IDE1006
		{
		/// <summary>
		/// Container released in Dispose, and only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl TabControl;
		private System.Windows.Forms.TabPage TabPage0;
		private fldFrame RxDecodeGlobalSettings;
		private fldFrame RxDecode1;
		private fldComboField fldComboField7;
		private fldComboField fldComboField3;
		private fldCheckboxField SelcallIndAutoAckOne;
		private fldTextField fldTextField3;
		private fldTextField fldTextField5;
		private fldComboField cboSequence1AlertType;
		private fldCheckboxField RxSeqOneMonitorOn;
		private fldFrame RxDecode2;
		private fldTextField fldTextField4;
		private fldComboField fldComboField8;
		private fldComboField fldComboField4;
		private fldCheckboxField SelcallIndAutoAckTwo;
		private fldTextField fldTextField2;
		private fldComboField cboSequence2AlertType;
		private fldCheckboxField RxSeqTwoMonitorOn;
		private System.Windows.Forms.TabPage TabPage1;
		private fldFrame GroupCallDecode;
		private fldComboField fldComboField9;
		private fldTextField fldTextField6;
		private fldTextField fldTextField1;
		private fldComboField cboGroupCallAlertType;
		private fldComboField fldComboField6;
		private System.Windows.Forms.TabPage TabPage2;
		private fldFrame SuperGroupCallDecode;
		private fldComboField DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL;
		private fldComboField DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL;
		private fldComboField AllCallAlertType;
		private fldTextField AlertRingPatternAll;
		private System.Windows.Forms.TabPage TabPage3;
		private fldFrame PriorityCallDecode;
		private fldComboField fldComboField11;
		private fldTextField fldTextField7;
		private fldTextField fldTextField8;
		private fldCheckboxField fldCheckboxField8;
		private fldComboField cboPriorityCallAlertType;
		private fldComboField fldComboField5;
		private System.Windows.Forms.TabPage TabPage4;
		private fldFrame EmergencyCallDecode;
		private fldComboField fldComboField12;
		private fldTextField fldTextField9;
		private fldTextField fldTextField10;
		private fldComboField fldComboField1;
		private fldComboField fldComboField2;
		private System.Windows.Forms.TabPage _externalAlertsTab;
		private fldFrame ExternalAlertSettings;
		private fldFrame GlobalSettings;
		private fldCheckboxField DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP;
		private fldCheckboxField fldExtAlertIsPersistent;
		private fldGridField fldGridField1;
		private fldFrame Alert2;
		private fldTextField txtExternalAlertDelay2;
		private fldTextField txtExternalAlertDuration2;
		private fldFrame Alert1;
		private fldTextField txtExternalAlertDelay1;
		private fldTextField txtExternalAlertDuration1;
		private fldPageNavigator fldPageNavigator1;
		private fldCheckboxField DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT;
		private fldCheckboxField DSDBM_INDICATE_MISSED_CALL_DECODE_1;
		private fldCheckboxField DSDBM_INDICATE_MISSED_CALL_DECODE_2;
		private fldCheckboxField DSDBM_INDICATE_MISSED_CALL_GROUP;
		private fldCheckboxField DSDBM_INDICATE_MISSED_CALL_ALL;
		private fldCheckboxField DSDBM_INDICATE_MISSED_CALL_PRIORITY;
		private fldCheckboxField DSDBM_INDICATE_MISSED_CALL_EMERGENCY;
		private fldCheckboxField DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE;
		private fldTextField AlertDurationSuperGroup;

		/// <summary>
		/// Constructor
		/// </summary>
		public usrctlAlerts()  : base()
		{
			// Must run first, because every removal and subscription below dereferences fields
			// that this call creates.
			InitializeComponent();

			// Read once and used by both checks below, which are independent, so one tier can
			// trigger both.
			Types.TierType tierType = ProjectGlobals.TransformerInterface.TierType;

			if (XpaCore.TierTypeProperties.Is8200(tierType))
			{
				// Each Remove names the frame that InitializeComponent added the control to, so
				// moving a control to another frame means updating its line here as well.
				EmergencyCallDecode.Controls.Remove(DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT);
				RxDecode1.Controls.Remove(DSDBM_INDICATE_MISSED_CALL_DECODE_1);
				RxDecode2.Controls.Remove(DSDBM_INDICATE_MISSED_CALL_DECODE_2);
				GroupCallDecode.Controls.Remove(DSDBM_INDICATE_MISSED_CALL_GROUP);
				SuperGroupCallDecode.Controls.Remove(DSDBM_INDICATE_MISSED_CALL_ALL);
				PriorityCallDecode.Controls.Remove(DSDBM_INDICATE_MISSED_CALL_PRIORITY);
				EmergencyCallDecode.Controls.Remove(DSDBM_INDICATE_MISSED_CALL_EMERGENCY);

				GlobalSettings.Controls.Remove(DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE);
			}

			if (XpaCore.TierTypeProperties.IsPortable(tierType))
			{
				// Removing the whole tab also hides GlobalSettings, Alert1, Alert2 and the cadence
				// grid.
				TabControl.TabPages.Remove(_externalAlertsTab);
			}

			// The navigator stores its position under the "CurrentNetworkNr" UIID, which the
			// caption method reads, so captions follow the network page being shown.
			fldPageNavigator1.PositionChanged += usrctlAlerts_NetworkChanged;
		}

		/// <summary>
		/// Chooses the captions for the two receive-decode frames from the current network's
		/// signalling type: DMR uses fixed resource strings, and every other type uses the field
		/// labels.
		/// </summary>
		private void ChangeGeneralAlertFieldFrameCaptionsForDmr()
		{
			// Suspending layout lets both caption changes cause one layout pass, at ResumeLayout.
			SuspendLayout();

			// Casting straight to int unboxes, so the stored value must be a boxed int or an
			// InvalidCastException is thrown.
			int currentNetworkIndex = (int)ProjectGlobals.TransformerInterface.GetValueByUIID("CurrentNetworkNr");
			Garteno.DataSchema.cpcvnw_networkType_t sigType_t9k = (Garteno.DataSchema.cpcvnw_networkType_t) ProjectGlobals.TransformerInterface.GetValueByUIID("SignallingType", currentNetworkIndex);

			if (Garteno.DataSchema.cpcvnw_networkType_t.cpcvnw_networkType_DMR == sigType_t9k)
			{
				RxDecode1.Text = TerminalSupportSoftwareResources.Properties.Resources.RxDecodeSeq1Dmr_t9k;
				RxDecode2.Text = TerminalSupportSoftwareResources.Properties.Resources.RxDecodeSeq2Dmr_t9k;
			}
			else
			{
				RxDecode1.Text = ProjectGlobals.TransformerInterface.GetFieldLabel("RxDecodeSeq1_t9k");
				RxDecode2.Text = ProjectGlobals.TransformerInterface.GetFieldLabel("RxDecodeSeq2_t9k");
			}

			ResumeLayout();
		}

		#region UI Event Handlers
		/// <summary>
		/// The string payload is ignored, and captions are recomputed from the stored network
		/// number.
		/// </summary>
		void usrctlAlerts_NetworkChanged(object sender, Garteno.Utilities.EventArgs<string> eventArgs)
		{
			ChangeGeneralAlertFieldFrameCaptionsForDmr();
		}

		/// <summary>
		/// Sets the captions for the first display, before any navigation has happened.
		/// </summary>
		void usrctlAlerts_Load(object sender, EventArgs e)
		{
			ChangeGeneralAlertFieldFrameCaptionsForDmr();
		}
		#endregion

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if components.Dispose throws.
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
		/// Builds six tab pages of frames and fields and sets each field's ID. Layout is suspended
		/// on every container and resumed at the end without forcing a layout pass.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAlerts));
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabPage0 = new System.Windows.Forms.TabPage();
			this.RxDecodeGlobalSettings = new fldFrame();
			this.RxDecode1 = new fldFrame();
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_1 = new fldCheckboxField();
			this.fldComboField7 = new fldComboField();
			this.fldComboField3 = new fldComboField();
			this.SelcallIndAutoAckOne = new fldCheckboxField();
			this.fldTextField3 = new fldTextField();
			this.fldTextField5 = new fldTextField();
			this.cboSequence1AlertType = new fldComboField();
			this.RxSeqOneMonitorOn = new fldCheckboxField();
			this.RxDecode2 = new fldFrame();
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_2 = new fldCheckboxField();
			this.fldTextField4 = new fldTextField();
			this.fldComboField8 = new fldComboField();
			this.fldComboField4 = new fldComboField();
			this.SelcallIndAutoAckTwo = new fldCheckboxField();
			this.fldTextField2 = new fldTextField();
			this.cboSequence2AlertType = new fldComboField();
			this.RxSeqTwoMonitorOn = new fldCheckboxField();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.GroupCallDecode = new fldFrame();
			this.DSDBM_INDICATE_MISSED_CALL_GROUP = new fldCheckboxField();
			this.fldComboField9 = new fldComboField();
			this.fldTextField6 = new fldTextField();
			this.fldTextField1 = new fldTextField();
			this.cboGroupCallAlertType = new fldComboField();
			this.fldComboField6 = new fldComboField();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.SuperGroupCallDecode = new fldFrame();
			this.AlertDurationSuperGroup = new fldTextField();
			this.DSDBM_INDICATE_MISSED_CALL_ALL = new fldCheckboxField();
			this.DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL = new fldComboField();
			this.DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL = new fldComboField();
			this.AllCallAlertType = new fldComboField();
			this.AlertRingPatternAll = new fldTextField();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.PriorityCallDecode = new fldFrame();
			this.DSDBM_INDICATE_MISSED_CALL_PRIORITY = new fldCheckboxField();
			this.fldComboField11 = new fldComboField();
			this.fldTextField7 = new fldTextField();
			this.fldTextField8 = new fldTextField();
			this.fldCheckboxField8 = new fldCheckboxField();
			this.cboPriorityCallAlertType = new fldComboField();
			this.fldComboField5 = new fldComboField();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.EmergencyCallDecode = new fldFrame();
			this.DSDBM_INDICATE_MISSED_CALL_EMERGENCY = new fldCheckboxField();
			this.DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT = new fldCheckboxField();
			this.fldComboField12 = new fldComboField();
			this.fldTextField9 = new fldTextField();
			this.fldTextField10 = new fldTextField();
			this.fldComboField1 = new fldComboField();
			this.fldComboField2 = new fldComboField();
			this._externalAlertsTab = new System.Windows.Forms.TabPage();
			this.ExternalAlertSettings = new fldFrame();
			this.GlobalSettings = new fldFrame();
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE = new fldCheckboxField();
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP = new fldCheckboxField();
			this.fldExtAlertIsPersistent = new fldCheckboxField();
			this.fldGridField1 = new fldGridField();
			this.Alert2 = new fldFrame();
			this.txtExternalAlertDelay2 = new fldTextField();
			this.txtExternalAlertDuration2 = new fldTextField();
			this.Alert1 = new fldFrame();
			this.txtExternalAlertDelay1 = new fldTextField();
			this.txtExternalAlertDuration1 = new fldTextField();
			this.fldPageNavigator1 = new fldPageNavigator();
			this.TabControl.SuspendLayout();
			this.TabPage0.SuspendLayout();
			this.RxDecodeGlobalSettings.SuspendLayout();
			this.RxDecode1.SuspendLayout();
			this.RxDecode2.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.GroupCallDecode.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.SuperGroupCallDecode.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.PriorityCallDecode.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.EmergencyCallDecode.SuspendLayout();
			this._externalAlertsTab.SuspendLayout();
			this.ExternalAlertSettings.SuspendLayout();
			this.GlobalSettings.SuspendLayout();
			this.Alert2.SuspendLayout();
			this.Alert1.SuspendLayout();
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
			this.TabControl.Controls.Add(this._externalAlertsTab);
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedIndex = 0;
			// 
			// TabPage0
			// 
			this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage0.Controls.Add(this.RxDecodeGlobalSettings);
			resources.ApplyResources(this.TabPage0, "TabPage0");
			this.TabPage0.Name = "TabPage0";
			// 
			// RxDecodeGlobalSettings
			// 
			this.RxDecodeGlobalSettings.Controls.Add(this.RxDecode1);
			this.RxDecodeGlobalSettings.Controls.Add(this.RxDecode2);
			resources.ApplyResources(this.RxDecodeGlobalSettings, "RxDecodeGlobalSettings");
			this.RxDecodeGlobalSettings.Name = "RxDecodeGlobalSettings";
			this.RxDecodeGlobalSettings.TabStop = false;
			// 
			// RxDecode1
			// 
			this.RxDecode1.Controls.Add(this.DSDBM_INDICATE_MISSED_CALL_DECODE_1);
			this.RxDecode1.Controls.Add(this.fldComboField7);
			this.RxDecode1.Controls.Add(this.fldComboField3);
			this.RxDecode1.Controls.Add(this.SelcallIndAutoAckOne);
			this.RxDecode1.Controls.Add(this.fldTextField3);
			this.RxDecode1.Controls.Add(this.fldTextField5);
			this.RxDecode1.Controls.Add(this.cboSequence1AlertType);
			this.RxDecode1.Controls.Add(this.RxSeqOneMonitorOn);
			resources.ApplyResources(this.RxDecode1, "RxDecode1");
			this.RxDecode1.Name = "RxDecode1";
			this.RxDecode1.TabStop = false;
			// 
			// DSDBM_INDICATE_MISSED_CALL_DECODE_1
			// 
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_1.AllowDrop = true;
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_INDICATE_MISSED_CALL_DECODE_1, "DSDBM_INDICATE_MISSED_CALL_DECODE_1");
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_1.ID = "DSDBM_INDICATE_MISSED_CALL_DECODE_1";
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_1.LabelWidthFactor = 0.6;
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_1.Name = "DSDBM_INDICATE_MISSED_CALL_DECODE_1";
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_1.NavigatorStream = 1;
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_1.Value = 0;
			// 
			// fldComboField7
			// 
			this.fldComboField7.AllowDrop = true;
			this.fldComboField7.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField7, "fldComboField7");
			this.fldComboField7.ID = "DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_1";
			this.fldComboField7.LabelWidthFactor = 0.6;
			this.fldComboField7.Name = "fldComboField7";
			this.fldComboField7.NavigatorStream = 1;
			// 
			// fldComboField3
			// 
			this.fldComboField3.AllowDrop = true;
			this.fldComboField3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField3, "fldComboField3");
			this.fldComboField3.ID = "DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_1";
			this.fldComboField3.LabelWidthFactor = 0.6;
			this.fldComboField3.Name = "fldComboField3";
			this.fldComboField3.NavigatorStream = 1;
			// 
			// SelcallIndAutoAckOne
			// 
			this.SelcallIndAutoAckOne.AllowDrop = true;
			this.SelcallIndAutoAckOne.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.SelcallIndAutoAckOne, "SelcallIndAutoAckOne");
			this.SelcallIndAutoAckOne.ID = "SelcallIndAutoAckOne";
			this.SelcallIndAutoAckOne.LabelWidthFactor = 0.6;
			this.SelcallIndAutoAckOne.Name = "SelcallIndAutoAckOne";
			this.SelcallIndAutoAckOne.NavigatorStream = 1;
			this.SelcallIndAutoAckOne.Value = 0;
			// 
			// fldTextField3
			// 
			this.fldTextField3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField3, "fldTextField3");
			this.fldTextField3.ID = "AlertDuration1";
			this.fldTextField3.LabelWidthFactor = 0.6;
			this.fldTextField3.Name = "fldTextField3";
			this.fldTextField3.NavigatorStream = 1;
			this.fldTextField3.ReadOnly = false;
			// 
			// fldTextField5
			// 
			this.fldTextField5.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField5, "fldTextField5");
			this.fldTextField5.ID = "AlertRingPattern1";
			this.fldTextField5.LabelWidthFactor = 0.6;
			this.fldTextField5.Name = "fldTextField5";
			this.fldTextField5.ReadOnly = false;
			// 
			// cboSequence1AlertType
			// 
			this.cboSequence1AlertType.AllowDrop = true;
			this.cboSequence1AlertType.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.cboSequence1AlertType, "cboSequence1AlertType");
			this.cboSequence1AlertType.ID = "Sequence1AlertType";
			this.cboSequence1AlertType.LabelWidthFactor = 0.6;
			this.cboSequence1AlertType.Name = "cboSequence1AlertType";
			this.cboSequence1AlertType.NavigatorStream = 1;
			// 
			// RxSeqOneMonitorOn
			// 
			this.RxSeqOneMonitorOn.AllowDrop = true;
			this.RxSeqOneMonitorOn.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.RxSeqOneMonitorOn, "RxSeqOneMonitorOn");
			this.RxSeqOneMonitorOn.ID = "RxSeqOneMonitorOn";
			this.RxSeqOneMonitorOn.LabelWidthFactor = 0.6;
			this.RxSeqOneMonitorOn.Name = "RxSeqOneMonitorOn";
			this.RxSeqOneMonitorOn.NavigatorStream = 1;
			this.RxSeqOneMonitorOn.Value = 0;
			// 
			// RxDecode2
			// 
			this.RxDecode2.Controls.Add(this.DSDBM_INDICATE_MISSED_CALL_DECODE_2);
			this.RxDecode2.Controls.Add(this.fldTextField4);
			this.RxDecode2.Controls.Add(this.fldComboField8);
			this.RxDecode2.Controls.Add(this.fldComboField4);
			this.RxDecode2.Controls.Add(this.SelcallIndAutoAckTwo);
			this.RxDecode2.Controls.Add(this.fldTextField2);
			this.RxDecode2.Controls.Add(this.cboSequence2AlertType);
			this.RxDecode2.Controls.Add(this.RxSeqTwoMonitorOn);
			resources.ApplyResources(this.RxDecode2, "RxDecode2");
			this.RxDecode2.Name = "RxDecode2";
			this.RxDecode2.TabStop = false;
			// 
			// DSDBM_INDICATE_MISSED_CALL_DECODE_2
			// 
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_2.AllowDrop = true;
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_INDICATE_MISSED_CALL_DECODE_2, "DSDBM_INDICATE_MISSED_CALL_DECODE_2");
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_2.ID = "DSDBM_INDICATE_MISSED_CALL_DECODE_2";
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_2.LabelWidthFactor = 0.01;
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_2.Name = "DSDBM_INDICATE_MISSED_CALL_DECODE_2";
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_2.NavigatorStream = 1;
			this.DSDBM_INDICATE_MISSED_CALL_DECODE_2.Value = 0;
			// 
			// fldTextField4
			// 
			this.fldTextField4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField4, "fldTextField4");
			this.fldTextField4.ID = "AlertRingPattern2";
			this.fldTextField4.LabelWidthFactor = 0.01;
			this.fldTextField4.Name = "fldTextField4";
			this.fldTextField4.ReadOnly = false;
			// 
			// fldComboField8
			// 
			this.fldComboField8.AllowDrop = true;
			this.fldComboField8.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField8, "fldComboField8");
			this.fldComboField8.ID = "DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_2";
			this.fldComboField8.LabelWidthFactor = 0.01;
			this.fldComboField8.Name = "fldComboField8";
			this.fldComboField8.NavigatorStream = 1;
			// 
			// fldComboField4
			// 
			this.fldComboField4.AllowDrop = true;
			this.fldComboField4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField4, "fldComboField4");
			this.fldComboField4.ID = "DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_2";
			this.fldComboField4.LabelWidthFactor = 0.01;
			this.fldComboField4.Name = "fldComboField4";
			this.fldComboField4.NavigatorStream = 1;
			// 
			// SelcallIndAutoAckTwo
			// 
			this.SelcallIndAutoAckTwo.AllowDrop = true;
			this.SelcallIndAutoAckTwo.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.SelcallIndAutoAckTwo, "SelcallIndAutoAckTwo");
			this.SelcallIndAutoAckTwo.ID = "SelcallIndAutoAckTwo";
			this.SelcallIndAutoAckTwo.LabelWidthFactor = 0.01;
			this.SelcallIndAutoAckTwo.Name = "SelcallIndAutoAckTwo";
			this.SelcallIndAutoAckTwo.NavigatorStream = 1;
			this.SelcallIndAutoAckTwo.Value = 0;
			// 
			// fldTextField2
			// 
			this.fldTextField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField2, "fldTextField2");
			this.fldTextField2.ID = "AlertDuration2";
			this.fldTextField2.LabelWidthFactor = 0.01;
			this.fldTextField2.Name = "fldTextField2";
			this.fldTextField2.NavigatorStream = 1;
			this.fldTextField2.ReadOnly = false;
			// 
			// cboSequence2AlertType
			// 
			this.cboSequence2AlertType.AllowDrop = true;
			this.cboSequence2AlertType.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.cboSequence2AlertType, "cboSequence2AlertType");
			this.cboSequence2AlertType.ID = "Sequence2AlertType";
			this.cboSequence2AlertType.LabelWidthFactor = 0.01;
			this.cboSequence2AlertType.Name = "cboSequence2AlertType";
			this.cboSequence2AlertType.NavigatorStream = 1;
			// 
			// RxSeqTwoMonitorOn
			// 
			this.RxSeqTwoMonitorOn.AllowDrop = true;
			this.RxSeqTwoMonitorOn.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.RxSeqTwoMonitorOn, "RxSeqTwoMonitorOn");
			this.RxSeqTwoMonitorOn.ID = "RxSeqTwoMonitorOn";
			this.RxSeqTwoMonitorOn.LabelWidthFactor = 0.01;
			this.RxSeqTwoMonitorOn.Name = "RxSeqTwoMonitorOn";
			this.RxSeqTwoMonitorOn.NavigatorStream = 1;
			this.RxSeqTwoMonitorOn.Value = 0;
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.GroupCallDecode);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// GroupCallDecode
			// 
			this.GroupCallDecode.Controls.Add(this.DSDBM_INDICATE_MISSED_CALL_GROUP);
			this.GroupCallDecode.Controls.Add(this.fldComboField9);
			this.GroupCallDecode.Controls.Add(this.fldTextField6);
			this.GroupCallDecode.Controls.Add(this.fldTextField1);
			this.GroupCallDecode.Controls.Add(this.cboGroupCallAlertType);
			this.GroupCallDecode.Controls.Add(this.fldComboField6);
			resources.ApplyResources(this.GroupCallDecode, "GroupCallDecode");
			this.GroupCallDecode.Name = "GroupCallDecode";
			this.GroupCallDecode.TabStop = false;
			// 
			// DSDBM_INDICATE_MISSED_CALL_GROUP
			// 
			this.DSDBM_INDICATE_MISSED_CALL_GROUP.AllowDrop = true;
			this.DSDBM_INDICATE_MISSED_CALL_GROUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_INDICATE_MISSED_CALL_GROUP, "DSDBM_INDICATE_MISSED_CALL_GROUP");
			this.DSDBM_INDICATE_MISSED_CALL_GROUP.ID = "DSDBM_INDICATE_MISSED_CALL_GROUP";
			this.DSDBM_INDICATE_MISSED_CALL_GROUP.LabelWidthFactor = 0.6;
			this.DSDBM_INDICATE_MISSED_CALL_GROUP.Name = "DSDBM_INDICATE_MISSED_CALL_GROUP";
			this.DSDBM_INDICATE_MISSED_CALL_GROUP.NavigatorStream = 1;
			this.DSDBM_INDICATE_MISSED_CALL_GROUP.Value = 0;
			// 
			// fldComboField9
			// 
			this.fldComboField9.AllowDrop = true;
			this.fldComboField9.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField9, "fldComboField9");
			this.fldComboField9.ID = "DSDBM_EXTERNAL_ALERT_2_PRIORITY_GROUP";
			this.fldComboField9.LabelWidthFactor = 0.6;
			this.fldComboField9.Name = "fldComboField9";
			this.fldComboField9.NavigatorStream = 1;
			// 
			// fldTextField6
			// 
			this.fldTextField6.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField6, "fldTextField6");
			this.fldTextField6.ID = "AlertDurationGroup";
			this.fldTextField6.LabelWidthFactor = 0.6;
			this.fldTextField6.Name = "fldTextField6";
			this.fldTextField6.NavigatorStream = 1;
			this.fldTextField6.ReadOnly = false;
			// 
			// fldTextField1
			// 
			this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField1, "fldTextField1");
			this.fldTextField1.ID = "AlertRingPatternGroup";
			this.fldTextField1.LabelWidthFactor = 0.6;
			this.fldTextField1.Name = "fldTextField1";
			this.fldTextField1.ReadOnly = false;
			// 
			// cboGroupCallAlertType
			// 
			this.cboGroupCallAlertType.AllowDrop = true;
			this.cboGroupCallAlertType.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.cboGroupCallAlertType, "cboGroupCallAlertType");
			this.cboGroupCallAlertType.ID = "GroupCallAlertType";
			this.cboGroupCallAlertType.LabelWidthFactor = 0.6;
			this.cboGroupCallAlertType.Name = "cboGroupCallAlertType";
			this.cboGroupCallAlertType.NavigatorStream = 1;
			// 
			// fldComboField6
			// 
			this.fldComboField6.AllowDrop = true;
			this.fldComboField6.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField6, "fldComboField6");
			this.fldComboField6.ID = "DSDBM_EXTERNAL_ALERT_1_PRIORITY_GROUP";
			this.fldComboField6.LabelWidthFactor = 0.6;
			this.fldComboField6.Name = "fldComboField6";
			this.fldComboField6.NavigatorStream = 1;
			// 
			// TabPage2
			// 
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this.SuperGroupCallDecode);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			// 
			// SuperGroupCallDecode
			// 
			this.SuperGroupCallDecode.Controls.Add(this.AlertDurationSuperGroup);
			this.SuperGroupCallDecode.Controls.Add(this.DSDBM_INDICATE_MISSED_CALL_ALL);
			this.SuperGroupCallDecode.Controls.Add(this.DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL);
			this.SuperGroupCallDecode.Controls.Add(this.DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL);
			this.SuperGroupCallDecode.Controls.Add(this.AllCallAlertType);
			this.SuperGroupCallDecode.Controls.Add(this.AlertRingPatternAll);
			resources.ApplyResources(this.SuperGroupCallDecode, "SuperGroupCallDecode");
			this.SuperGroupCallDecode.Name = "SuperGroupCallDecode";
			this.SuperGroupCallDecode.TabStop = false;
			// 
			// AlertDurationSuperGroup
			// 
			this.AlertDurationSuperGroup.BackColor = System.Drawing.SystemColors.Control;
			this.AlertDurationSuperGroup.ID = "AlertDurationSuperGroup";
			this.AlertDurationSuperGroup.LabelWidthFactor = 0.6;
			resources.ApplyResources(this.AlertDurationSuperGroup, "AlertDurationSuperGroup");
			this.AlertDurationSuperGroup.Name = "AlertDurationSuperGroup";
			this.AlertDurationSuperGroup.NavigatorStream = 1;
			this.AlertDurationSuperGroup.ReadOnly = false;
			// 
			// DSDBM_INDICATE_MISSED_CALL_ALL
			// 
			this.DSDBM_INDICATE_MISSED_CALL_ALL.AllowDrop = true;
			this.DSDBM_INDICATE_MISSED_CALL_ALL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_INDICATE_MISSED_CALL_ALL, "DSDBM_INDICATE_MISSED_CALL_ALL");
			this.DSDBM_INDICATE_MISSED_CALL_ALL.ID = "DSDBM_INDICATE_MISSED_CALL_ALL";
			this.DSDBM_INDICATE_MISSED_CALL_ALL.LabelWidthFactor = 0.6;
			this.DSDBM_INDICATE_MISSED_CALL_ALL.Name = "DSDBM_INDICATE_MISSED_CALL_ALL";
			this.DSDBM_INDICATE_MISSED_CALL_ALL.NavigatorStream = 1;
			this.DSDBM_INDICATE_MISSED_CALL_ALL.Value = 0;
			// 
			// DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL
			// 
			this.DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL.AllowDrop = true;
			this.DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL, "DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL");
			this.DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL.ID = "DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL";
			this.DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL.LabelWidthFactor = 0.6;
			this.DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL.Name = "DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL";
			this.DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL.NavigatorStream = 1;
			// 
			// DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL
			// 
			this.DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL.AllowDrop = true;
			this.DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL, "DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL");
			this.DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL.ID = "DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL";
			this.DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL.LabelWidthFactor = 0.6;
			this.DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL.Name = "DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL";
			this.DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL.NavigatorStream = 1;
			// 
			// AllCallAlertType
			// 
			this.AllCallAlertType.AllowDrop = true;
			this.AllCallAlertType.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.AllCallAlertType, "AllCallAlertType");
			this.AllCallAlertType.ID = "AllCallAlertType";
			this.AllCallAlertType.LabelWidthFactor = 0.6;
			this.AllCallAlertType.Name = "AllCallAlertType";
			this.AllCallAlertType.NavigatorStream = 1;
			// 
			// AlertRingPatternAll
			// 
			this.AlertRingPatternAll.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.AlertRingPatternAll, "AlertRingPatternAll");
			this.AlertRingPatternAll.ID = "AlertRingPatternAll";
			this.AlertRingPatternAll.LabelWidthFactor = 0.6;
			this.AlertRingPatternAll.Name = "AlertRingPatternAll";
			this.AlertRingPatternAll.ReadOnly = false;
			// 
			// TabPage3
			// 
			this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage3.Controls.Add(this.PriorityCallDecode);
			resources.ApplyResources(this.TabPage3, "TabPage3");
			this.TabPage3.Name = "TabPage3";
			// 
			// PriorityCallDecode
			// 
			this.PriorityCallDecode.Controls.Add(this.DSDBM_INDICATE_MISSED_CALL_PRIORITY);
			this.PriorityCallDecode.Controls.Add(this.fldComboField11);
			this.PriorityCallDecode.Controls.Add(this.fldTextField7);
			this.PriorityCallDecode.Controls.Add(this.fldTextField8);
			this.PriorityCallDecode.Controls.Add(this.fldCheckboxField8);
			this.PriorityCallDecode.Controls.Add(this.cboPriorityCallAlertType);
			this.PriorityCallDecode.Controls.Add(this.fldComboField5);
			resources.ApplyResources(this.PriorityCallDecode, "PriorityCallDecode");
			this.PriorityCallDecode.Name = "PriorityCallDecode";
			this.PriorityCallDecode.TabStop = false;
			// 
			// DSDBM_INDICATE_MISSED_CALL_PRIORITY
			// 
			this.DSDBM_INDICATE_MISSED_CALL_PRIORITY.AllowDrop = true;
			this.DSDBM_INDICATE_MISSED_CALL_PRIORITY.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_INDICATE_MISSED_CALL_PRIORITY, "DSDBM_INDICATE_MISSED_CALL_PRIORITY");
			this.DSDBM_INDICATE_MISSED_CALL_PRIORITY.ID = "DSDBM_INDICATE_MISSED_CALL_PRIORITY";
			this.DSDBM_INDICATE_MISSED_CALL_PRIORITY.LabelWidthFactor = 0.6;
			this.DSDBM_INDICATE_MISSED_CALL_PRIORITY.Name = "DSDBM_INDICATE_MISSED_CALL_PRIORITY";
			this.DSDBM_INDICATE_MISSED_CALL_PRIORITY.NavigatorStream = 1;
			this.DSDBM_INDICATE_MISSED_CALL_PRIORITY.Value = 0;
			// 
			// fldComboField11
			// 
			this.fldComboField11.AllowDrop = true;
			this.fldComboField11.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField11, "fldComboField11");
			this.fldComboField11.ID = "DSDBM_EXTERNAL_ALERT_2_PRIORITY_PRIORITY";
			this.fldComboField11.LabelWidthFactor = 0.6;
			this.fldComboField11.Name = "fldComboField11";
			this.fldComboField11.NavigatorStream = 1;
			// 
			// fldTextField7
			// 
			this.fldTextField7.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField7, "fldTextField7");
			this.fldTextField7.ID = "AlertRingPatternPriority";
			this.fldTextField7.LabelWidthFactor = 0.6;
			this.fldTextField7.Name = "fldTextField7";
			this.fldTextField7.ReadOnly = false;
			// 
			// fldTextField8
			// 
			this.fldTextField8.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField8, "fldTextField8");
			this.fldTextField8.ID = "AlertDurationPriority";
			this.fldTextField8.LabelWidthFactor = 0.6;
			this.fldTextField8.Name = "fldTextField8";
			this.fldTextField8.NavigatorStream = 1;
			this.fldTextField8.ReadOnly = false;
			// 
			// fldCheckboxField8
			// 
			this.fldCheckboxField8.AllowDrop = true;
			this.fldCheckboxField8.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField8, "fldCheckboxField8");
			this.fldCheckboxField8.ID = "PriorityAutoAck_t9k";
			this.fldCheckboxField8.LabelWidthFactor = 0.6;
			this.fldCheckboxField8.Name = "fldCheckboxField8";
			this.fldCheckboxField8.NavigatorStream = 1;
			this.fldCheckboxField8.Value = 0;
			// 
			// cboPriorityCallAlertType
			// 
			this.cboPriorityCallAlertType.AllowDrop = true;
			this.cboPriorityCallAlertType.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.cboPriorityCallAlertType, "cboPriorityCallAlertType");
			this.cboPriorityCallAlertType.ID = "PriorityCallAlertType";
			this.cboPriorityCallAlertType.LabelWidthFactor = 0.6;
			this.cboPriorityCallAlertType.Name = "cboPriorityCallAlertType";
			this.cboPriorityCallAlertType.NavigatorStream = 1;
			// 
			// fldComboField5
			// 
			this.fldComboField5.AllowDrop = true;
			this.fldComboField5.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField5, "fldComboField5");
			this.fldComboField5.ID = "DSDBM_EXTERNAL_ALERT_1_PRIORITY_PRIORITY";
			this.fldComboField5.LabelWidthFactor = 0.6;
			this.fldComboField5.Name = "fldComboField5";
			this.fldComboField5.NavigatorStream = 1;
			// 
			// TabPage4
			// 
			this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage4.Controls.Add(this.EmergencyCallDecode);
			resources.ApplyResources(this.TabPage4, "TabPage4");
			this.TabPage4.Name = "TabPage4";
			// 
			// EmergencyCallDecode
			// 
			this.EmergencyCallDecode.Controls.Add(this.DSDBM_INDICATE_MISSED_CALL_EMERGENCY);
			this.EmergencyCallDecode.Controls.Add(this.DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT);
			this.EmergencyCallDecode.Controls.Add(this.fldComboField12);
			this.EmergencyCallDecode.Controls.Add(this.fldTextField9);
			this.EmergencyCallDecode.Controls.Add(this.fldTextField10);
			this.EmergencyCallDecode.Controls.Add(this.fldComboField1);
			this.EmergencyCallDecode.Controls.Add(this.fldComboField2);
			resources.ApplyResources(this.EmergencyCallDecode, "EmergencyCallDecode");
			this.EmergencyCallDecode.Name = "EmergencyCallDecode";
			this.EmergencyCallDecode.TabStop = false;
			// 
			// DSDBM_INDICATE_MISSED_CALL_EMERGENCY
			// 
			this.DSDBM_INDICATE_MISSED_CALL_EMERGENCY.AllowDrop = true;
			this.DSDBM_INDICATE_MISSED_CALL_EMERGENCY.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_INDICATE_MISSED_CALL_EMERGENCY, "DSDBM_INDICATE_MISSED_CALL_EMERGENCY");
			this.DSDBM_INDICATE_MISSED_CALL_EMERGENCY.ID = "DSDBM_INDICATE_MISSED_CALL_EMERGENCY";
			this.DSDBM_INDICATE_MISSED_CALL_EMERGENCY.LabelWidthFactor = 0.6;
			this.DSDBM_INDICATE_MISSED_CALL_EMERGENCY.Name = "DSDBM_INDICATE_MISSED_CALL_EMERGENCY";
			this.DSDBM_INDICATE_MISSED_CALL_EMERGENCY.NavigatorStream = 1;
			this.DSDBM_INDICATE_MISSED_CALL_EMERGENCY.Value = 0;
			// 
			// DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT
			// 
			this.DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT.AllowDrop = true;
			this.DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT, "DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT");
			this.DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT.ID = "DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT";
			this.DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT.LabelWidthFactor = 0.6;
			this.DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT.Name = "DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT";
			this.DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT.NavigatorStream = 1;
			this.DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT.Value = 0;
			// 
			// fldComboField12
			// 
			this.fldComboField12.AllowDrop = true;
			this.fldComboField12.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField12, "fldComboField12");
			this.fldComboField12.ID = "DSDBM_EXTERNAL_ALERT_2_PRIORITY_EMERGENCY";
			this.fldComboField12.LabelWidthFactor = 0.6;
			this.fldComboField12.Name = "fldComboField12";
			this.fldComboField12.NavigatorStream = 1;
			// 
			// fldTextField9
			// 
			this.fldTextField9.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField9, "fldTextField9");
			this.fldTextField9.ID = "AlertDurationEmergency";
			this.fldTextField9.LabelWidthFactor = 0.6;
			this.fldTextField9.Name = "fldTextField9";
			this.fldTextField9.NavigatorStream = 1;
			this.fldTextField9.ReadOnly = false;
			// 
			// fldTextField10
			// 
			this.fldTextField10.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField10, "fldTextField10");
			this.fldTextField10.ID = "AlertRingPatternEmergency";
			this.fldTextField10.LabelWidthFactor = 0.6;
			this.fldTextField10.Name = "fldTextField10";
			this.fldTextField10.ReadOnly = false;
			// 
			// fldComboField1
			// 
			this.fldComboField1.AllowDrop = true;
			this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField1, "fldComboField1");
			this.fldComboField1.ID = "EmergencyCallAlertType";
			this.fldComboField1.LabelWidthFactor = 0.6;
			this.fldComboField1.Name = "fldComboField1";
			this.fldComboField1.NavigatorStream = 1;
			// 
			// fldComboField2
			// 
			this.fldComboField2.AllowDrop = true;
			this.fldComboField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField2, "fldComboField2");
			this.fldComboField2.ID = "DSDBM_EXTERNAL_ALERT_1_PRIORITY_EMERGENCY";
			this.fldComboField2.LabelWidthFactor = 0.6;
			this.fldComboField2.Name = "fldComboField2";
			this.fldComboField2.NavigatorStream = 1;
			// 
			// _externalAlertsTab
			// 
			this._externalAlertsTab.BackColor = System.Drawing.SystemColors.Control;
			this._externalAlertsTab.Controls.Add(this.ExternalAlertSettings);
			resources.ApplyResources(this._externalAlertsTab, "_externalAlertsTab");
			this._externalAlertsTab.Name = "_externalAlertsTab";
			// 
			// ExternalAlertSettings
			// 
			resources.ApplyResources(this.ExternalAlertSettings, "ExternalAlertSettings");
			this.ExternalAlertSettings.Controls.Add(this.GlobalSettings);
			this.ExternalAlertSettings.Controls.Add(this.fldGridField1);
			this.ExternalAlertSettings.Controls.Add(this.Alert2);
			this.ExternalAlertSettings.Controls.Add(this.Alert1);
			this.ExternalAlertSettings.Name = "ExternalAlertSettings";
			this.ExternalAlertSettings.TabStop = false;
			// 
			// GlobalSettings
			// 
			resources.ApplyResources(this.GlobalSettings, "GlobalSettings");
			this.GlobalSettings.Controls.Add(this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE);
			this.GlobalSettings.Controls.Add(this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP);
			this.GlobalSettings.Controls.Add(this.fldExtAlertIsPersistent);
			this.GlobalSettings.Name = "GlobalSettings";
			this.GlobalSettings.TabStop = false;
			// 
			// DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE
			// 
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.AllowDrop = true;
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE, "DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE");
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.ID = "DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE";
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.LabelWidthFactor = 0.9;
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.Name = "DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE";
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.Value = 0;
			// 
			// DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP
			// 
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.AllowDrop = true;
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP, "DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP");
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.ID = "DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP";
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.LabelWidthFactor = 0.9;
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.Name = "DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP";
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.Value = 0;
			// 
			// fldExtAlertIsPersistent
			// 
			this.fldExtAlertIsPersistent.AllowDrop = true;
			this.fldExtAlertIsPersistent.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldExtAlertIsPersistent, "fldExtAlertIsPersistent");
			this.fldExtAlertIsPersistent.ID = "DSDBM_EXTN_ALERT_IS_PERSISTENT";
			this.fldExtAlertIsPersistent.LabelWidthFactor = 0.9;
			this.fldExtAlertIsPersistent.Name = "fldExtAlertIsPersistent";
			this.fldExtAlertIsPersistent.Value = 0;
			// 
			// fldGridField1
			// 
			this.fldGridField1.AllowUserToDeleteRows = false;
			resources.ApplyResources(this.fldGridField1, "fldGridField1");
			this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
			this.fldGridField1.ButtonAdd = false;
			this.fldGridField1.ButtonDelete = false;
			this.fldGridField1.ButtonRepeat = false;
			this.fldGridField1.Fields = resources.GetString("fldGridField1.Fields");
			this.fldGridField1.ID = "ExternalAlertCadences";
			this.fldGridField1.Name = "fldGridField1";
			this.fldGridField1.OverrideNavigatorStream = 0;
			this.fldGridField1.Sortable = false;
			// 
			// Alert2
			// 
			this.Alert2.Controls.Add(this.txtExternalAlertDelay2);
			this.Alert2.Controls.Add(this.txtExternalAlertDuration2);
			resources.ApplyResources(this.Alert2, "Alert2");
			this.Alert2.Name = "Alert2";
			this.Alert2.TabStop = false;
			// 
			// txtExternalAlertDelay2
			// 
			this.txtExternalAlertDelay2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtExternalAlertDelay2, "txtExternalAlertDelay2");
			this.txtExternalAlertDelay2.ID = "ExternalAlertDelay2_t9k";
			this.txtExternalAlertDelay2.LabelWidthFactor = 0.01;
			this.txtExternalAlertDelay2.Name = "txtExternalAlertDelay2";
			this.txtExternalAlertDelay2.ReadOnly = false;
			// 
			// txtExternalAlertDuration2
			// 
			this.txtExternalAlertDuration2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtExternalAlertDuration2, "txtExternalAlertDuration2");
			this.txtExternalAlertDuration2.ID = "ExternalAlertDuration2_t9k";
			this.txtExternalAlertDuration2.LabelWidthFactor = 0.01;
			this.txtExternalAlertDuration2.Name = "txtExternalAlertDuration2";
			this.txtExternalAlertDuration2.ReadOnly = false;
			// 
			// Alert1
			// 
			this.Alert1.Controls.Add(this.txtExternalAlertDelay1);
			this.Alert1.Controls.Add(this.txtExternalAlertDuration1);
			resources.ApplyResources(this.Alert1, "Alert1");
			this.Alert1.Name = "Alert1";
			this.Alert1.TabStop = false;
			// 
			// txtExternalAlertDelay1
			// 
			this.txtExternalAlertDelay1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtExternalAlertDelay1, "txtExternalAlertDelay1");
			this.txtExternalAlertDelay1.ID = "ExternalAlertDelay1_t9k";
			this.txtExternalAlertDelay1.LabelWidthFactor = 0.45;
			this.txtExternalAlertDelay1.Name = "txtExternalAlertDelay1";
			this.txtExternalAlertDelay1.ReadOnly = false;
			// 
			// txtExternalAlertDuration1
			// 
			this.txtExternalAlertDuration1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtExternalAlertDuration1, "txtExternalAlertDuration1");
			this.txtExternalAlertDuration1.ID = "ExternalAlertDuration1_t9k";
			this.txtExternalAlertDuration1.LabelWidthFactor = 0.45;
			this.txtExternalAlertDuration1.Name = "txtExternalAlertDuration1";
			this.txtExternalAlertDuration1.ReadOnly = false;
			// 
			// fldPageNavigator1
			// 
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
			this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
			this.fldPageNavigator1.ButtonAdd = false;
			this.fldPageNavigator1.ButtonDelete = false;
			this.fldPageNavigator1.ButtonRepeat = false;
			this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
			this.fldPageNavigator1.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE";
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.PositionStorageUIID = "CurrentNetworkNr";
			// 
			// usrctlAlerts
			// 
			this.Controls.Add(this.TabControl);
			this.Controls.Add(this.fldPageNavigator1);
			this.Name = "usrctlAlerts";
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.usrctlAlerts_Load);
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.TabControl, 0);
			this.TabControl.ResumeLayout(false);
			this.TabPage0.ResumeLayout(false);
			this.RxDecodeGlobalSettings.ResumeLayout(false);
			this.RxDecode1.ResumeLayout(false);
			this.RxDecode2.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.GroupCallDecode.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.SuperGroupCallDecode.ResumeLayout(false);
			this.TabPage3.ResumeLayout(false);
			this.PriorityCallDecode.ResumeLayout(false);
			this.TabPage4.ResumeLayout(false);
			this.EmergencyCallDecode.ResumeLayout(false);
			this._externalAlertsTab.ResumeLayout(false);
			this.ExternalAlertSettings.ResumeLayout(false);
			this.GlobalSettings.ResumeLayout(false);
			this.Alert2.ResumeLayout(false);
			this.Alert1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
