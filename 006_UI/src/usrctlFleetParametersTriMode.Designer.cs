using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Drawing;

namespace UI
{
	partial class usrctlFleetParametersTriMode : XPAUserControlBase
	{
		
		[DebuggerNonUserCode()]
		public usrctlFleetParametersTriMode()
		{
			InitializeComponent();
		}
		
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing) {
					if (components != null) {
						components.Dispose();
					}
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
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
		internal TabControl TabControl1;
		internal TabPage TabPage1;
		internal TableLayoutPanel TableLayoutPanel2;
		private fldFrame fraDefaultCallTimeLimit;
		private fldTextField DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT;
		private fldCheckboxField DSDBM_MPT_IGNORE_TSCLIM;
		private fldPageNavigator fldPageNavigator1;
		internal TabPage TabPage2;
		private fldFrame fldFrame1;
		private fldCheckboxField DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS;
		private fldTextField DSDBM_MPT_SOS_NUM_RETRIES;
		private fldTextField DSDBM_MPT_SOS_CALL_TIME_LIMIT;
		private fldTextField DSDBM_MPT_SOS_RX_TIME;
		private fldTextField DSDBM_MPT_SOS_TX_TIME;
		private fldCheckboxField DSDBM_MPT_SOS_MUTE;
		private fldFrame fraEmergency;
		private fldTextField DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT;
		private fldTextField DSDBM_MPT_EMERGENCY_DIAL_STRING;
		private fldTextField DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000;
		private fldTextField DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001;
		private fldFrame fraEmergencyCallOptions;
		private fldTextField DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT;
		private fldCheckboxField DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS;
		internal fldFrame fraLoneworker;
		internal fldTextField FldTextField1;
		internal fldFrame fraDuress;
		private fldTextField DSDBM_MPT_DURESS_DIAL_STRING;
		[DebuggerStepThrough()]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlFleetParametersTriMode));
			this.fraSettings = new fldFrame();
			this.TableLayoutPanel2 = new TableLayoutPanel();
			this.DSDBM_MPT_ECR_CALL_STRING = new fldTextField();
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING = new fldTextField();
			this.DSDBM_MPT_ECR_CALL_CLEAR = new fldCheckboxField();
			this.fraFeatures = new fldFrame();
			this.DSDBM_MPT_CALL_TIMER_COUNTUP = new fldCheckboxField();
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP = new fldCheckboxField();
			this.DSDBM_MPT_DYNAMIC_REGROUP = new fldComboField();
			this.DSDBM_MPT_BASIC_REGROUP = new fldComboField();
			this.fraEmergencyandDespatch = new fldFrame();
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER = new fldTextField();
			this.fraParameters = new fldFrame();
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT = new fldTextField();
			this.TabControl1 = new TabControl();
			this.TabPage1 = new TabPage();
			this.fraDefaultCallTimeLimit = new fldFrame();
			this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT = new fldTextField();
			this.DSDBM_MPT_IGNORE_TSCLIM = new fldCheckboxField();
			this.TabPage2 = new TabPage();
			this.fraLoneworker = new fldFrame();
			this.FldTextField1 = new fldTextField();
			this.fraEmergencyCallOptions = new fldFrame();
			this.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS = new fldCheckboxField();
			this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT = new fldTextField();
			this.fraDuress = new fldFrame();
			this.DSDBM_MPT_DURESS_DIAL_STRING = new fldTextField();
			this.fldFrame1 = new fldFrame();
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS = new fldCheckboxField();
			this.DSDBM_MPT_SOS_NUM_RETRIES = new fldTextField();
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT = new fldTextField();
			this.DSDBM_MPT_SOS_RX_TIME = new fldTextField();
			this.DSDBM_MPT_SOS_TX_TIME = new fldTextField();
			this.DSDBM_MPT_SOS_MUTE = new fldCheckboxField();
			this.fraEmergency = new fldFrame();
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT = new fldTextField();
			this.DSDBM_MPT_EMERGENCY_DIAL_STRING = new fldTextField();
			this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000 = new fldTextField();
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001 = new fldTextField();
			this.fldPageNavigator1 = new fldPageNavigator();
			this.fraSettings.SuspendLayout();
			this.TableLayoutPanel2.SuspendLayout();
			this.fraFeatures.SuspendLayout();
			this.fraEmergencyandDespatch.SuspendLayout();
			this.fraParameters.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.fraDefaultCallTimeLimit.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.fraLoneworker.SuspendLayout();
			this.fraEmergencyCallOptions.SuspendLayout();
			this.fraDuress.SuspendLayout();
			this.fldFrame1.SuspendLayout();
			this.fraEmergency.SuspendLayout();
			this.SuspendLayout();
			//fraSettings
			this.fraSettings.Controls.Add(this.TableLayoutPanel2);
			resources.ApplyResources(this.fraSettings, "fraSettings");
			this.fraSettings.Name = "fraSettings";
			this.fraSettings.TabStop = false;
			//TableLayoutPanel2
			resources.ApplyResources(this.TableLayoutPanel2, "TableLayoutPanel2");
			this.TableLayoutPanel2.Controls.Add(this.DSDBM_MPT_ECR_CALL_STRING, 0, 0);
			this.TableLayoutPanel2.Controls.Add(this.DSDBM_MPT_PTT_PRESET_CALL_STRING, 2, 0);
			this.TableLayoutPanel2.Controls.Add(this.DSDBM_MPT_ECR_CALL_CLEAR, 1, 0);
			this.TableLayoutPanel2.Name = "TableLayoutPanel2";
			//DSDBM_MPT_ECR_CALL_STRING
			this.DSDBM_MPT_ECR_CALL_STRING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ECR_CALL_STRING, "DSDBM_MPT_ECR_CALL_STRING");
			this.DSDBM_MPT_ECR_CALL_STRING.ID = "DSDBM_MPT_ECR_CALL_STRING";
			this.DSDBM_MPT_ECR_CALL_STRING.LabelWidthFactor = 0.5;
			this.DSDBM_MPT_ECR_CALL_STRING.Name = "DSDBM_MPT_ECR_CALL_STRING";
			this.DSDBM_MPT_ECR_CALL_STRING.NavigatorStream = 1;
			this.DSDBM_MPT_ECR_CALL_STRING.ReadOnly = false;
			//DSDBM_MPT_PTT_PRESET_CALL_STRING
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_PTT_PRESET_CALL_STRING, "DSDBM_MPT_PTT_PRESET_CALL_STRING");
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.ID = "DSDBM_MPT_PTT_PRESET_CALL_STRING";
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.LabelWidthFactor = 0.5;
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.Name = "DSDBM_MPT_PTT_PRESET_CALL_STRING";
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.NavigatorStream = 1;
			this.DSDBM_MPT_PTT_PRESET_CALL_STRING.ReadOnly = false;
			//DSDBM_MPT_ECR_CALL_CLEAR
			this.DSDBM_MPT_ECR_CALL_CLEAR.AllowDrop = true;
			this.DSDBM_MPT_ECR_CALL_CLEAR.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ECR_CALL_CLEAR, "DSDBM_MPT_ECR_CALL_CLEAR");
			this.DSDBM_MPT_ECR_CALL_CLEAR.ID = "DSDBM_MPT_ECR_CALL_CLEAR";
			this.DSDBM_MPT_ECR_CALL_CLEAR.LabelWidthFactor = 0.75;
			this.DSDBM_MPT_ECR_CALL_CLEAR.Name = "DSDBM_MPT_ECR_CALL_CLEAR";
			this.DSDBM_MPT_ECR_CALL_CLEAR.NavigatorStream = 1;
			this.DSDBM_MPT_ECR_CALL_CLEAR.Value = 0;
			//fraFeatures
			this.fraFeatures.Controls.Add(this.DSDBM_MPT_CALL_TIMER_COUNTUP);
			this.fraFeatures.Controls.Add(this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP);
			this.fraFeatures.Controls.Add(this.DSDBM_MPT_DYNAMIC_REGROUP);
			this.fraFeatures.Controls.Add(this.DSDBM_MPT_BASIC_REGROUP);
			resources.ApplyResources(this.fraFeatures, "fraFeatures");
			this.fraFeatures.Name = "fraFeatures";
			this.fraFeatures.TabStop = false;
			//DSDBM_MPT_CALL_TIMER_COUNTUP
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.AllowDrop = true;
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_CALL_TIMER_COUNTUP, "DSDBM_MPT_CALL_TIMER_COUNTUP");
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.ID = "DSDBM_MPT_CALL_TIMER_COUNTUP";
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.LabelWidthFactor = 0.68;
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.Name = "DSDBM_MPT_CALL_TIMER_COUNTUP";
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.NavigatorStream = 1;
			this.DSDBM_MPT_CALL_TIMER_COUNTUP.Value = 0;
			//DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.AllowDrop = true;
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP, "DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP");
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.ID = "DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP";
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.LabelWidthFactor = 0.68;
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.Name = "DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP";
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.NavigatorStream = 1;
			this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.Value = 0;
			//DSDBM_MPT_DYNAMIC_REGROUP
			this.DSDBM_MPT_DYNAMIC_REGROUP.AllowDrop = true;
			this.DSDBM_MPT_DYNAMIC_REGROUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DYNAMIC_REGROUP, "DSDBM_MPT_DYNAMIC_REGROUP");
			this.DSDBM_MPT_DYNAMIC_REGROUP.ID = "DSDBM_MPT_DYNAMIC_REGROUP";
			this.DSDBM_MPT_DYNAMIC_REGROUP.LabelWidthFactor = 0.68;
			this.DSDBM_MPT_DYNAMIC_REGROUP.Name = "DSDBM_MPT_DYNAMIC_REGROUP";
			this.DSDBM_MPT_DYNAMIC_REGROUP.NavigatorStream = 1;
			//DSDBM_MPT_BASIC_REGROUP
			this.DSDBM_MPT_BASIC_REGROUP.AllowDrop = true;
			this.DSDBM_MPT_BASIC_REGROUP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_BASIC_REGROUP, "DSDBM_MPT_BASIC_REGROUP");
			this.DSDBM_MPT_BASIC_REGROUP.ID = "DSDBM_MPT_BASIC_REGROUP";
			this.DSDBM_MPT_BASIC_REGROUP.LabelWidthFactor = 0.68;
			this.DSDBM_MPT_BASIC_REGROUP.Name = "DSDBM_MPT_BASIC_REGROUP";
			this.DSDBM_MPT_BASIC_REGROUP.NavigatorStream = 1;
			//fraEmergencyandDespatch
			this.fraEmergencyandDespatch.Controls.Add(this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER);
			resources.ApplyResources(this.fraEmergencyandDespatch, "fraEmergencyandDespatch");
			this.fraEmergencyandDespatch.Name = "fraEmergencyandDespatch";
			this.fraEmergencyandDespatch.TabStop = false;
			//DSDBM_MPT_PRIME_DESPATCHER_NUMBER
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER, "DSDBM_MPT_PRIME_DESPATCHER_NUMBER");
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.ID = "DSDBM_MPT_PRIME_DESPATCHER_NUMBER";
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.LabelWidthFactor = 0.68;
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.Name = "DSDBM_MPT_PRIME_DESPATCHER_NUMBER";
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.NavigatorStream = 1;
			this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.ReadOnly = false;
			//fraParameters
			this.fraParameters.Controls.Add(this.DSDBM_MPT_DATA_CALL_TIME_LIMIT);
			resources.ApplyResources(this.fraParameters, "fraParameters");
			this.fraParameters.Name = "fraParameters";
			this.fraParameters.TabStop = false;
			//DSDBM_MPT_DATA_CALL_TIME_LIMIT
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DATA_CALL_TIME_LIMIT, "DSDBM_MPT_DATA_CALL_TIME_LIMIT");
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.ID = "DSDBM_MPT_DATA_CALL_TIME_LIMIT";
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.Name = "DSDBM_MPT_DATA_CALL_TIME_LIMIT";
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.NavigatorStream = 1;
			this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.ReadOnly = false;
			//TabControl1
			resources.ApplyResources(this.TabControl1, "TabControl1");
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			//TabPage1
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.fraFeatures);
			this.TabPage1.Controls.Add(this.fraParameters);
			this.TabPage1.Controls.Add(this.fraEmergencyandDespatch);
			this.TabPage1.Controls.Add(this.fraDefaultCallTimeLimit);
			this.TabPage1.Controls.Add(this.fraSettings);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			//fraDefaultCallTimeLimit
			this.fraDefaultCallTimeLimit.Controls.Add(this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT);
			this.fraDefaultCallTimeLimit.Controls.Add(this.DSDBM_MPT_IGNORE_TSCLIM);
			resources.ApplyResources(this.fraDefaultCallTimeLimit, "fraDefaultCallTimeLimit");
			this.fraDefaultCallTimeLimit.Name = "fraDefaultCallTimeLimit";
			this.fraDefaultCallTimeLimit.TabStop = false;
			//DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT
			this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT, "DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT");
			this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.ID = "DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT";
			this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.Name = "DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT";
			this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.NavigatorStream = 1;
			this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.ReadOnly = false;
			//DSDBM_MPT_IGNORE_TSCLIM
			this.DSDBM_MPT_IGNORE_TSCLIM.AllowDrop = true;
			this.DSDBM_MPT_IGNORE_TSCLIM.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_IGNORE_TSCLIM, "DSDBM_MPT_IGNORE_TSCLIM");
			this.DSDBM_MPT_IGNORE_TSCLIM.ID = "DSDBM_MPT_IGNORE_TSCLIM";
			this.DSDBM_MPT_IGNORE_TSCLIM.LabelWidthFactor = 0.7;
			this.DSDBM_MPT_IGNORE_TSCLIM.Name = "DSDBM_MPT_IGNORE_TSCLIM";
			this.DSDBM_MPT_IGNORE_TSCLIM.NavigatorStream = 1;
			this.DSDBM_MPT_IGNORE_TSCLIM.Value = 0;
			//TabPage2
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this.fraLoneworker);
			this.TabPage2.Controls.Add(this.fraEmergencyCallOptions);
			this.TabPage2.Controls.Add(this.fraDuress);
			this.TabPage2.Controls.Add(this.fldFrame1);
			this.TabPage2.Controls.Add(this.fraEmergency);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			//fraLoneworker
			this.fraLoneworker.Controls.Add(this.FldTextField1);
			resources.ApplyResources(this.fraLoneworker, "fraLoneworker");
			this.fraLoneworker.Name = "fraLoneworker";
			this.fraLoneworker.TabStop = false;
			//FldTextField1
			this.FldTextField1.ID = "DSDBM_MPT_MANDOWN_DIAL_STRING";
			this.FldTextField1.LabelWidthFactor = 0.55;
			resources.ApplyResources(this.FldTextField1, "FldTextField1");
			this.FldTextField1.Name = "FldTextField1";
			this.FldTextField1.NavigatorStream = 1;
			this.FldTextField1.ReadOnly = false;
			//fraEmergencyCallOptions
			this.fraEmergencyCallOptions.Controls.Add(this.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS);
			this.fraEmergencyCallOptions.Controls.Add(this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT);
			resources.ApplyResources(this.fraEmergencyCallOptions, "fraEmergencyCallOptions");
			this.fraEmergencyCallOptions.Name = "fraEmergencyCallOptions";
			this.fraEmergencyCallOptions.TabStop = false;
			//DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS
			this.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS.ID = "DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS";
			this.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS.LabelWidthFactor = 0.78;
			resources.ApplyResources(this.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS, "DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS");
			this.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS.Name = "DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS";
			this.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS.NavigatorStream = 1;
			this.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS.Value = 0;
			//DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT
			this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT, "DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT");
			this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.ID = "DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT";
			this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.LabelWidthFactor = 0.78;
			this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.Name = "DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT";
			this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.NavigatorStream = 1;
			this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.ReadOnly = false;
			//fraDuress
			this.fraDuress.Controls.Add(this.DSDBM_MPT_DURESS_DIAL_STRING);
			resources.ApplyResources(this.fraDuress, "fraDuress");
			this.fraDuress.Name = "fraDuress";
			this.fraDuress.TabStop = false;
			//DSDBM_MPT_DURESS_DIAL_STRING
			this.DSDBM_MPT_DURESS_DIAL_STRING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DURESS_DIAL_STRING, "DSDBM_MPT_DURESS_DIAL_STRING");
			this.DSDBM_MPT_DURESS_DIAL_STRING.ID = "DSDBM_MPT_DURESS_DIAL_STRING";
			this.DSDBM_MPT_DURESS_DIAL_STRING.LabelWidthFactor = 0.55;
			this.DSDBM_MPT_DURESS_DIAL_STRING.Name = "DSDBM_MPT_DURESS_DIAL_STRING";
			this.DSDBM_MPT_DURESS_DIAL_STRING.NavigatorStream = 1;
			this.DSDBM_MPT_DURESS_DIAL_STRING.ReadOnly = false;
			//fldFrame1
			this.fldFrame1.Controls.Add(this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS);
			this.fldFrame1.Controls.Add(this.DSDBM_MPT_SOS_NUM_RETRIES);
			this.fldFrame1.Controls.Add(this.DSDBM_MPT_SOS_CALL_TIME_LIMIT);
			this.fldFrame1.Controls.Add(this.DSDBM_MPT_SOS_RX_TIME);
			this.fldFrame1.Controls.Add(this.DSDBM_MPT_SOS_TX_TIME);
			this.fldFrame1.Controls.Add(this.DSDBM_MPT_SOS_MUTE);
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			//DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.AllowDrop = true;
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS, "DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS");
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.ID = "DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS";
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.LabelWidthFactor = 0.78;
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.Name = "DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS";
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.NavigatorStream = 1;
			this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.Value = 0;
			//DSDBM_MPT_SOS_NUM_RETRIES
			this.DSDBM_MPT_SOS_NUM_RETRIES.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_SOS_NUM_RETRIES, "DSDBM_MPT_SOS_NUM_RETRIES");
			this.DSDBM_MPT_SOS_NUM_RETRIES.ID = "DSDBM_MPT_SOS_NUM_RETRIES";
			this.DSDBM_MPT_SOS_NUM_RETRIES.LabelWidthFactor = 0.78;
			this.DSDBM_MPT_SOS_NUM_RETRIES.Name = "DSDBM_MPT_SOS_NUM_RETRIES";
			this.DSDBM_MPT_SOS_NUM_RETRIES.NavigatorStream = 1;
			this.DSDBM_MPT_SOS_NUM_RETRIES.ReadOnly = false;
			//DSDBM_MPT_SOS_CALL_TIME_LIMIT
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_SOS_CALL_TIME_LIMIT, "DSDBM_MPT_SOS_CALL_TIME_LIMIT");
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.ID = "DSDBM_MPT_SOS_CALL_TIME_LIMIT";
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.LabelWidthFactor = 0.78;
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.Name = "DSDBM_MPT_SOS_CALL_TIME_LIMIT";
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.NavigatorStream = 1;
			this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.ReadOnly = false;
			//DSDBM_MPT_SOS_RX_TIME
			this.DSDBM_MPT_SOS_RX_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_SOS_RX_TIME, "DSDBM_MPT_SOS_RX_TIME");
			this.DSDBM_MPT_SOS_RX_TIME.ID = "DSDBM_MPT_SOS_RX_TIME";
			this.DSDBM_MPT_SOS_RX_TIME.LabelWidthFactor = 0.78;
			this.DSDBM_MPT_SOS_RX_TIME.Name = "DSDBM_MPT_SOS_RX_TIME";
			this.DSDBM_MPT_SOS_RX_TIME.NavigatorStream = 1;
			this.DSDBM_MPT_SOS_RX_TIME.ReadOnly = false;
			//DSDBM_MPT_SOS_TX_TIME
			this.DSDBM_MPT_SOS_TX_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_SOS_TX_TIME, "DSDBM_MPT_SOS_TX_TIME");
			this.DSDBM_MPT_SOS_TX_TIME.ID = "DSDBM_MPT_SOS_TX_TIME";
			this.DSDBM_MPT_SOS_TX_TIME.LabelWidthFactor = 0.78;
			this.DSDBM_MPT_SOS_TX_TIME.Name = "DSDBM_MPT_SOS_TX_TIME";
			this.DSDBM_MPT_SOS_TX_TIME.NavigatorStream = 1;
			this.DSDBM_MPT_SOS_TX_TIME.ReadOnly = false;
			//DSDBM_MPT_SOS_MUTE
			this.DSDBM_MPT_SOS_MUTE.AllowDrop = true;
			this.DSDBM_MPT_SOS_MUTE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_SOS_MUTE, "DSDBM_MPT_SOS_MUTE");
			this.DSDBM_MPT_SOS_MUTE.ID = "DSDBM_MPT_SOS_MUTE";
			this.DSDBM_MPT_SOS_MUTE.LabelWidthFactor = 0.78;
			this.DSDBM_MPT_SOS_MUTE.Name = "DSDBM_MPT_SOS_MUTE";
			this.DSDBM_MPT_SOS_MUTE.NavigatorStream = 1;
			this.DSDBM_MPT_SOS_MUTE.Value = 0;
			//fraEmergency
			this.fraEmergency.Controls.Add(this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT);
			this.fraEmergency.Controls.Add(this.DSDBM_MPT_EMERGENCY_DIAL_STRING);
			this.fraEmergency.Controls.Add(this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000);
			this.fraEmergency.Controls.Add(this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001);
			resources.ApplyResources(this.fraEmergency, "fraEmergency");
			this.fraEmergency.Name = "fraEmergency";
			this.fraEmergency.TabStop = false;
			//DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT, "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT");
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.ID = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT";
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.LabelWidthFactor = 0.55;
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.Name = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT";
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.NavigatorStream = 1;
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.ReadOnly = false;
			//DSDBM_MPT_EMERGENCY_DIAL_STRING
			this.DSDBM_MPT_EMERGENCY_DIAL_STRING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_EMERGENCY_DIAL_STRING, "DSDBM_MPT_EMERGENCY_DIAL_STRING");
			this.DSDBM_MPT_EMERGENCY_DIAL_STRING.ID = "DSDBM_MPT_EMERGENCY_DIAL_STRING";
			this.DSDBM_MPT_EMERGENCY_DIAL_STRING.LabelWidthFactor = 0.55;
			this.DSDBM_MPT_EMERGENCY_DIAL_STRING.Name = "DSDBM_MPT_EMERGENCY_DIAL_STRING";
			this.DSDBM_MPT_EMERGENCY_DIAL_STRING.NavigatorStream = 1;
			this.DSDBM_MPT_EMERGENCY_DIAL_STRING.ReadOnly = false;
			//DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000
			this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000, "DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000");
			this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.ID = "DSDBM_MPT_PRIME_EMERGENCY_PREFIX";
			this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.LabelWidthFactor = 0.55;
			this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.Name = "DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000";
			this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.NavigatorStream = 1;
			this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.ReadOnly = false;
			//DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001
			resources.ApplyResources(this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001, "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001");
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.ID = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM";
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.LabelWidthFactor = 0.55;
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.Name = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001";
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.NavigatorStream = 1;
			this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.ReadOnly = false;
			//fldPageNavigator1
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
			this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
			this.fldPageNavigator1.ButtonAdd = false;
			this.fldPageNavigator1.ButtonDelete = false;
			this.fldPageNavigator1.ButtonRepeat = false;
			this.fldPageNavigator1.Cursor = Cursors.Default;
			this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
			//usrctlFleetParametersTriMode
			this.Controls.Add(this.fldPageNavigator1);
			this.Controls.Add(this.TabControl1);
			this.Name = "usrctlFleetParametersTriMode";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TabControl1, 0);
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.fraSettings.ResumeLayout(false);
			this.TableLayoutPanel2.ResumeLayout(false);
			this.fraFeatures.ResumeLayout(false);
			this.fraEmergencyandDespatch.ResumeLayout(false);
			this.fraParameters.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.fraDefaultCallTimeLimit.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.fraLoneworker.ResumeLayout(false);
			this.fraEmergencyCallOptions.ResumeLayout(false);
			this.fraDuress.ResumeLayout(false);
			this.fldFrame1.ResumeLayout(false);
			this.fraEmergency.ResumeLayout(false);
			this.fraEmergency.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
