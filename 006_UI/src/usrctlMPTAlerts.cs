/*
 * A Windows Forms user control that shows alert settings on two tabs, one for audible indicators
 * and one for external alerts. Each field control carries an ID string naming the setting it
 * holds, and that ID can differ from the control's own name. InitializeComponent builds the
 * control tree and applies layout from resources. The constructor then drops the external alerts
 * tab on portable tier types.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;

using Garteno.XpaPublicInterface;

using Types;

namespace UI
{
	/// <summary>
	/// Alerts usrctl
	/// </summary>
	internal class usrctlMPTAlerts : XPAUserControlBase
	{
		/// <summary>
		/// The tab control is named after its own type and holds both tabs. Code must write
		/// this.TabControl or the full type name to avoid confusion with the type.
		/// </summary>
		private TabControl TabControl;
		private TabPage TabControl_TabPage0;
		private fldFrame fldAudibleIndicators;
		private fldTextField fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME;
		private fldFrame fldFrame4;
		private fldCheckboxField DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS;
		private fldCheckboxField DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS;
		private fldCheckboxField DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS;
		private fldCheckboxField DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS;
		private fldCheckboxField DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS;
		private fldFrame fldFrame3;
		private fldCheckboxField DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS;
		private fldCheckboxField DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS;
		private fldTextField DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME;
		/// <summary>
		/// The three generic checkbox fields carry the IDs DSDBM_MPT_ALERT_NPD_CALLS,
		/// DSDBM_MPT_ALERT_SPEECH_CALLS and DSDBM_MPT_ALERT_STATUS_CALLS, in that order.
		/// </summary>
		private fldCheckboxField fldCheckboxField1;
		private fldCheckboxField fldCheckboxField2;
		private fldCheckboxField fldCheckboxField3;
		private fldCheckboxField DSDBM_MPT_ALERT_SDM_CALLS;
		private fldComboField DSDBM_AUDIBLE_INDICATOR_TONESET;
		/// <summary>
		/// On portable tiers this tab is removed once the control is built, so its fields still
		/// exist as objects but are never shown.
		/// </summary>
		private TabPage _externalAlertsTab;
		private fldFrame fldFrame6;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS;
		private fldFrame fldFrame5;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS;
		private fldFrame fldFrame1;
		/// <summary>
		/// These generic fields in fldFrame1 carry the ALERT2 active time, cadence and delay time
		/// IDs.
		/// </summary>
		private fldTextField fldTextField2;
		private fldComboField fldComboField1;
		private fldTextField fldTextField1;
		private fldFrame fldAlert1;
		private fldTextField DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME;
		private fldComboField DSDBM_MPT_EXTERNAL_ALERT_CADENCE;
		private fldTextField DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME;
		private fldFrame fldFrame2;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS;
		private fldCheckboxField DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS;
		private fldFrame fraGlobalSettings;
		private fldCheckboxField DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP;
		private fldCheckboxField DSDBM_EXTN_ALERT_IS_PERSISTENT;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null unless other code sets it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Skipped while components is still null.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTAlerts));
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabControl_TabPage0 = new System.Windows.Forms.TabPage();
			this.fldAudibleIndicators = new UI.fldFrame();
			this.fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME = new UI.fldTextField();
			this.fldFrame4 = new UI.fldFrame();
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS = new UI.fldCheckboxField();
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
			this._externalAlertsTab = new System.Windows.Forms.TabPage();
			this.fldFrame6 = new UI.fldFrame();
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.fldFrame5 = new UI.fldFrame();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS = new UI.fldCheckboxField();
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS = new UI.fldCheckboxField();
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
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP = new UI.fldCheckboxField();
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT = new UI.fldCheckboxField();
			this.TabControl.SuspendLayout();
			this.TabControl_TabPage0.SuspendLayout();
			this.fldAudibleIndicators.SuspendLayout();
			this.fldFrame4.SuspendLayout();
			this.fldFrame3.SuspendLayout();
			this._externalAlertsTab.SuspendLayout();
			this.fldFrame6.SuspendLayout();
			this.fldFrame5.SuspendLayout();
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
			this.fldAudibleIndicators.Controls.Add(this.fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME);
			this.fldAudibleIndicators.Controls.Add(this.fldFrame4);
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
			// fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME
			// 
			this.fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME, "fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME");
			this.fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME.ID = "DSDBM_MPT_CALL_QUEUED_ALERT_TIME";
			this.fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME.LabelWidthFactor = 0.7;
			this.fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME.Name = "fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME";
			this.fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME.NavigatorStream = 0;
			this.fldDSDBM_MPT_CALL_QUEUED_ALERT_TIME.ReadOnly = false;
			// 
			// fldFrame4
			// 
			this.fldFrame4.Controls.Add(this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS);
			this.fldFrame4.Controls.Add(this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS);
			this.fldFrame4.Controls.Add(this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS);
			this.fldFrame4.Controls.Add(this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS);
			this.fldFrame4.Controls.Add(this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS);
			resources.ApplyResources(this.fldFrame4, "fldFrame4");
			this.fldFrame4.Name = "fldFrame4";
			this.fldFrame4.TabStop = false;
			// 
			// DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS
			// 
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS, "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS");
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.ID = "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.Name = "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.Value = 0;
			// 
			// DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS
			// 
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS, "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS");
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.ID = "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.Name = "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.Value = 0;
			// 
			// DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS, "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS");
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.ID = "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.Name = "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS
			// 
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS, "DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS");
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.ID = "DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.Name = "DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.Value = 0;
			// 
			// DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS, "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS");
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.ID = "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.Name = "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.NavigatorStream = 0;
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
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.Name = "DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS, "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS");
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.ID = "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.Name = "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS";
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME
			// 
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME, "DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME");
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.ID = "DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME";
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.Name = "DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME";
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.NavigatorStream = 0;
			this.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.ReadOnly = false;
			// 
			// fldCheckboxField1
			// 
			this.fldCheckboxField1.AllowDrop = true;
			this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
			this.fldCheckboxField1.ID = "DSDBM_MPT_ALERT_NPD_CALLS";
			this.fldCheckboxField1.LabelWidthFactor = 0.7;
			this.fldCheckboxField1.Name = "fldCheckboxField1";
			this.fldCheckboxField1.NavigatorStream = 0;
			this.fldCheckboxField1.Value = 0;
			// 
			// fldCheckboxField2
			// 
			this.fldCheckboxField2.AllowDrop = true;
			this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
			this.fldCheckboxField2.ID = "DSDBM_MPT_ALERT_SPEECH_CALLS";
			this.fldCheckboxField2.LabelWidthFactor = 0.7;
			this.fldCheckboxField2.Name = "fldCheckboxField2";
			this.fldCheckboxField2.NavigatorStream = 0;
			this.fldCheckboxField2.Value = 0;
			// 
			// fldCheckboxField3
			// 
			this.fldCheckboxField3.AllowDrop = true;
			this.fldCheckboxField3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField3, "fldCheckboxField3");
			this.fldCheckboxField3.ID = "DSDBM_MPT_ALERT_STATUS_CALLS";
			this.fldCheckboxField3.LabelWidthFactor = 0.7;
			this.fldCheckboxField3.Name = "fldCheckboxField3";
			this.fldCheckboxField3.NavigatorStream = 0;
			this.fldCheckboxField3.Value = 0;
			// 
			// DSDBM_MPT_ALERT_SDM_CALLS
			// 
			this.DSDBM_MPT_ALERT_SDM_CALLS.AllowDrop = true;
			this.DSDBM_MPT_ALERT_SDM_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALERT_SDM_CALLS, "DSDBM_MPT_ALERT_SDM_CALLS");
			this.DSDBM_MPT_ALERT_SDM_CALLS.ID = "DSDBM_MPT_ALERT_SDM_CALLS";
			this.DSDBM_MPT_ALERT_SDM_CALLS.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_ALERT_SDM_CALLS.Name = "DSDBM_MPT_ALERT_SDM_CALLS";
			this.DSDBM_MPT_ALERT_SDM_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_ALERT_SDM_CALLS.Value = 0;
			// 
			// DSDBM_AUDIBLE_INDICATOR_TONESET
			// 
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.AllowDrop = true;
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_AUDIBLE_INDICATOR_TONESET, "DSDBM_AUDIBLE_INDICATOR_TONESET");
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.ID = "DSDBM_AUDIBLE_INDICATOR_TONESET";
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.LabelWidthFactor = 0.7;
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.Name = "DSDBM_AUDIBLE_INDICATOR_TONESET";
			this.DSDBM_AUDIBLE_INDICATOR_TONESET.NavigatorStream = 0;
			// 
			// _externalAlertsTab
			// 
			this._externalAlertsTab.BackColor = System.Drawing.SystemColors.Control;
			this._externalAlertsTab.Controls.Add(this.fldFrame6);
			this._externalAlertsTab.Controls.Add(this.fldFrame5);
			this._externalAlertsTab.Controls.Add(this.fldFrame1);
			this._externalAlertsTab.Controls.Add(this.fldAlert1);
			this._externalAlertsTab.Controls.Add(this.fldFrame2);
			this._externalAlertsTab.Controls.Add(this.fraGlobalSettings);
			resources.ApplyResources(this._externalAlertsTab, "_externalAlertsTab");
			this._externalAlertsTab.Name = "_externalAlertsTab";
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
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.Value = 0;
			// 
			// fldFrame5
			// 
			this.fldFrame5.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS);
			this.fldFrame5.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS);
			this.fldFrame5.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS);
			this.fldFrame5.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS);
			this.fldFrame5.Controls.Add(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS);
			resources.ApplyResources(this.fldFrame5, "fldFrame5");
			this.fldFrame5.Name = "fldFrame5";
			this.fldFrame5.TabStop = false;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.Value = 0;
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
			this.fldTextField2.LabelWidthFactor = 0.65;
			this.fldTextField2.Name = "fldTextField2";
			this.fldTextField2.NavigatorStream = 0;
			this.fldTextField2.ReadOnly = false;
			// 
			// fldComboField1
			// 
			this.fldComboField1.AllowDrop = true;
			this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField1, "fldComboField1");
			this.fldComboField1.ID = "DSDBM_MPT_EXTERNAL_ALERT2_CADENCE";
			this.fldComboField1.LabelWidthFactor = 0.65;
			this.fldComboField1.Name = "fldComboField1";
			this.fldComboField1.NavigatorStream = 0;
			// 
			// fldTextField1
			// 
			this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField1, "fldTextField1");
			this.fldTextField1.ID = "DSDBM_MPT_EXTERNAL_ALERT2_DELAY_TIME";
			this.fldTextField1.LabelWidthFactor = 0.65;
			this.fldTextField1.Name = "fldTextField1";
			this.fldTextField1.NavigatorStream = 0;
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
			this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.Name = "DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME";
			this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.ReadOnly = false;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_CADENCE
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE, "DSDBM_MPT_EXTERNAL_ALERT_CADENCE");
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.ID = "DSDBM_MPT_EXTERNAL_ALERT_CADENCE";
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.Name = "DSDBM_MPT_EXTERNAL_ALERT_CADENCE";
			this.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.NavigatorStream = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME, "DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME");
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.ID = "DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME";
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.Name = "DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME";
			this.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.NavigatorStream = 0;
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
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.Value = 0;
			// 
			// DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS
			// 
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.AllowDrop = true;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS, "DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS");
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.ID = "DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.Name = "DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS";
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.NavigatorStream = 0;
			this.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.Value = 0;
			// 
			// fraGlobalSettings
			// 
			this.fraGlobalSettings.Controls.Add(this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP);
			this.fraGlobalSettings.Controls.Add(this.DSDBM_EXTN_ALERT_IS_PERSISTENT);
			resources.ApplyResources(this.fraGlobalSettings, "fraGlobalSettings");
			this.fraGlobalSettings.Name = "fraGlobalSettings";
			this.fraGlobalSettings.TabStop = false;
			// 
			// DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP
			// 
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.AllowDrop = true;
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP, "DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP");
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.ID = "DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP";
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.LabelWidthFactor = 0.9;
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.Name = "DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP";
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.NavigatorStream = 0;
			this.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.Value = 0;
			// 
			// DSDBM_EXTN_ALERT_IS_PERSISTENT
			// 
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.AllowDrop = true;
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EXTN_ALERT_IS_PERSISTENT, "DSDBM_EXTN_ALERT_IS_PERSISTENT");
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.ID = "DSDBM_EXTN_ALERT_IS_PERSISTENT";
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.LabelWidthFactor = 0.9;
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.Name = "DSDBM_EXTN_ALERT_IS_PERSISTENT";
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.NavigatorStream = 0;
			this.DSDBM_EXTN_ALERT_IS_PERSISTENT.Value = 0;
			// 
			// usrctlMPTAlerts
			// 
			this.Controls.Add(this.TabControl);
			this.Name = "usrctlMPTAlerts";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TabControl, 0);
			this.TabControl.ResumeLayout(false);
			this.TabControl_TabPage0.ResumeLayout(false);
			this.fldAudibleIndicators.ResumeLayout(false);
			this.fldFrame4.ResumeLayout(false);
			this.fldFrame3.ResumeLayout(false);
			this._externalAlertsTab.ResumeLayout(false);
			this.fldFrame6.ResumeLayout(false);
			this.fldFrame5.ResumeLayout(false);
			this.fldFrame1.ResumeLayout(false);
			this.fldAlert1.ResumeLayout(false);
			this.fldFrame2.ResumeLayout(false);
			this.fraGlobalSettings.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		public usrctlMPTAlerts()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This must run after InitializeComponent, because the tab page does not exist before
			// that call.
			if(XpaCore.TierTypeProperties.IsPortable(ProjectGlobals.TransformerInterface.TierType))
			{
				TabControl.TabPages.Remove(this._externalAlertsTab);
			}
		}
	}

}
