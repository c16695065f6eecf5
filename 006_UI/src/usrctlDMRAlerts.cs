/*
 * Builds a Windows Forms settings panel with three tabs: audible alerts, alert ring patterns and
 * external alerts. Each field control gets an ID string that names the setting it edits, and that
 * ID can differ from the field's variable name. The constructor first creates and nests every
 * control through InitializeComponent. It then assigns help IDs to the three global external-alert
 * checkboxes. Last, it detaches the external alerts tab when the current tier is portable.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Windows.Forms;
using Types;


namespace UI
{
	class usrctlDMRAlerts : XPAUserControlBase
	{
		#region Fields

		IContainer components;
		TabControl TabControl;
		TabPage TabControl_TabPage0;
		fldFrame fldAudibleIndicators;
		fldFrame _speechCallsFrame;
		fldCheckboxField DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS;
		fldFrame fldFrame3;
		fldCheckboxField DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS;
		fldCheckboxField DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS;
		fldTextField DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME;
		/// <summary>
		/// These three variable names say nothing about their settings; InitializeComponent gives
		/// them the IDs DSDBM_MPT_ALERT_NPD_CALLS, DSDBM_MPT_ALERT_SPEECH_CALLS and
		/// DSDBM_MPT_ALERT_STATUS_CALLS.
		/// </summary>
		fldCheckboxField fldCheckboxField1;
		fldCheckboxField fldCheckboxField2;
		fldCheckboxField fldCheckboxField3;
		fldCheckboxField DSDBM_MPT_ALERT_SDM_CALLS;
		fldComboField DSDBM_AUDIBLE_INDICATOR_TONESET;
		TabPage _externalAlertsTab;
		fldFrame fldFrame6;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS;
		fldFrame fldFrame1;
		/// <summary>
		/// Together with fldComboField1 and fldTextField1, this field edits the second external
		/// alert set; their IDs are the ALERT2 active time, cadence and delay time settings.
		/// </summary>
		fldTextField fldTextField2;
		fldComboField fldComboField1;
		fldTextField fldTextField1;
		fldFrame fldAlert1;
		fldTextField DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME;
		fldComboField DSDBM_MPT_EXTERNAL_ALERT_CADENCE;
		fldTextField DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME;
		fldFrame fldFrame2;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS;
		fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS;
		fldFrame fraGlobalSettings;
		fldCheckboxField DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP;
		fldCheckboxField DSDBM_EXTN_ALERT_IS_PERSISTENT;
		/// <summary>
		/// Its ID is DSDBM_MPT_ALERT_END_OF_VOICE_OVER, which its variable name does not show.
		/// </summary>
		fldCheckboxField FldCheckboxField4;
		fldCheckboxField DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE;
		fldFrame _speechGroupFrame;
		fldFrame _speechIndividualFrame;
		fldCheckboxField DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS;
		fldCheckboxField DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS;
		fldCheckboxField DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS;
		fldCheckboxField DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS;
		fldCheckboxField DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS;
		fldCheckboxField DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS;
		fldFrame _externalSpeechCallsFrame;
		fldFrame _externalGroupIndividualFrame;
		fldCheckboxField DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS;
		fldCheckboxField DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS;
		fldFrame _externalSpeechIndividualFrame;
		TabPage _alertRingPatternsTab;
		fldFrame _emergencyRingFrame;
		fldTextField DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE;
		fldFrame _individualPriorityRingFrame;
		fldTextField DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE;
		fldFrame _groupRingFrame;
		fldTextField DSDBM_MPT_GROUP_ALERT_TONE_CADENCE;
		fldFrame _individualRingFrame;
		fldTextField DSDBM_MPT_ALERT_TONE_CADENCE;
		fldCheckboxField DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT;
		fldFrame _groupPriorityRingFrame;
		fldTextField DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE;
		fldFrame _normalFrame;
		fldCheckboxField DSDBM_MPT_DMR_USE_DEFAULT_ALERT;
		#endregion
		#region Constructors

		public usrctlDMRAlerts()
		{
			// This call must come first, because every field used below is created inside it;
			// calling SetCustomHelpId earlier would dereference null.
			InitializeComponent();

			// Set help file IDs.
			DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.SetCustomHelpId(6080);
			DSDBM_EXTN_ALERT_IS_PERSISTENT.SetCustomHelpId(6081);
			DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.SetCustomHelpId(6079);

			// Only the tab page is removed from the TabControl, so the user cannot see it; its
			// field controls are still created and still held in their fields.
			if (XpaCore.TierTypeProperties.IsPortable(ProjectGlobals.TransformerInterface.TierType))
			{
				TabControl.TabPages.Remove(_externalAlertsTab);
			}
		}
		#endregion
		#region Overridden XPAUserControlBase methods

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// When components is null, only the base class disposal runs.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// Running this in finally means base disposal still happens even if
				// components.Dispose throws.
				base.Dispose(disposing);
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRAlerts));
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabControl_TabPage0 = new System.Windows.Forms.TabPage();
			this.fldAudibleIndicators = new UI.fldFrame();
			this.FldCheckboxField4 = new UI.fldCheckboxField();
			this._speechCallsFrame = new UI.fldFrame();
			this._speechGroupFrame = new UI.fldFrame();
			this.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS = new UI.fldCheckboxField();
			this._speechIndividualFrame = new UI.fldFrame();
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.fldFrame3 = new UI.fldFrame();
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME = new UI.fldTextField();
			this.fldCheckboxField1 = new UI.fldCheckboxField();
			this.fldCheckboxField2 = new UI.fldCheckboxField();
			this.fldCheckboxField3 = new UI.fldCheckboxField();
			this.DSDBM_MPT_ALERT_SDM_CALLS = new UI.fldCheckboxField();
			this.DSDBM_AUDIBLE_INDICATOR_TONESET = new UI.fldComboField();
			this._alertRingPatternsTab = new System.Windows.Forms.TabPage();
			this._normalFrame = new UI.fldFrame();
			this.DSDBM_MPT_DMR_USE_DEFAULT_ALERT = new UI.fldCheckboxField();
			this._groupPriorityRingFrame = new UI.fldFrame();
			this.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE = new UI.fldTextField();
			this._individualRingFrame = new UI.fldFrame();
			this.DSDBM_MPT_ALERT_TONE_CADENCE = new UI.fldTextField();
			this._groupRingFrame = new UI.fldFrame();
			this.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE = new UI.fldTextField();
			this._individualPriorityRingFrame = new UI.fldFrame();
			this.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE = new UI.fldTextField();
			this._emergencyRingFrame = new UI.fldFrame();
			this.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT = new UI.fldCheckboxField();
			this.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE = new UI.fldTextField();
			this._externalAlertsTab = new System.Windows.Forms.TabPage();
			this._externalSpeechCallsFrame = new UI.fldFrame();
			this._externalGroupIndividualFrame = new UI.fldFrame();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS = new UI.fldCheckboxField();
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this._externalSpeechIndividualFrame = new UI.fldFrame();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.fldFrame6 = new UI.fldFrame();
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.fldFrame1 = new UI.fldFrame();
			this.fldTextField2 = new UI.fldTextField();
			this.fldComboField1 = new UI.fldComboField();
			this.fldTextField1 = new UI.fldTextField();
			this.fldAlert1 = new UI.fldFrame();
			this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME = new UI.fldTextField();
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE = new UI.fldComboField();
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME = new UI.fldTextField();
			this.fldFrame2 = new UI.fldFrame();
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS = new UI.fldCheckboxField();
			this.fraGlobalSettings = new UI.fldFrame();
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE = new UI.fldCheckboxField();
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP = new UI.fldCheckboxField();
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT = new UI.fldCheckboxField();
			this.TabControl.SuspendLayout();
			this.TabControl_TabPage0.SuspendLayout();
			this.fldAudibleIndicators.SuspendLayout();
			this._speechCallsFrame.SuspendLayout();
			this._speechGroupFrame.SuspendLayout();
			this._speechIndividualFrame.SuspendLayout();
			this.fldFrame3.SuspendLayout();
			this._alertRingPatternsTab.SuspendLayout();
			this._normalFrame.SuspendLayout();
			this._groupPriorityRingFrame.SuspendLayout();
			this._individualRingFrame.SuspendLayout();
			this._groupRingFrame.SuspendLayout();
			this._individualPriorityRingFrame.SuspendLayout();
			this._emergencyRingFrame.SuspendLayout();
			this._externalAlertsTab.SuspendLayout();
			this._externalSpeechCallsFrame.SuspendLayout();
			this._externalGroupIndividualFrame.SuspendLayout();
			this._externalSpeechIndividualFrame.SuspendLayout();
			this.fldFrame6.SuspendLayout();
			this.fldFrame1.SuspendLayout();
			this.fldAlert1.SuspendLayout();
			this.fldFrame2.SuspendLayout();
			this.fraGlobalSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabControl
			// 
			resources.ApplyResources(this.TabControl, "TabControl");
			this.TabControl.Controls.Add(this.TabControl_TabPage0);
			this.TabControl.Controls.Add(this._alertRingPatternsTab);
			this.TabControl.Controls.Add(this._externalAlertsTab);
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedIndex = 0;
			// 
			// TabControl_TabPage0
			// 
			this.TabControl_TabPage0.BackColor = System.Drawing.SystemColors.Control;
			this.TabControl_TabPage0.Controls.Add(this.fldAudibleIndicators);
			resources.ApplyResources(this.TabControl_TabPage0, "TabControl_TabPage0");
			this.TabControl_TabPage0.Name = "TabControl_TabPage0";
			// 
			// fldAudibleIndicators
			// 
			this.fldAudibleIndicators.Controls.Add(this.FldCheckboxField4);
			this.fldAudibleIndicators.Controls.Add(this._speechCallsFrame);
			this.fldAudibleIndicators.Controls.Add(this.fldFrame3);
			this.fldAudibleIndicators.Controls.Add(this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME);
			this.fldAudibleIndicators.Controls.Add(this.fldCheckboxField1);
			this.fldAudibleIndicators.Controls.Add(this.fldCheckboxField2);
			this.fldAudibleIndicators.Controls.Add(this.fldCheckboxField3);
			this.fldAudibleIndicators.Controls.Add(this.DSDBM_MPT_ALERT_SDM_CALLS);
			this.fldAudibleIndicators.Controls.Add(this.DSDBM_AUDIBLE_INDICATOR_TONESET);
			resources.ApplyResources(this.fldAudibleIndicators, "fldAudibleIndicators");
			this.fldAudibleIndicators.Name = "fldAudibleIndicators";
			this.fldAudibleIndicators.TabStop = false;
			// 
			// FldCheckboxField4
			// 
			this.FldCheckboxField4.AllowDrop = true;
			this.FldCheckboxField4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.FldCheckboxField4, "FldCheckboxField4");
			this.FldCheckboxField4.ID = "DSDBM_MPT_ALERT_END_OF_VOICE_OVER";
			this.FldCheckboxField4.LabelWidthFactor = 0.7D;
			this.FldCheckboxField4.Name = "FldCheckboxField4";
			this.FldCheckboxField4.Value = 0;
			// 
			// _speechCallsFrame
			// 
			this._speechCallsFrame.Controls.Add(this._speechGroupFrame);
			this._speechCallsFrame.Controls.Add(this._speechIndividualFrame);
			resources.ApplyResources(this._speechCallsFrame, "_speechCallsFrame");
			this._speechCallsFrame.Name = "_speechCallsFrame";
			this._speechCallsFrame.TabStop = false;
			// 
			// _speechGroupFrame
			// 
			this._speechGroupFrame.Controls.Add(this.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS);
			this._speechGroupFrame.Controls.Add(this.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS);
			this._speechGroupFrame.Controls.Add(this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS);
			resources.ApplyResources(this._speechGroupFrame, "_speechGroupFrame");
			this._speechGroupFrame.Name = "_speechGroupFrame";
			this._speechGroupFrame.TabStop = false;
			// 
			// DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS
			// 
			this.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS, "DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS");
			this.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS.ID = "DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS";
			this.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS.Name = "DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS";
			this.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS
			// 
			this.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS, "DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS");
			this.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.ID = "DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS";
			this.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.Name = "DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS";
			this.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS
			// 
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS, "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS");
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.ID = "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.Name = "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.Value = 0;
			// 
			// _speechIndividualFrame
			// 
			this._speechIndividualFrame.Controls.Add(this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS);
			this._speechIndividualFrame.Controls.Add(this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS);
			this._speechIndividualFrame.Controls.Add(this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS);
			this._speechIndividualFrame.Controls.Add(this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS);
			resources.ApplyResources(this._speechIndividualFrame, "_speechIndividualFrame");
			this._speechIndividualFrame.Name = "_speechIndividualFrame";
			this._speechIndividualFrame.TabStop = false;
			// 
			// DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS
			// 
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS, "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS");
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.ID = "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.Name = "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.Value = 0;
			// 
			// DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS, "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS");
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.ID = "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.Name = "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS
			// 
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS, "DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS");
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.ID = "DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.Name = "DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.Value = 0;
			// 
			// DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS, "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS");
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.ID = "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.Name = "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.Value = 0;
			// 
			// fldFrame3
			// 
			this.fldFrame3.Controls.Add(this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS);
			this.fldFrame3.Controls.Add(this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS);
			resources.ApplyResources(this.fldFrame3, "fldFrame3");
			this.fldFrame3.Name = "fldFrame3";
			this.fldFrame3.TabStop = false;
			// 
			// DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS, "DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS");
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.ID = "DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.LabelWidthFactor = 0.85D;
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.Name = "DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS, "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS");
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.ID = "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.LabelWidthFactor = 0.85D;
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.Name = "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME
			// 
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME, "DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME");
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.ID = "DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME";
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.LabelWidthFactor = 0.7D;
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.Name = "DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME";
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.ReadOnly = false;
			// 
			// fldCheckboxField1
			// 
			this.fldCheckboxField1.AllowDrop = true;
			this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
			this.fldCheckboxField1.ID = "DSDBM_MPT_ALERT_NPD_CALLS";
			this.fldCheckboxField1.LabelWidthFactor = 0.7D;
			this.fldCheckboxField1.Name = "fldCheckboxField1";
			this.fldCheckboxField1.Value = 0;
			// 
			// fldCheckboxField2
			// 
			this.fldCheckboxField2.AllowDrop = true;
			this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
			this.fldCheckboxField2.ID = "DSDBM_MPT_ALERT_SPEECH_CALLS";
			this.fldCheckboxField2.LabelWidthFactor = 0.7D;
			this.fldCheckboxField2.Name = "fldCheckboxField2";
			this.fldCheckboxField2.Value = 0;
			// 
			// fldCheckboxField3
			// 
			this.fldCheckboxField3.AllowDrop = true;
			this.fldCheckboxField3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField3, "fldCheckboxField3");
			this.fldCheckboxField3.ID = "DSDBM_MPT_ALERT_STATUS_CALLS";
			this.fldCheckboxField3.LabelWidthFactor = 0.7D;
			this.fldCheckboxField3.Name = "fldCheckboxField3";
			this.fldCheckboxField3.Value = 0;
			// 
			// DSDBM_MPT_ALERT_SDM_CALLS
			// 
			this.DSDBM_MPT_ALERT_SDM_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SDM_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SDM_CALLS, "DSDBM_MPT_ALERT_SDM_CALLS");
			this.DSDBM_MPT_ALERT_SDM_CALLS.ID = "DSDBM_MPT_ALERT_SDM_CALLS";
			this.DSDBM_MPT_ALERT_SDM_CALLS.LabelWidthFactor = 0.7D;
			this.DSDBM_MPT_ALERT_SDM_CALLS.Name = "DSDBM_MPT_ALERT_SDM_CALLS";
			this.DSDBM_MPT_ALERT_SDM_CALLS.Value = 0;
			// 
			// DSDBM_AUDIBLE_INDICATOR_TONESET
			// 
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.AllowDrop = true;
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_AUDIBLE_INDICATOR_TONESET, "DSDBM_AUDIBLE_INDICATOR_TONESET");
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.ID = "DSDBM_AUDIBLE_INDICATOR_TONESET";
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.LabelWidthFactor = 0.7D;
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.Name = "DSDBM_AUDIBLE_INDICATOR_TONESET";
			// 
			// _alertRingPatternsTab
			// 
			this._alertRingPatternsTab.BackColor = System.Drawing.SystemColors.Control;
			this._alertRingPatternsTab.Controls.Add(this._normalFrame);
			this._alertRingPatternsTab.Controls.Add(this._emergencyRingFrame);
			resources.ApplyResources(this._alertRingPatternsTab, "_alertRingPatternsTab");
			this._alertRingPatternsTab.Name = "_alertRingPatternsTab";
			// 
			// _normalFrame
			// 
			this._normalFrame.Controls.Add(this.DSDBM_MPT_DMR_USE_DEFAULT_ALERT);
			this._normalFrame.Controls.Add(this._groupPriorityRingFrame);
			this._normalFrame.Controls.Add(this._individualRingFrame);
			this._normalFrame.Controls.Add(this._groupRingFrame);
			this._normalFrame.Controls.Add(this._individualPriorityRingFrame);
			resources.ApplyResources(this._normalFrame, "_normalFrame");
			this._normalFrame.Name = "_normalFrame";
			this._normalFrame.TabStop = false;
			// 
			// DSDBM_MPT_DMR_USE_DEFAULT_ALERT
			// 
			this.DSDBM_MPT_DMR_USE_DEFAULT_ALERT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DMR_USE_DEFAULT_ALERT, "DSDBM_MPT_DMR_USE_DEFAULT_ALERT");
			this.DSDBM_MPT_DMR_USE_DEFAULT_ALERT.ID = "DSDBM_MPT_DMR_USE_DEFAULT_ALERT";
			this.DSDBM_MPT_DMR_USE_DEFAULT_ALERT.LabelWidthFactor = 0.58D;
			this.DSDBM_MPT_DMR_USE_DEFAULT_ALERT.Name = "DSDBM_MPT_DMR_USE_DEFAULT_ALERT";
			this.DSDBM_MPT_DMR_USE_DEFAULT_ALERT.Value = 0;
			// 
			// _groupPriorityRingFrame
			// 
			this._groupPriorityRingFrame.Controls.Add(this.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE);
			resources.ApplyResources(this._groupPriorityRingFrame, "_groupPriorityRingFrame");
			this._groupPriorityRingFrame.Name = "_groupPriorityRingFrame";
			this._groupPriorityRingFrame.TabStop = false;
			// 
			// DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE
			// 
			this.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE, "DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE");
			this.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE.ID = "DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE";
			this.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE.LabelWidthFactor = 0.58D;
			this.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE.Name = "DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE";
			this.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE.ReadOnly = false;
			// 
			// _individualRingFrame
			// 
			this._individualRingFrame.Controls.Add(this.DSDBM_MPT_ALERT_TONE_CADENCE);
			resources.ApplyResources(this._individualRingFrame, "_individualRingFrame");
			this._individualRingFrame.Name = "_individualRingFrame";
			this._individualRingFrame.TabStop = false;
			// 
			// DSDBM_MPT_ALERT_TONE_CADENCE
			// 
			this.DSDBM_MPT_ALERT_TONE_CADENCE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_TONE_CADENCE, "DSDBM_MPT_ALERT_TONE_CADENCE");
			this.DSDBM_MPT_ALERT_TONE_CADENCE.ID = "DSDBM_MPT_ALERT_TONE_CADENCE";
			this.DSDBM_MPT_ALERT_TONE_CADENCE.LabelWidthFactor = 0.58D;
			this.DSDBM_MPT_ALERT_TONE_CADENCE.Name = "DSDBM_MPT_ALERT_TONE_CADENCE";
			this.DSDBM_MPT_ALERT_TONE_CADENCE.ReadOnly = false;
			// 
			// _groupRingFrame
			// 
			this._groupRingFrame.Controls.Add(this.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE);
			resources.ApplyResources(this._groupRingFrame, "_groupRingFrame");
			this._groupRingFrame.Name = "_groupRingFrame";
			this._groupRingFrame.TabStop = false;
			// 
			// DSDBM_MPT_GROUP_ALERT_TONE_CADENCE
			// 
			this.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE, "DSDBM_MPT_GROUP_ALERT_TONE_CADENCE");
			this.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE.ID = "DSDBM_MPT_GROUP_ALERT_TONE_CADENCE";
			this.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE.LabelWidthFactor = 0.58D;
			this.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE.Name = "DSDBM_MPT_GROUP_ALERT_TONE_CADENCE";
			this.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE.ReadOnly = false;
			// 
			// _individualPriorityRingFrame
			// 
			this._individualPriorityRingFrame.Controls.Add(this.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE);
			resources.ApplyResources(this._individualPriorityRingFrame, "_individualPriorityRingFrame");
			this._individualPriorityRingFrame.Name = "_individualPriorityRingFrame";
			this._individualPriorityRingFrame.TabStop = false;
			// 
			// DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE
			// 
			this.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE, "DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE");
			this.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE.ID = "DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE";
			this.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE.LabelWidthFactor = 0.58D;
			this.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE.Name = "DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE";
			this.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE.ReadOnly = false;
			// 
			// _emergencyRingFrame
			// 
			this._emergencyRingFrame.Controls.Add(this.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT);
			this._emergencyRingFrame.Controls.Add(this.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE);
			resources.ApplyResources(this._emergencyRingFrame, "_emergencyRingFrame");
			this._emergencyRingFrame.Name = "_emergencyRingFrame";
			this._emergencyRingFrame.TabStop = false;
			// 
			// DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT
			// 
			this.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT.AllowDrop = true;
			this.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT, "DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT");
			this.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT.ID = "DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT";
			this.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT.LabelWidthFactor = 0.58D;
			this.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT.Name = "DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT";
			this.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT.Value = 0;
			// 
			// DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE
			// 
			this.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE, "DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE");
			this.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE.ID = "DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE";
			this.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE.LabelWidthFactor = 0.58D;
			this.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE.Name = "DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE";
			this.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE.ReadOnly = false;
			// 
			// _externalAlertsTab
			// 
			this._externalAlertsTab.BackColor = System.Drawing.SystemColors.Control;
			this._externalAlertsTab.Controls.Add(this._externalSpeechCallsFrame);
			this._externalAlertsTab.Controls.Add(this.fldFrame6);
			this._externalAlertsTab.Controls.Add(this.fldFrame1);
			this._externalAlertsTab.Controls.Add(this.fldAlert1);
			this._externalAlertsTab.Controls.Add(this.fldFrame2);
			this._externalAlertsTab.Controls.Add(this.fraGlobalSettings);
			resources.ApplyResources(this._externalAlertsTab, "_externalAlertsTab");
			this._externalAlertsTab.Name = "_externalAlertsTab";
			// 
			// _externalSpeechCallsFrame
			// 
			this._externalSpeechCallsFrame.Controls.Add(this._externalGroupIndividualFrame);
			this._externalSpeechCallsFrame.Controls.Add(this._externalSpeechIndividualFrame);
			resources.ApplyResources(this._externalSpeechCallsFrame, "_externalSpeechCallsFrame");
			this._externalSpeechCallsFrame.Name = "_externalSpeechCallsFrame";
			this._externalSpeechCallsFrame.TabStop = false;
			// 
			// _externalGroupIndividualFrame
			// 
			this._externalGroupIndividualFrame.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS);
			this._externalGroupIndividualFrame.Controls.Add(this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS);
			this._externalGroupIndividualFrame.Controls.Add(this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS);
			resources.ApplyResources(this._externalGroupIndividualFrame, "_externalGroupIndividualFrame");
			this._externalGroupIndividualFrame.Name = "_externalGroupIndividualFrame";
			this._externalGroupIndividualFrame.TabStop = false;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.Value = 0;
			// 
			// DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS
			// 
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS, "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS");
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS.ID = "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS";
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS.Name = "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS";
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS
			// 
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS, "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS");
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.ID = "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS";
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.Name = "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS";
			this.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.Value = 0;
			// 
			// _externalSpeechIndividualFrame
			// 
			this._externalSpeechIndividualFrame.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS);
			this._externalSpeechIndividualFrame.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS);
			this._externalSpeechIndividualFrame.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS);
			this._externalSpeechIndividualFrame.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS);
			resources.ApplyResources(this._externalSpeechIndividualFrame, "_externalSpeechIndividualFrame");
			this._externalSpeechIndividualFrame.Name = "_externalSpeechIndividualFrame";
			this._externalSpeechIndividualFrame.TabStop = false;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.Value = 0;
			// 
			// fldFrame6
			// 
			this.fldFrame6.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS);
			this.fldFrame6.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS);
			resources.ApplyResources(this.fldFrame6, "fldFrame6");
			this.fldFrame6.Name = "fldFrame6";
			this.fldFrame6.TabStop = false;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.Value = 0;
			// 
			// fldFrame1
			// 
			this.fldFrame1.Controls.Add(this.fldTextField2);
			this.fldFrame1.Controls.Add(this.fldComboField1);
			this.fldFrame1.Controls.Add(this.fldTextField1);
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			// 
			// fldTextField2
			// 
			this.fldTextField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField2, "fldTextField2");
			this.fldTextField2.ID = "DSDBM_MPT_EXTERNAL_ALERT2_ACTIVE_TIME";
			this.fldTextField2.LabelWidthFactor = 0.65D;
			this.fldTextField2.Name = "fldTextField2";
			this.fldTextField2.ReadOnly = false;
			// 
			// fldComboField1
			// 
			this.fldComboField1.AllowDrop = true;
			this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField1, "fldComboField1");
			this.fldComboField1.ID = "DSDBM_MPT_EXTERNAL_ALERT2_CADENCE";
			this.fldComboField1.LabelWidthFactor = 0.65D;
			this.fldComboField1.Name = "fldComboField1";
			// 
			// fldTextField1
			// 
			this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField1, "fldTextField1");
			this.fldTextField1.ID = "DSDBM_MPT_EXTERNAL_ALERT2_DELAY_TIME";
			this.fldTextField1.LabelWidthFactor = 0.65D;
			this.fldTextField1.Name = "fldTextField1";
			this.fldTextField1.ReadOnly = false;
			// 
			// fldAlert1
			// 
			this.fldAlert1.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME);
			this.fldAlert1.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE);
			this.fldAlert1.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME);
			resources.ApplyResources(this.fldAlert1, "fldAlert1");
			this.fldAlert1.Name = "fldAlert1";
			this.fldAlert1.TabStop = false;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME, "DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME");
			this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.ID = "DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME";
			this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.LabelWidthFactor = 0.65D;
			this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.Name = "DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME";
			this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.ReadOnly = false;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_CADENCE
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE, "DSDBM_MPT_EXTERNAL_ALERT_CADENCE");
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.ID = "DSDBM_MPT_EXTERNAL_ALERT_CADENCE";
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.LabelWidthFactor = 0.65D;
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.Name = "DSDBM_MPT_EXTERNAL_ALERT_CADENCE";
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME, "DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME");
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.ID = "DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME";
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.LabelWidthFactor = 0.65D;
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.Name = "DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME";
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.ReadOnly = false;
			// 
			// fldFrame2
			// 
			this.fldFrame2.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS);
			this.fldFrame2.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS);
			this.fldFrame2.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS);
			this.fldFrame2.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS);
			resources.ApplyResources(this.fldFrame2, "fldFrame2");
			this.fldFrame2.Name = "fldFrame2";
			this.fldFrame2.TabStop = false;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.LabelWidthFactor = 0.9D;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.Value = 0;
			// 
			// fraGlobalSettings
			// 
			this.fraGlobalSettings.Controls.Add(this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE);
			this.fraGlobalSettings.Controls.Add(this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP);
			this.fraGlobalSettings.Controls.Add(this.DSDBM_EXTN_ALERT_IS_PERSISTENT);
			resources.ApplyResources(this.fraGlobalSettings, "fraGlobalSettings");
			this.fraGlobalSettings.Name = "fraGlobalSettings";
			this.fraGlobalSettings.TabStop = false;
			// 
			// DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE
			// 
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.AllowDrop = true;
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE, "DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE");
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.ID = "DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE";
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.LabelWidthFactor = 0.9D;
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.Name = "DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE";
			this.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.Value = 0;
			// 
			// DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP
			// 
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.AllowDrop = true;
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP, "DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP");
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.ID = "DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP";
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.LabelWidthFactor = 0.9D;
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.Name = "DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP";
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.Value = 0;
			// 
			// DSDBM_EXTN_ALERT_IS_PERSISTENT
			// 
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.AllowDrop = true;
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EXTN_ALERT_IS_PERSISTENT, "DSDBM_EXTN_ALERT_IS_PERSISTENT");
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.ID = "DSDBM_EXTN_ALERT_IS_PERSISTENT";
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.LabelWidthFactor = 0.9D;
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.Name = "DSDBM_EXTN_ALERT_IS_PERSISTENT";
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.Value = 0;
			// 
			// usrctlDMRAlerts
			// 
			this.Controls.Add(this.TabControl);
			this.Name = "usrctlDMRAlerts";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TabControl, 0);
			this.TabControl.ResumeLayout(false);
			this.TabControl_TabPage0.ResumeLayout(false);
			this.fldAudibleIndicators.ResumeLayout(false);
			this._speechCallsFrame.ResumeLayout(false);
			this._speechGroupFrame.ResumeLayout(false);
			this._speechIndividualFrame.ResumeLayout(false);
			this.fldFrame3.ResumeLayout(false);
			this._alertRingPatternsTab.ResumeLayout(false);
			this._normalFrame.ResumeLayout(false);
			this._groupPriorityRingFrame.ResumeLayout(false);
			this._individualRingFrame.ResumeLayout(false);
			this._groupRingFrame.ResumeLayout(false);
			this._individualPriorityRingFrame.ResumeLayout(false);
			this._emergencyRingFrame.ResumeLayout(false);
			this._externalAlertsTab.ResumeLayout(false);
			this._externalSpeechCallsFrame.ResumeLayout(false);
			this._externalGroupIndividualFrame.ResumeLayout(false);
			this._externalSpeechIndividualFrame.ResumeLayout(false);
			this.fldFrame6.ResumeLayout(false);
			this.fldFrame1.ResumeLayout(false);
			this.fldAlert1.ResumeLayout(false);
			this.fldFrame2.ResumeLayout(false);
			this.fraGlobalSettings.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
