namespace UI
{
	using XpaCore;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel; 

	partial class usrctlDmrFleetParameters : XPAUserControlBase
	{
		
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]protected override void Dispose(bool disposing)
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
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDmrFleetParameters));
			this.fraSettings = new fldFrame();
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING = new fldTextField();
			this.DSDBM_MPT_ECR_CALL_STRING = new fldTextField();
			this.DSDBM_MPT_ECR_CALL_CLEAR = new fldCheckboxField();
			this.fraFeatures = new fldFrame();
            this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION = new fldCheckboxField();
            this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS = new fldCheckboxField();
            this.DSDBM_DMR_GROUP_AFFILIATION_TYPE = new fldComboField();
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF = new fldCheckboxField();
			this.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS = new fldTextField();
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT = new fldCheckboxField();
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP = new fldCheckboxField();
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION = new fldComboField();
			this.DSDBM_MPT_CALL_TIMER_COUNTUP = new fldCheckboxField();
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP = new fldCheckboxField();
			this.DSDBM_MPT_DYNAMIC_REGROUP = new fldComboField();
			this.DSDBM_MPT_BASIC_REGROUP = new fldComboField();
			this.fraEmergencyandDespatch = new fldFrame();
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER = new fldTextField();
			this.fraParameters = new fldFrame();
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT = new fldTextField();
			this._frameSos = new fldFrame();
			this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT = new fldCheckboxField();
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS = new fldCheckboxField();
			this.DSDBM_MPT_SOS_NUM_RETRIES = new fldTextField();
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT = new fldTextField();
			this.DSDBM_MPT_SOS_RX_TIME = new fldTextField();
			this.DSDBM_MPT_SOS_TX_TIME = new fldTextField();
			this.DSDBM_MPT_SOS_MUTE = new fldCheckboxField();
			this.fraEmergency = new fldFrame();
            this.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED = new fldCheckboxField();
            this._primeEmergencyAddress = new MptDmrRawAddressField();
            this.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE = new fldComboField();
            this.DSDBM_EMERGENCY_ZONE_NAME = new fldIdTrackerFieldLegacy();
			this.DSDBM_EMERGENCY_WORKGROUP_NAME = new fldIdTrackerFieldLegacy();
			this.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP = new fldCheckboxField();
            this.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE = new fldCheckboxField();
            this.FldTextField1 = new fldTextField();
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001 = new fldTextField();
            this._emergencyCallsFrame = new fldFrame();
			this.DSDBM_DMR_EMERGENCY_CALL_TYPE = new fldComboField();
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT = new fldTextField();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this._pppFrame = new fldFrame();
            this.DSDBM_PPP_ALARM_DIAL_STRING = new fldTextField();
            this.fraDefaultCallTimeLimit = new fldFrame();
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT = new fldTextField();
            this.DSDBM_MPT_IGNORE_TSCLIM = new fldCheckboxField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this._postEmergencyFrame = new fldFrame();
            this.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION = new fldComboField();
            this._frameDialSequence = new fldFrame();
            this._userEmergencyAddress = new MptDmrRawAddressField();
            this.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE = new fldTextField();
            this.fldPageNavigator1 = new fldPageNavigator();
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED = new fldCheckboxField();
            this.fraSettings.SuspendLayout();
			this.fraFeatures.SuspendLayout();
			this.fraEmergencyandDespatch.SuspendLayout();
			this.fraParameters.SuspendLayout();
			this._frameSos.SuspendLayout();
			this.fraEmergency.SuspendLayout();
			this._emergencyCallsFrame.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this._pppFrame.SuspendLayout();
			this.fraDefaultCallTimeLimit.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this._postEmergencyFrame.SuspendLayout();
			this._frameDialSequence.SuspendLayout();
			this.SuspendLayout();
			//
			//fraSettings
			//
			this.fraSettings.Controls.Add(this.DSDBM_MPT_PTT_PRESET_CALL_STRING);
			this.fraSettings.Controls.Add(this.DSDBM_MPT_ECR_CALL_STRING);
			this.fraSettings.Controls.Add(this.DSDBM_MPT_ECR_CALL_CLEAR);
			resources.ApplyResources(this.fraSettings, "fraSettings");
			this.fraSettings.Name = "fraSettings";
			this.fraSettings.TabStop = false;
			//
			//DSDBM_MPT_PTT_PRESET_CALL_STRING
			//
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_PTT_PRESET_CALL_STRING, "DSDBM_MPT_PTT_PRESET_CALL_STRING");
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.ID = "DSDBM_MPT_PTT_PRESET_CALL_STRING";
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.Name = "DSDBM_MPT_PTT_PRESET_CALL_STRING";
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.NavigatorStream = 1;
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.ReadOnly = false;
			//
			//DSDBM_MPT_ECR_CALL_STRING
			//
			this.DSDBM_MPT_ECR_CALL_STRING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ECR_CALL_STRING, "DSDBM_MPT_ECR_CALL_STRING");
			this.DSDBM_MPT_ECR_CALL_STRING.ID = "DSDBM_MPT_ECR_CALL_STRING";
			this.DSDBM_MPT_ECR_CALL_STRING.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_ECR_CALL_STRING.Name = "DSDBM_MPT_ECR_CALL_STRING";
			this.DSDBM_MPT_ECR_CALL_STRING.NavigatorStream = 1;
			this.DSDBM_MPT_ECR_CALL_STRING.ReadOnly = false;
			//
			//DSDBM_MPT_ECR_CALL_CLEAR
			//
			this.DSDBM_MPT_ECR_CALL_CLEAR.AllowDrop = true;
			this.DSDBM_MPT_ECR_CALL_CLEAR.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ECR_CALL_CLEAR, "DSDBM_MPT_ECR_CALL_CLEAR");
			this.DSDBM_MPT_ECR_CALL_CLEAR.ID = "DSDBM_MPT_ECR_CALL_CLEAR";
			this.DSDBM_MPT_ECR_CALL_CLEAR.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_ECR_CALL_CLEAR.Name = "DSDBM_MPT_ECR_CALL_CLEAR";
			this.DSDBM_MPT_ECR_CALL_CLEAR.NavigatorStream = 1;
			this.DSDBM_MPT_ECR_CALL_CLEAR.Value = 0;
			//
			//fraFeatures
			//
			this.fraFeatures.Controls.Add(this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION);
            this.fraFeatures.Controls.Add(this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS);
            this.fraFeatures.Controls.Add(this.DSDBM_DMR_GROUP_AFFILIATION_TYPE);
			this.fraFeatures.Controls.Add(this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF);
			this.fraFeatures.Controls.Add(this.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS);
			this.fraFeatures.Controls.Add(this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT);
			this.fraFeatures.Controls.Add(this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP);
			this.fraFeatures.Controls.Add(this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION);
			this.fraFeatures.Controls.Add(this.DSDBM_MPT_CALL_TIMER_COUNTUP);
			this.fraFeatures.Controls.Add(this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP);
			this.fraFeatures.Controls.Add(this.DSDBM_MPT_DYNAMIC_REGROUP);
			this.fraFeatures.Controls.Add(this.DSDBM_MPT_BASIC_REGROUP);
			resources.ApplyResources(this.fraFeatures, "fraFeatures");
			this.fraFeatures.Name = "fraFeatures";
			this.fraFeatures.TabStop = false;
			//
			//DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION
			//
			this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION.AllowDrop = true;
			this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION, "DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION");
			this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION.ID = "DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION";
			this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION.LabelWidthFactor = 0.6;
			this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION.Name = "DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION";
			this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION.NavigatorStream = 1;
			this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION.Value = 0;
            //
            //DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS
            //
            this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS.AllowDrop = true;
            this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS, "DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS");
            this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS.ID = "DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS";
            this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS.LabelWidthFactor = 0.6;
            this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS.Name = "DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS";
            this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS.NavigatorStream = 1;
            this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS.Value = 0;
            //
            //DSDBM_DMR_GROUP_AFFILIATION_TYPE
            //
            this.DSDBM_DMR_GROUP_AFFILIATION_TYPE.AllowDrop = true;
            this.DSDBM_DMR_GROUP_AFFILIATION_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_GROUP_AFFILIATION_TYPE, "DSDBM_DMR_GROUP_AFFILIATION_TYPE");
            this.DSDBM_DMR_GROUP_AFFILIATION_TYPE.ID = "DSDBM_DMR_GROUP_AFFILIATION_TYPE";
            this.DSDBM_DMR_GROUP_AFFILIATION_TYPE.LabelWidthFactor = 0.6;
            this.DSDBM_DMR_GROUP_AFFILIATION_TYPE.Name = "DSDBM_DMR_GROUP_AFFILIATION_TYPE";
            this.DSDBM_DMR_GROUP_AFFILIATION_TYPE.NavigatorStream = 1;
			//
			//DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF
			//
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF.AllowDrop = true;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF, "DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF");
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF.ID = "DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF";
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF.LabelWidthFactor = 0.6;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF.Name = "DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF";
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF.NavigatorStream = 1;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF.Value = 0;
			//
			//DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS
			//
			this.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS, "DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS");
			this.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS.ID = "DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS";
			this.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS.LabelWidthFactor = 0.6;
			this.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS.Name = "DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS";
			this.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS.NavigatorStream = 1;
			this.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS.ReadOnly = false;
			//
			//DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT
			//
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT.AllowDrop = true;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT, "DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT");
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT.ID = "DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT";
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT.LabelWidthFactor = 0.6;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT.Name = "DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT";
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT.NavigatorStream = 1;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT.Value = 0;
			//
			//DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP
			//
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP.AllowDrop = true;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP, "DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP");
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP.ID = "DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP";
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP.LabelWidthFactor = 0.6;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP.Name = "DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP";
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP.NavigatorStream = 1;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP.Value = 0;
			//
			//DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION
			//
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION.AllowDrop = true;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION, "DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION");
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION.ID = "DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION";
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION.LabelWidthFactor = 0.6;
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION.Name = "DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION";
			this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION.NavigatorStream = 1;
			//
			//DSDBM_MPT_CALL_TIMER_COUNTUP
			//
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.AllowDrop = true;
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_CALL_TIMER_COUNTUP, "DSDBM_MPT_CALL_TIMER_COUNTUP");
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.ID = "DSDBM_MPT_CALL_TIMER_COUNTUP";
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.LabelWidthFactor = 0.6;
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.Name = "DSDBM_MPT_CALL_TIMER_COUNTUP";
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.NavigatorStream = 1;
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.Value = 0;
			//
			//DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP
			//
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.AllowDrop = true;
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP, "DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP");
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.ID = "DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP";
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.LabelWidthFactor = 0.6;
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.Name = "DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP";
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.NavigatorStream = 1;
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.Value = 0;
			//
			//DSDBM_MPT_DYNAMIC_REGROUP
			//
			this.DSDBM_MPT_DYNAMIC_REGROUP.AllowDrop = true;
			this.DSDBM_MPT_DYNAMIC_REGROUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DYNAMIC_REGROUP, "DSDBM_MPT_DYNAMIC_REGROUP");
			this.DSDBM_MPT_DYNAMIC_REGROUP.ID = "DSDBM_MPT_DYNAMIC_REGROUP";
			this.DSDBM_MPT_DYNAMIC_REGROUP.LabelWidthFactor = 0.6;
			this.DSDBM_MPT_DYNAMIC_REGROUP.Name = "DSDBM_MPT_DYNAMIC_REGROUP";
			this.DSDBM_MPT_DYNAMIC_REGROUP.NavigatorStream = 1;
			//
			//DSDBM_MPT_BASIC_REGROUP
			//
			this.DSDBM_MPT_BASIC_REGROUP.AllowDrop = true;
			this.DSDBM_MPT_BASIC_REGROUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_BASIC_REGROUP, "DSDBM_MPT_BASIC_REGROUP");
			this.DSDBM_MPT_BASIC_REGROUP.ID = "DSDBM_MPT_BASIC_REGROUP";
			this.DSDBM_MPT_BASIC_REGROUP.LabelWidthFactor = 0.6;
			this.DSDBM_MPT_BASIC_REGROUP.Name = "DSDBM_MPT_BASIC_REGROUP";
			this.DSDBM_MPT_BASIC_REGROUP.NavigatorStream = 1;
			//
			//fraEmergencyandDespatch
			//
			this.fraEmergencyandDespatch.Controls.Add(this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER);
			resources.ApplyResources(this.fraEmergencyandDespatch, "fraEmergencyandDespatch");
			this.fraEmergencyandDespatch.Name = "fraEmergencyandDespatch";
			this.fraEmergencyandDespatch.TabStop = false;
			//
			//DSDBM_MPT_PRIME_DESPATCHER_NUMBER
			//
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER, "DSDBM_MPT_PRIME_DESPATCHER_NUMBER");
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.ID = "DSDBM_MPT_PRIME_DESPATCHER_NUMBER";
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.LabelWidthFactor = 0.6;
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.Name = "DSDBM_MPT_PRIME_DESPATCHER_NUMBER";
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.NavigatorStream = 1;
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.ReadOnly = false;
			//
			//fraParameters
			//
			this.fraParameters.Controls.Add(this.DSDBM_MPT_DATA_CALL_TIME_LIMIT);
			resources.ApplyResources(this.fraParameters, "fraParameters");
			this.fraParameters.Name = "fraParameters";
			this.fraParameters.TabStop = false;
			//
			//DSDBM_MPT_DATA_CALL_TIME_LIMIT
			//
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DATA_CALL_TIME_LIMIT, "DSDBM_MPT_DATA_CALL_TIME_LIMIT");
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.ID = "DSDBM_MPT_DATA_CALL_TIME_LIMIT";
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.Name = "DSDBM_MPT_DATA_CALL_TIME_LIMIT";
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.NavigatorStream = 1;
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.ReadOnly = false;
			//
			//_frameSos
			//
			this._frameSos.Controls.Add(this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED);
            this._frameSos.Controls.Add(this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT);
			this._frameSos.Controls.Add(this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS);
			this._frameSos.Controls.Add(this.DSDBM_MPT_SOS_NUM_RETRIES);
            this._frameSos.Controls.Add(this.DSDBM_MPT_SOS_CALL_TIME_LIMIT);
            this._frameSos.Controls.Add(this.DSDBM_MPT_SOS_RX_TIME);
			this._frameSos.Controls.Add(this.DSDBM_MPT_SOS_TX_TIME);
			this._frameSos.Controls.Add(this.DSDBM_MPT_SOS_MUTE);
			resources.ApplyResources(this._frameSos, "_frameSos");
			this._frameSos.Name = "_frameSos";
			this._frameSos.TabStop = false;
			//
			//DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT
			//
			this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT.AllowDrop = true;
            this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT, "DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT");
			this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT.ID = "DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT";
            this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT.LabelWidthFactor = 0.7;
            this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT.Name = "DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT";
			this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT.NavigatorStream = 1;
            this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT.Value = 0;
			//
			//DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS
			//
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.AllowDrop = true;
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS, "DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS");
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.ID = "DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS";
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.Name = "DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS";
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.NavigatorStream = 1;
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.Value = 0;
			//
			//DSDBM_MPT_SOS_NUM_RETRIES
			//
			this.DSDBM_MPT_SOS_NUM_RETRIES.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_SOS_NUM_RETRIES, "DSDBM_MPT_SOS_NUM_RETRIES");
			this.DSDBM_MPT_SOS_NUM_RETRIES.ID = "DSDBM_MPT_SOS_NUM_RETRIES";
			this.DSDBM_MPT_SOS_NUM_RETRIES.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_SOS_NUM_RETRIES.Name = "DSDBM_MPT_SOS_NUM_RETRIES";
			this.DSDBM_MPT_SOS_NUM_RETRIES.NavigatorStream = 1;
			this.DSDBM_MPT_SOS_NUM_RETRIES.ReadOnly = false;
			//
			//DSDBM_MPT_SOS_CALL_TIME_LIMIT
			//
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_SOS_CALL_TIME_LIMIT, "DSDBM_MPT_SOS_CALL_TIME_LIMIT");
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.ID = "DSDBM_MPT_SOS_CALL_TIME_LIMIT";
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.Name = "DSDBM_MPT_SOS_CALL_TIME_LIMIT";
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.NavigatorStream = 1;
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.ReadOnly = false;
			//
			//DSDBM_MPT_SOS_RX_TIME
			//
			this.DSDBM_MPT_SOS_RX_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_SOS_RX_TIME, "DSDBM_MPT_SOS_RX_TIME");
			this.DSDBM_MPT_SOS_RX_TIME.ID = "DSDBM_MPT_SOS_RX_TIME";
			this.DSDBM_MPT_SOS_RX_TIME.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_SOS_RX_TIME.Name = "DSDBM_MPT_SOS_RX_TIME";
			this.DSDBM_MPT_SOS_RX_TIME.NavigatorStream = 1;
			this.DSDBM_MPT_SOS_RX_TIME.ReadOnly = false;
			//
			//DSDBM_MPT_SOS_TX_TIME
			//
			this.DSDBM_MPT_SOS_TX_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_SOS_TX_TIME, "DSDBM_MPT_SOS_TX_TIME");
			this.DSDBM_MPT_SOS_TX_TIME.ID = "DSDBM_MPT_SOS_TX_TIME";
			this.DSDBM_MPT_SOS_TX_TIME.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_SOS_TX_TIME.Name = "DSDBM_MPT_SOS_TX_TIME";
			this.DSDBM_MPT_SOS_TX_TIME.NavigatorStream = 1;
			this.DSDBM_MPT_SOS_TX_TIME.ReadOnly = false;
			//
			//DSDBM_MPT_SOS_MUTE
			//
			this.DSDBM_MPT_SOS_MUTE.AllowDrop = true;
			this.DSDBM_MPT_SOS_MUTE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_SOS_MUTE, "DSDBM_MPT_SOS_MUTE");
			this.DSDBM_MPT_SOS_MUTE.ID = "DSDBM_MPT_SOS_MUTE";
			this.DSDBM_MPT_SOS_MUTE.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_SOS_MUTE.Name = "DSDBM_MPT_SOS_MUTE";
			this.DSDBM_MPT_SOS_MUTE.NavigatorStream = 1;
			this.DSDBM_MPT_SOS_MUTE.Value = 0;
			//
			//fraEmergency
			//
			this.fraEmergency.Controls.Add(this.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED);
            this.fraEmergency.Controls.Add(this._primeEmergencyAddress);
            this.fraEmergency.Controls.Add(this.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE);
            this.fraEmergency.Controls.Add(this.DSDBM_EMERGENCY_ZONE_NAME);
            this.fraEmergency.Controls.Add(this.DSDBM_EMERGENCY_WORKGROUP_NAME);
			this.fraEmergency.Controls.Add(this.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP);
            this.fraEmergency.Controls.Add(this.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE);
            this.fraEmergency.Controls.Add(this.FldTextField1);
			this.fraEmergency.Controls.Add(this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001);
			resources.ApplyResources(this.fraEmergency, "fraEmergency");
			this.fraEmergency.Name = "fraEmergency";
			this.fraEmergency.TabStop = false;
            //
            //DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED
            //
            this.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED.ID = "DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED";
            this.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED.LabelWidthFactor = 0.57;
            resources.ApplyResources(this.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED, "DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED");
            this.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED.Name = "DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED";
            this.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED.NavigatorStream = 1;
            this.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED.Value = 0;
            //
            //_primeEmergencyAddress
            //
            this._primeEmergencyAddress.AddressTypeUiid = "DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE";
            this._primeEmergencyAddress.IdentUiid = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT";
            this._primeEmergencyAddress.LabelWidthFactor = 0.57;
            resources.ApplyResources(this._primeEmergencyAddress, "_primeEmergencyAddress");
            this._primeEmergencyAddress.Name = "_primeEmergencyAddress";
            this._primeEmergencyAddress.NavigatorStream = 1;
            this._primeEmergencyAddress.PrefixUiid = "DSDBM_MPT_PRIME_EMERGENCY_PREFIX";
            this._primeEmergencyAddress.RawUiid = "DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS";
            //
            //DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE
            //
            this.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE.Cursor = System.Windows.Forms.Cursors.Default;
            this.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE.ID = "DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE";
            this.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE.LabelWidthFactor = 0.57;
            resources.ApplyResources(this.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE, "DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE");
            this.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE.Name = "DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE";
            this.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE.NavigatorStream = 1;
            //
            //DSDBM_EMERGENCY_ZONE_NAME
            //
            this.DSDBM_EMERGENCY_ZONE_NAME.Cursor = System.Windows.Forms.Cursors.Default;
            this.DSDBM_EMERGENCY_ZONE_NAME.ID = "DSDBM_EMERGENCY_ZONE_NAME";
            this.DSDBM_EMERGENCY_ZONE_NAME.LabelWidthFactor = 0.57;
            resources.ApplyResources(this.DSDBM_EMERGENCY_ZONE_NAME, "DSDBM_EMERGENCY_ZONE_NAME");
            this.DSDBM_EMERGENCY_ZONE_NAME.Name = "DSDBM_EMERGENCY_ZONE_NAME";
            this.DSDBM_EMERGENCY_ZONE_NAME.NavigatorStream = 1;
            //
            //DSDBM_EMERGENCY_WORKGROUP_NAME
            //
            this.DSDBM_EMERGENCY_WORKGROUP_NAME.Cursor = System.Windows.Forms.Cursors.Default;
            this.DSDBM_EMERGENCY_WORKGROUP_NAME.ID = "DSDBM_EMERGENCY_WORKGROUP_NAME";
            this.DSDBM_EMERGENCY_WORKGROUP_NAME.LabelWidthFactor = 0.57;
            resources.ApplyResources(this.DSDBM_EMERGENCY_WORKGROUP_NAME, "DSDBM_EMERGENCY_WORKGROUP_NAME");
            this.DSDBM_EMERGENCY_WORKGROUP_NAME.Name = "DSDBM_EMERGENCY_WORKGROUP_NAME";
            this.DSDBM_EMERGENCY_WORKGROUP_NAME.NavigatorStream = 1;
            //
            //DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP
            //
            this.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP.ID = "DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP";
			this.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP.LabelWidthFactor = 0.57;
            resources.ApplyResources(this.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP, "DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP");
			this.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP.Name = "DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP";
			this.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP.NavigatorStream = 1;
			this.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP.Value = 0;
            //
            //DSDBM_DMR_EMERGENCY_CALL_OVERRIDE
            //
            this.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE.ID = "DSDBM_DMR_EMERGENCY_CALL_OVERRIDE";
            this.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE.LabelWidthFactor = 0.57;
            resources.ApplyResources(this.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE, "DSDBM_DMR_EMERGENCY_CALL_OVERRIDE");
            this.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE.Name = "DSDBM_DMR_EMERGENCY_CALL_OVERRIDE";
            this.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE.NavigatorStream = 1;
            this.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE.Value = 0;
            //
            //FldTextField1
            //
            this.FldTextField1.ID = "DSDBM_MPT_MANDOWN_DIAL_STRING";
            this.FldTextField1.LabelWidthFactor = 0.57;
            resources.ApplyResources(this.FldTextField1, "FldTextField1");
            this.FldTextField1.Name = "FldTextField1";
            this.FldTextField1.NavigatorStream = 1;
            this.FldTextField1.ReadOnly = false;
            //
            //DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001
            //
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001, "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001");
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.ID = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM";
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.LabelWidthFactor = 0.57;
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.Name = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001";
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.NavigatorStream = 1;
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.ReadOnly = false;
            //
            //_emergencyCallsFrame
            //
            this._emergencyCallsFrame.Controls.Add(this.DSDBM_DMR_EMERGENCY_CALL_TYPE);
            this._emergencyCallsFrame.Controls.Add(this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT);
            resources.ApplyResources(this._emergencyCallsFrame, "_emergencyCallsFrame");
            this._emergencyCallsFrame.Name = "_emergencyCallsFrame";
            this._emergencyCallsFrame.TabStop = false;
            //
            //DSDBM_DMR_EMERGENCY_CALL_TYPE
            //
            this.DSDBM_DMR_EMERGENCY_CALL_TYPE.Cursor = System.Windows.Forms.Cursors.Default;
            this.DSDBM_DMR_EMERGENCY_CALL_TYPE.ID = "DSDBM_DMR_EMERGENCY_CALL_TYPE";
            this.DSDBM_DMR_EMERGENCY_CALL_TYPE.LabelWidthFactor = 0.57;
            resources.ApplyResources(this.DSDBM_DMR_EMERGENCY_CALL_TYPE, "DSDBM_DMR_EMERGENCY_CALL_TYPE");
            this.DSDBM_DMR_EMERGENCY_CALL_TYPE.Name = "DSDBM_DMR_EMERGENCY_CALL_TYPE";
            this.DSDBM_DMR_EMERGENCY_CALL_TYPE.NavigatorStream = 1;
            //
            //DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT
            //
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT, "DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT");
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.ID = "DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT";
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.LabelWidthFactor = 0.57;
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.Name = "DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT";
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.NavigatorStream = 1;
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.ReadOnly = false;
            //
            //TabControl1
            //
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            //
            //TabPage1
            //
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this._pppFrame);
            this.TabPage1.Controls.Add(this.fraFeatures);
            this.TabPage1.Controls.Add(this.fraParameters);
            this.TabPage1.Controls.Add(this.fraEmergencyandDespatch);
            this.TabPage1.Controls.Add(this.fraDefaultCallTimeLimit);
            this.TabPage1.Controls.Add(this.fraSettings);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            //
            //_pppFrame
            //
            this._pppFrame.Controls.Add(this.DSDBM_PPP_ALARM_DIAL_STRING);
            resources.ApplyResources(this._pppFrame, "_pppFrame");
            this._pppFrame.Name = "_pppFrame";
            this._pppFrame.TabStop = false;
            //
            //DSDBM_PPP_ALARM_DIAL_STRING
            //
            this.DSDBM_PPP_ALARM_DIAL_STRING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_PPP_ALARM_DIAL_STRING, "DSDBM_PPP_ALARM_DIAL_STRING");
            this.DSDBM_PPP_ALARM_DIAL_STRING.ID = "DSDBM_PPP_ALARM_DIAL_STRING";
            this.DSDBM_PPP_ALARM_DIAL_STRING.LabelWidthFactor = 0.65;
            this.DSDBM_PPP_ALARM_DIAL_STRING.Name = "DSDBM_PPP_ALARM_DIAL_STRING";
            this.DSDBM_PPP_ALARM_DIAL_STRING.NavigatorStream = 1;
            this.DSDBM_PPP_ALARM_DIAL_STRING.ReadOnly = false;
            //
            //fraDefaultCallTimeLimit
            //
            this.fraDefaultCallTimeLimit.Controls.Add(this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT);
            this.fraDefaultCallTimeLimit.Controls.Add(this.DSDBM_MPT_IGNORE_TSCLIM);
            resources.ApplyResources(this.fraDefaultCallTimeLimit, "fraDefaultCallTimeLimit");
            this.fraDefaultCallTimeLimit.Name = "fraDefaultCallTimeLimit";
            this.fraDefaultCallTimeLimit.TabStop = false;
            //
            //DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT
            //
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT, "DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT");
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.ID = "DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT";
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.Name = "DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT";
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.NavigatorStream = 1;
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.ReadOnly = false;
            //
            //DSDBM_MPT_IGNORE_TSCLIM
            //
            this.DSDBM_MPT_IGNORE_TSCLIM.AllowDrop = true;
            this.DSDBM_MPT_IGNORE_TSCLIM.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_IGNORE_TSCLIM, "DSDBM_MPT_IGNORE_TSCLIM");
            this.DSDBM_MPT_IGNORE_TSCLIM.ID = "DSDBM_MPT_IGNORE_TSCLIM";
            this.DSDBM_MPT_IGNORE_TSCLIM.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_IGNORE_TSCLIM.Name = "DSDBM_MPT_IGNORE_TSCLIM";
            this.DSDBM_MPT_IGNORE_TSCLIM.NavigatorStream = 1;
            this.DSDBM_MPT_IGNORE_TSCLIM.Value = 0;
            //
            //TabPage2
            //
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this._postEmergencyFrame);
            this.TabPage2.Controls.Add(this._frameDialSequence);
            this.TabPage2.Controls.Add(this._frameSos);
            this.TabPage2.Controls.Add(this.fraEmergency);
            this.TabPage2.Controls.Add(this._emergencyCallsFrame);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            //
            //_postEmergencyFrame
            //
            this._postEmergencyFrame.Controls.Add(this.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION);
            resources.ApplyResources(this._postEmergencyFrame, "_postEmergencyFrame");
            this._postEmergencyFrame.Name = "_postEmergencyFrame";
            this._postEmergencyFrame.TabStop = false;
            //
            //DSDBM_MPT_DMR_POST_EMERGENCY_ACTION
            //
            this.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION.Cursor = System.Windows.Forms.Cursors.Default;
            this.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION.ID = "DSDBM_MPT_DMR_POST_EMERGENCY_ACTION";
            this.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION.LabelWidthFactor = 0.42;
            resources.ApplyResources(this.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION, "DSDBM_MPT_DMR_POST_EMERGENCY_ACTION");
            this.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION.Name = "DSDBM_MPT_DMR_POST_EMERGENCY_ACTION";
            this.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION.NavigatorStream = 1;
            //
            //_frameDialSequence
            //
            this._frameDialSequence.Controls.Add(this._userEmergencyAddress);
            this._frameDialSequence.Controls.Add(this.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE);
            resources.ApplyResources(this._frameDialSequence, "_frameDialSequence");
            this._frameDialSequence.Name = "_frameDialSequence";
            this._frameDialSequence.TabStop = false;
            //
            //_userEmergencyAddress
            //
            this._userEmergencyAddress.IdentUiid = "DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT";
            this._userEmergencyAddress.LabelWidthFactor = 0.57;
            resources.ApplyResources(this._userEmergencyAddress, "_userEmergencyAddress");
            this._userEmergencyAddress.Name = "_userEmergencyAddress";
            this._userEmergencyAddress.NavigatorStream = 1;
            this._userEmergencyAddress.PrefixUiid = "DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX";
            this._userEmergencyAddress.RawUiid = "DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS";
            //
            //DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE
            //
            this.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE.ID = "DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE";
            this.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE.LabelWidthFactor = 0.57;
            resources.ApplyResources(this.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE, "DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE");
            this.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE.Name = "DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE";
            this.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE.NavigatorStream = 1;
            this.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE.ReadOnly = false;
            //
            //fldPageNavigator1
            //
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
            //
            //DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED
            //
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.AllowDrop = true;
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED, "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED");
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.ID = "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED";
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.LabelWidthFactor = 0.7;
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.Name = "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED";
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.NavigatorStream = 1;
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.Value = 0;
            //
            //usrctlDmrFleetParameters
            //
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.TabControl1);
            this.Name = "usrctlDmrFleetParameters";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.fraSettings.ResumeLayout(false);
			this.fraFeatures.ResumeLayout(false);
			this.fraEmergencyandDespatch.ResumeLayout(false);
			this.fraParameters.ResumeLayout(false);
			this._frameSos.ResumeLayout(false);
			this.fraEmergency.ResumeLayout(false);
			this._emergencyCallsFrame.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this._pppFrame.ResumeLayout(false);
			this.fraDefaultCallTimeLimit.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this._postEmergencyFrame.ResumeLayout(false);
			this._frameDialSequence.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private fldFrame fraSettings;
        private fldTextField DSDBM_MPT_PTT_PRESET_CALL_STRING;
        private fldCheckboxField DSDBM_MPT_ECR_CALL_CLEAR;
        private fldTextField DSDBM_MPT_ECR_CALL_STRING;
		private fldFrame fraFeatures;
        private fldCheckboxField DSDBM_MPT_CALL_TIMER_COUNTUP;
        private fldCheckboxField DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP;
		private fldComboField DSDBM_MPT_DYNAMIC_REGROUP;
		private fldComboField DSDBM_MPT_BASIC_REGROUP;
		private fldFrame fraEmergencyandDespatch;
		private fldTextField DSDBM_MPT_PRIME_DESPATCHER_NUMBER;
		private fldFrame fraParameters;
		private fldTextField DSDBM_MPT_DATA_CALL_TIME_LIMIT;
		private fldFrame _frameSos;
		private fldCheckboxField DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS;
		private fldTextField DSDBM_MPT_SOS_NUM_RETRIES;
		private fldTextField DSDBM_MPT_SOS_RX_TIME;
		private fldTextField DSDBM_MPT_SOS_TX_TIME;
		private fldCheckboxField DSDBM_MPT_SOS_MUTE;
		private fldFrame fraEmergency;
        private fldTextField DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001;
        private fldFrame _emergencyCallsFrame;
		private fldTextField DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TabPage TabPage2;
        private fldComboField DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION;
        private fldFrame fraDefaultCallTimeLimit;
        private fldTextField DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT;
        private fldCheckboxField DSDBM_MPT_IGNORE_TSCLIM;
        private fldCheckboxField DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT;
        private fldCheckboxField DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP;
        internal fldTextField FldTextField1;
        private fldCheckboxField DSDBM_DMR_EMERGENCY_CALL_OVERRIDE;
        private fldPageNavigator fldPageNavigator1;
        private fldTextField DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS;
        private fldCheckboxField DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP;
        internal fldIdTrackerFieldLegacy DSDBM_EMERGENCY_WORKGROUP_NAME;
        private fldFrame _frameDialSequence;
        internal fldTextField DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE;
        private fldFrame _pppFrame;
        private fldTextField DSDBM_PPP_ALARM_DIAL_STRING;
        internal fldIdTrackerFieldLegacy DSDBM_EMERGENCY_ZONE_NAME;
        private fldFrame _postEmergencyFrame;
        internal fldComboField DSDBM_MPT_DMR_POST_EMERGENCY_ACTION;
        internal fldComboField DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE;
        private fldCheckboxField DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF;
        private fldCheckboxField DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT;
        private fldTextField DSDBM_MPT_SOS_CALL_TIME_LIMIT;
        private fldComboField DSDBM_DMR_EMERGENCY_CALL_TYPE;
        private fldComboField DSDBM_DMR_GROUP_AFFILIATION_TYPE;
        private MptDmrRawAddressField _userEmergencyAddress;
        private MptDmrRawAddressField _primeEmergencyAddress;
		private fldCheckboxField DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS;
		private fldCheckboxField DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION;
        private fldCheckboxField DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED;
        private fldCheckboxField DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED;
    }
}
