namespace UI
{
	internal class usrctlEmergencyTriMode : XPAUserControlBase
	{
		#region "Windows Form Designer generated code "

		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlEmergencyTriMode() : base()
		{
			InitializeComponent();
		}

		//usrctlEmergencyTriMode overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing) {
					if ((components != null)) {
						components.Dispose();
					}
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlEmergencyTriMode));
			this.fldCPNav = new UI.fldPageNavigator();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.fraLoneworker = new UI.fldFrame();
			this.DSDBM_LONEWORKER_DIAL_STRING = new UI.fldTextField();
			this.fraDuress = new UI.fldFrame();
			this.DSDBM_DURESS_DIAL_STRING = new UI.fldTextField();
			this.fldFrame2 = new UI.fldFrame();
			this.fldchkStealthtoggleCycling = new UI.fldComboField();
			this.StealthFalsePowerdown = new UI.fldCheckboxField();
			this.fldFrame1 = new UI.fldFrame();
			this.DSDBM_USER_EMERGENCY_DIAL_SEQUENCE = new UI.fldTextField();
			this.DSDBM_EMERGENCY_DIAL_STRING = new UI.fldTextField();
			this.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS = new UI.fldCheckboxField();
			this.DSDBM_53_CHANNEL_NUMBER = new UI.fldIdTrackerField();
			this.DSDBM_53_ZONE_ID = new UI.fldIdTrackerField();
			this.EmChannelType = new UI.fldComboField();
			this.EmergencyEnabled = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED = new UI.fldCheckboxField();
			this.EmTxOnHighPower = new UI.fldCheckboxField();
			this.fldFrame3 = new UI.fldFrame();
			this.EmCalloutRepeatInterval = new UI.fldTextField();
			this.EmCalloutNumber = new UI.fldTextField();
			this.EmCalloutType = new UI.fldComboField();
			this.fldFrame4 = new UI.fldFrame();
			this.DSDBM_APCO_EMERG_IMPOLITE = new UI.fldCheckboxField();
			this.fldFrame5 = new UI.fldFrame();
			this.CovertMicFitted_t9k = new UI.fldComboField();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.fraOptions = new UI.fldFrame();
			this.EmCyclingAlertTone = new UI.fldCheckboxField();
			this.EmCyTxEndToneDuration = new UI.fldTextField();
			this.EmCyTxBeginToneDuration = new UI.fldTextField();
			this.EmCyTxEndToneFreq = new UI.fldTextField();
			this.EmCyTxBeginToneFreq = new UI.fldTextField();
			this.fraEmergencyCycling = new UI.fldFrame();
			this.DSDBM_LONEWORKER_CYCLING_ENABLED = new UI.fldCheckboxField();
			this.DSDBM_DURESS_CYCLING_ENABLED = new UI.fldCheckboxField();
			this.DSDBM_EMERGENCY_CYCLING_ENABLED = new UI.fldCheckboxField();
			this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT = new UI.fldCheckboxField();
			this.EmCyclingANI = new UI.fldCheckboxField();
			this.EmCyclingTxTime = new UI.fldTextField();
			this.EmCyclingRxTime = new UI.fldTextField();
			this.EmCyclingNumber = new UI.fldTextField();
			this.EmCyclingType = new UI.fldComboField();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.FldFrame6 = new UI.fldFrame();
			this.DSDBM_EMERG_POST_EMERG_ACTION = new UI.fldComboField();
			this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT = new UI.fldCheckboxField();
			this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL = new UI.fldCheckboxField();
			this.DSDBM_EMERG_POST_EMERG_TIMEOUT = new UI.fldTextField();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.fraLoneworker.SuspendLayout();
			this.fraDuress.SuspendLayout();
			this.fldFrame2.SuspendLayout();
			this.fldFrame1.SuspendLayout();
			this.fldFrame3.SuspendLayout();
			this.fldFrame4.SuspendLayout();
			this.fldFrame5.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.fraOptions.SuspendLayout();
			this.fraEmergencyCycling.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.FldFrame6.SuspendLayout();
			this.SuspendLayout();
			// 
			// fldCPNav
			// 
			resources.ApplyResources(this.fldCPNav, "fldCPNav");
			this.fldCPNav.BackColor = System.Drawing.SystemColors.Control;
			this.fldCPNav.ButtonAdd = false;
			this.fldCPNav.ButtonDelete = false;
			this.fldCPNav.ButtonRepeat = false;
			this.fldCPNav.Cursor = System.Windows.Forms.Cursors.Default;
			this.fldCPNav.GridID = "Network";
			this.fldCPNav.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
			this.fldCPNav.Name = "fldCPNav";
			this.fldCPNav.NavigatorStream = ((short)(1));
			this.fldCPNav.PositionStorageUIID = "CurrentNetworkNr";
			// 
			// TabControl1
			// 
			resources.ApplyResources(this.TabControl1, "TabControl1");
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.fraLoneworker);
			this.TabPage1.Controls.Add(this.fraDuress);
			this.TabPage1.Controls.Add(this.fldFrame2);
			this.TabPage1.Controls.Add(this.fldFrame1);
			this.TabPage1.Controls.Add(this.fldFrame3);
			this.TabPage1.Controls.Add(this.fldFrame4);
			this.TabPage1.Controls.Add(this.fldFrame5);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// fraLoneworker
			// 
			this.fraLoneworker.Controls.Add(this.DSDBM_LONEWORKER_DIAL_STRING);
			resources.ApplyResources(this.fraLoneworker, "fraLoneworker");
			this.fraLoneworker.Name = "fraLoneworker";
			this.fraLoneworker.TabStop = false;
			// 
			// DSDBM_LONEWORKER_DIAL_STRING
			// 
			this.DSDBM_LONEWORKER_DIAL_STRING.ID = "DSDBM_LONEWORKER_DIAL_STRING";
			this.DSDBM_LONEWORKER_DIAL_STRING.LabelWidthFactor = 0.55;
			resources.ApplyResources(this.DSDBM_LONEWORKER_DIAL_STRING, "DSDBM_LONEWORKER_DIAL_STRING");
			this.DSDBM_LONEWORKER_DIAL_STRING.Name = "DSDBM_LONEWORKER_DIAL_STRING";
			this.DSDBM_LONEWORKER_DIAL_STRING.NavigatorStream = ((short)(1));
			this.DSDBM_LONEWORKER_DIAL_STRING.ReadOnly = false;
			// 
			// fraDuress
			// 
			this.fraDuress.Controls.Add(this.DSDBM_DURESS_DIAL_STRING);
			resources.ApplyResources(this.fraDuress, "fraDuress");
			this.fraDuress.Name = "fraDuress";
			this.fraDuress.TabStop = false;
			// 
			// DSDBM_DURESS_DIAL_STRING
			// 
			this.DSDBM_DURESS_DIAL_STRING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DURESS_DIAL_STRING, "DSDBM_DURESS_DIAL_STRING");
			this.DSDBM_DURESS_DIAL_STRING.ID = "DSDBM_DURESS_DIAL_STRING";
			this.DSDBM_DURESS_DIAL_STRING.LabelWidthFactor = 0.55;
			this.DSDBM_DURESS_DIAL_STRING.Name = "DSDBM_DURESS_DIAL_STRING";
			this.DSDBM_DURESS_DIAL_STRING.NavigatorStream = ((short)(1));
			this.DSDBM_DURESS_DIAL_STRING.ReadOnly = false;
			// 
			// fldFrame2
			// 
			this.fldFrame2.Controls.Add(this.fldchkStealthtoggleCycling);
			this.fldFrame2.Controls.Add(this.StealthFalsePowerdown);
			resources.ApplyResources(this.fldFrame2, "fldFrame2");
			this.fldFrame2.Name = "fldFrame2";
			this.fldFrame2.TabStop = false;
			// 
			// fldchkStealthtoggleCycling
			// 
			this.fldchkStealthtoggleCycling.AllowDrop = true;
			this.fldchkStealthtoggleCycling.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldchkStealthtoggleCycling, "fldchkStealthtoggleCycling");
			this.fldchkStealthtoggleCycling.ID = "StealthtoggleCycling";
			this.fldchkStealthtoggleCycling.LabelWidthFactor = 0.45;
			this.fldchkStealthtoggleCycling.Name = "fldchkStealthtoggleCycling";
			this.fldchkStealthtoggleCycling.NavigatorStream = ((short)(1));
			// 
			// StealthFalsePowerdown
			// 
			this.StealthFalsePowerdown.AllowDrop = true;
			this.StealthFalsePowerdown.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.StealthFalsePowerdown, "StealthFalsePowerdown");
			this.StealthFalsePowerdown.ID = "StealthFalsePowerdown";
			this.StealthFalsePowerdown.LabelWidthFactor = 0.45;
			this.StealthFalsePowerdown.Name = "StealthFalsePowerdown";
			this.StealthFalsePowerdown.NavigatorStream = ((short)(1));
			this.StealthFalsePowerdown.Value = 0;
			// 
			// fldFrame1
			// 
			this.fldFrame1.Controls.Add(this.DSDBM_USER_EMERGENCY_DIAL_SEQUENCE);
			this.fldFrame1.Controls.Add(this.DSDBM_EMERGENCY_DIAL_STRING);
			this.fldFrame1.Controls.Add(this.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS);
			this.fldFrame1.Controls.Add(this.DSDBM_53_CHANNEL_NUMBER);
			this.fldFrame1.Controls.Add(this.DSDBM_53_ZONE_ID);
			this.fldFrame1.Controls.Add(this.EmChannelType);
			this.fldFrame1.Controls.Add(this.EmergencyEnabled);
			this.fldFrame1.Controls.Add(this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED);
			this.fldFrame1.Controls.Add(this.EmTxOnHighPower);
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			// 
			// DSDBM_USER_EMERGENCY_DIAL_SEQUENCE
			// 
			this.DSDBM_USER_EMERGENCY_DIAL_SEQUENCE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_USER_EMERGENCY_DIAL_SEQUENCE, "DSDBM_USER_EMERGENCY_DIAL_SEQUENCE");
			this.DSDBM_USER_EMERGENCY_DIAL_SEQUENCE.ID = "DSDBM_USER_EMERGENCY_DIAL_SEQUENCE";
			this.DSDBM_USER_EMERGENCY_DIAL_SEQUENCE.LabelWidthFactor = 0.55;
			this.DSDBM_USER_EMERGENCY_DIAL_SEQUENCE.Name = "DSDBM_USER_EMERGENCY_DIAL_SEQUENCE";
			this.DSDBM_USER_EMERGENCY_DIAL_SEQUENCE.NavigatorStream = ((short)(1));
			this.DSDBM_USER_EMERGENCY_DIAL_SEQUENCE.ReadOnly = false;
			// 
			// DSDBM_EMERGENCY_DIAL_STRING
			// 
			this.DSDBM_EMERGENCY_DIAL_STRING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EMERGENCY_DIAL_STRING, "DSDBM_EMERGENCY_DIAL_STRING");
			this.DSDBM_EMERGENCY_DIAL_STRING.ID = "DSDBM_EMERGENCY_DIAL_STRING";
			this.DSDBM_EMERGENCY_DIAL_STRING.LabelWidthFactor = 0.55;
			this.DSDBM_EMERGENCY_DIAL_STRING.Name = "DSDBM_EMERGENCY_DIAL_STRING";
			this.DSDBM_EMERGENCY_DIAL_STRING.NavigatorStream = ((short)(1));
			this.DSDBM_EMERGENCY_DIAL_STRING.ReadOnly = false;
			// 
			// DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS
			// 
			this.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS.AllowDrop = true;
			this.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS, "DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS");
			this.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS.ID = "DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS";
			this.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS.LabelWidthFactor = 0.7;
			this.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS.Name = "DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS";
			this.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS.NavigatorStream = ((short)(1));
			this.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS.Value = 0;
			// 
			// DSDBM_53_CHANNEL_NUMBER
			// 
			this.DSDBM_53_CHANNEL_NUMBER.ID = "DSDBM_53_CHANNEL_NUMBER";
			this.DSDBM_53_CHANNEL_NUMBER.LabelWidthFactor = 0.55;
			resources.ApplyResources(this.DSDBM_53_CHANNEL_NUMBER, "DSDBM_53_CHANNEL_NUMBER");
			this.DSDBM_53_CHANNEL_NUMBER.Name = "DSDBM_53_CHANNEL_NUMBER";
			this.DSDBM_53_CHANNEL_NUMBER.NavigatorStream = ((short)(1));
			// 
			// DSDBM_53_ZONE_ID
			// 
			this.DSDBM_53_ZONE_ID.ID = "DSDBM_53_ZONE_ID";
			this.DSDBM_53_ZONE_ID.LabelWidthFactor = 0.55;
			resources.ApplyResources(this.DSDBM_53_ZONE_ID, "DSDBM_53_ZONE_ID");
			this.DSDBM_53_ZONE_ID.Name = "DSDBM_53_ZONE_ID";
			this.DSDBM_53_ZONE_ID.NavigatorStream = ((short)(1));
			// 
			// EmChannelType
			// 
			this.EmChannelType.AllowDrop = true;
			this.EmChannelType.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmChannelType, "EmChannelType");
			this.EmChannelType.ID = "EmChannelType";
			this.EmChannelType.LabelWidthFactor = 0.55;
			this.EmChannelType.Name = "EmChannelType";
			this.EmChannelType.NavigatorStream = ((short)(1));
			// 
			// EmergencyEnabled
			// 
			this.EmergencyEnabled.AllowDrop = true;
			this.EmergencyEnabled.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmergencyEnabled, "EmergencyEnabled");
			this.EmergencyEnabled.ID = "EmergencyEnabled";
			this.EmergencyEnabled.LabelWidthFactor = 0.7;
			this.EmergencyEnabled.Name = "EmergencyEnabled";
			this.EmergencyEnabled.NavigatorStream = ((short)(1));
			this.EmergencyEnabled.Value = 0;
			// 
			// DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED
			// 
			this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.AllowDrop = true;
			this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED, "DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED");
			this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.ID = "DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED";
			this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.LabelWidthFactor = 0.7;
			this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.Name = "DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED";
			this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.NavigatorStream = ((short)(1));
			this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.Value = 0;
			// 
			// EmTxOnHighPower
			// 
			this.EmTxOnHighPower.AllowDrop = true;
			this.EmTxOnHighPower.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmTxOnHighPower, "EmTxOnHighPower");
			this.EmTxOnHighPower.ID = "EmTxOnHighPower";
			this.EmTxOnHighPower.LabelWidthFactor = 0.55;
			this.EmTxOnHighPower.Name = "EmTxOnHighPower";
			this.EmTxOnHighPower.NavigatorStream = ((short)(1));
			this.EmTxOnHighPower.Value = 0;
			// 
			// fldFrame3
			// 
			this.fldFrame3.Controls.Add(this.EmCalloutRepeatInterval);
			this.fldFrame3.Controls.Add(this.EmCalloutNumber);
			this.fldFrame3.Controls.Add(this.EmCalloutType);
			resources.ApplyResources(this.fldFrame3, "fldFrame3");
			this.fldFrame3.Name = "fldFrame3";
			this.fldFrame3.TabStop = false;
			// 
			// EmCalloutRepeatInterval
			// 
			this.EmCalloutRepeatInterval.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCalloutRepeatInterval, "EmCalloutRepeatInterval");
			this.EmCalloutRepeatInterval.ID = "EmCalloutRepeatInterval";
			this.EmCalloutRepeatInterval.LabelWidthFactor = 0.65;
			this.EmCalloutRepeatInterval.Name = "EmCalloutRepeatInterval";
			this.EmCalloutRepeatInterval.NavigatorStream = ((short)(1));
			this.EmCalloutRepeatInterval.ReadOnly = false;
			// 
			// EmCalloutNumber
			// 
			this.EmCalloutNumber.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCalloutNumber, "EmCalloutNumber");
			this.EmCalloutNumber.ID = "EmCalloutNumber";
			this.EmCalloutNumber.LabelWidthFactor = 0.65;
			this.EmCalloutNumber.Name = "EmCalloutNumber";
			this.EmCalloutNumber.NavigatorStream = ((short)(1));
			this.EmCalloutNumber.ReadOnly = false;
			// 
			// EmCalloutType
			// 
			this.EmCalloutType.AllowDrop = true;
			this.EmCalloutType.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCalloutType, "EmCalloutType");
			this.EmCalloutType.ID = "EmCalloutType";
			this.EmCalloutType.LabelWidthFactor = 0.65;
			this.EmCalloutType.Name = "EmCalloutType";
			this.EmCalloutType.NavigatorStream = ((short)(1));
			// 
			// fldFrame4
			// 
			this.fldFrame4.Controls.Add(this.DSDBM_APCO_EMERG_IMPOLITE);
			resources.ApplyResources(this.fldFrame4, "fldFrame4");
			this.fldFrame4.Name = "fldFrame4";
			this.fldFrame4.TabStop = false;
			// 
			// DSDBM_APCO_EMERG_IMPOLITE
			// 
			this.DSDBM_APCO_EMERG_IMPOLITE.AllowDrop = true;
			this.DSDBM_APCO_EMERG_IMPOLITE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_EMERG_IMPOLITE, "DSDBM_APCO_EMERG_IMPOLITE");
			this.DSDBM_APCO_EMERG_IMPOLITE.ID = "DSDBM_APCO_EMERG_IMPOLITE";
			this.DSDBM_APCO_EMERG_IMPOLITE.LabelWidthFactor = 0.65;
			this.DSDBM_APCO_EMERG_IMPOLITE.Name = "DSDBM_APCO_EMERG_IMPOLITE";
			this.DSDBM_APCO_EMERG_IMPOLITE.NavigatorStream = ((short)(1));
			this.DSDBM_APCO_EMERG_IMPOLITE.Value = 0;
			// 
			// fldFrame5
			// 
			this.fldFrame5.Controls.Add(this.CovertMicFitted_t9k);
			resources.ApplyResources(this.fldFrame5, "fldFrame5");
			this.fldFrame5.Name = "fldFrame5";
			this.fldFrame5.TabStop = false;
			// 
			// CovertMicFitted_t9k
			// 
			this.CovertMicFitted_t9k.AllowDrop = true;
			this.CovertMicFitted_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.CovertMicFitted_t9k, "CovertMicFitted_t9k");
			this.CovertMicFitted_t9k.ID = "CovertMicFitted_t9k";
			this.CovertMicFitted_t9k.LabelWidthFactor = 0.45;
			this.CovertMicFitted_t9k.Name = "CovertMicFitted_t9k";
			this.CovertMicFitted_t9k.NavigatorStream = ((short)(0));
			// 
			// TabPage2
			// 
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this.fraOptions);
			this.TabPage2.Controls.Add(this.fraEmergencyCycling);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			// 
			// fraOptions
			// 
			this.fraOptions.Controls.Add(this.EmCyclingAlertTone);
			this.fraOptions.Controls.Add(this.EmCyTxEndToneDuration);
			this.fraOptions.Controls.Add(this.EmCyTxBeginToneDuration);
			this.fraOptions.Controls.Add(this.EmCyTxEndToneFreq);
			this.fraOptions.Controls.Add(this.EmCyTxBeginToneFreq);
			resources.ApplyResources(this.fraOptions, "fraOptions");
			this.fraOptions.Name = "fraOptions";
			this.fraOptions.TabStop = false;
			// 
			// EmCyclingAlertTone
			// 
			this.EmCyclingAlertTone.AllowDrop = true;
			this.EmCyclingAlertTone.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCyclingAlertTone, "EmCyclingAlertTone");
			this.EmCyclingAlertTone.ID = "EmCyclingAlertTone";
			this.EmCyclingAlertTone.LabelWidthFactor = 0.7;
			this.EmCyclingAlertTone.Name = "EmCyclingAlertTone";
			this.EmCyclingAlertTone.NavigatorStream = ((short)(1));
			this.EmCyclingAlertTone.Value = 0;
			// 
			// EmCyTxEndToneDuration
			// 
			this.EmCyTxEndToneDuration.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCyTxEndToneDuration, "EmCyTxEndToneDuration");
			this.EmCyTxEndToneDuration.ID = "EmCyTxEndToneDuration";
			this.EmCyTxEndToneDuration.LabelWidthFactor = 0.7;
			this.EmCyTxEndToneDuration.Name = "EmCyTxEndToneDuration";
			this.EmCyTxEndToneDuration.NavigatorStream = ((short)(1));
			this.EmCyTxEndToneDuration.ReadOnly = false;
			// 
			// EmCyTxBeginToneDuration
			// 
			this.EmCyTxBeginToneDuration.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCyTxBeginToneDuration, "EmCyTxBeginToneDuration");
			this.EmCyTxBeginToneDuration.ID = "EmCyTxBeginToneDuration";
			this.EmCyTxBeginToneDuration.LabelWidthFactor = 0.7;
			this.EmCyTxBeginToneDuration.Name = "EmCyTxBeginToneDuration";
			this.EmCyTxBeginToneDuration.NavigatorStream = ((short)(1));
			this.EmCyTxBeginToneDuration.ReadOnly = false;
			// 
			// EmCyTxEndToneFreq
			// 
			this.EmCyTxEndToneFreq.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCyTxEndToneFreq, "EmCyTxEndToneFreq");
			this.EmCyTxEndToneFreq.ID = "EmCyTxEndToneFreq";
			this.EmCyTxEndToneFreq.LabelWidthFactor = 0.7;
			this.EmCyTxEndToneFreq.Name = "EmCyTxEndToneFreq";
			this.EmCyTxEndToneFreq.NavigatorStream = ((short)(1));
			this.EmCyTxEndToneFreq.ReadOnly = false;
			// 
			// EmCyTxBeginToneFreq
			// 
			this.EmCyTxBeginToneFreq.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCyTxBeginToneFreq, "EmCyTxBeginToneFreq");
			this.EmCyTxBeginToneFreq.ID = "EmCyTxBeginToneFreq";
			this.EmCyTxBeginToneFreq.LabelWidthFactor = 0.7;
			this.EmCyTxBeginToneFreq.Name = "EmCyTxBeginToneFreq";
			this.EmCyTxBeginToneFreq.NavigatorStream = ((short)(1));
			this.EmCyTxBeginToneFreq.ReadOnly = false;
			// 
			// fraEmergencyCycling
			// 
			this.fraEmergencyCycling.Controls.Add(this.DSDBM_LONEWORKER_CYCLING_ENABLED);
			this.fraEmergencyCycling.Controls.Add(this.DSDBM_DURESS_CYCLING_ENABLED);
			this.fraEmergencyCycling.Controls.Add(this.DSDBM_EMERGENCY_CYCLING_ENABLED);
			this.fraEmergencyCycling.Controls.Add(this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT);
			this.fraEmergencyCycling.Controls.Add(this.EmCyclingANI);
			this.fraEmergencyCycling.Controls.Add(this.EmCyclingTxTime);
			this.fraEmergencyCycling.Controls.Add(this.EmCyclingRxTime);
			this.fraEmergencyCycling.Controls.Add(this.EmCyclingNumber);
			this.fraEmergencyCycling.Controls.Add(this.EmCyclingType);
			resources.ApplyResources(this.fraEmergencyCycling, "fraEmergencyCycling");
			this.fraEmergencyCycling.Name = "fraEmergencyCycling";
			this.fraEmergencyCycling.TabStop = false;
			// 
			// DSDBM_LONEWORKER_CYCLING_ENABLED
			// 
			this.DSDBM_LONEWORKER_CYCLING_ENABLED.AllowDrop = true;
			this.DSDBM_LONEWORKER_CYCLING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_LONEWORKER_CYCLING_ENABLED, "DSDBM_LONEWORKER_CYCLING_ENABLED");
			this.DSDBM_LONEWORKER_CYCLING_ENABLED.ID = "DSDBM_LONEWORKER_CYCLING_ENABLED";
			this.DSDBM_LONEWORKER_CYCLING_ENABLED.LabelWidthFactor = 0.65;
			this.DSDBM_LONEWORKER_CYCLING_ENABLED.Name = "DSDBM_LONEWORKER_CYCLING_ENABLED";
			this.DSDBM_LONEWORKER_CYCLING_ENABLED.NavigatorStream = ((short)(1));
			this.DSDBM_LONEWORKER_CYCLING_ENABLED.Value = 0;
			// 
			// DSDBM_DURESS_CYCLING_ENABLED
			// 
			this.DSDBM_DURESS_CYCLING_ENABLED.AllowDrop = true;
			this.DSDBM_DURESS_CYCLING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DURESS_CYCLING_ENABLED, "DSDBM_DURESS_CYCLING_ENABLED");
			this.DSDBM_DURESS_CYCLING_ENABLED.ID = "DSDBM_DURESS_CYCLING_ENABLED";
			this.DSDBM_DURESS_CYCLING_ENABLED.LabelWidthFactor = 0.65;
			this.DSDBM_DURESS_CYCLING_ENABLED.Name = "DSDBM_DURESS_CYCLING_ENABLED";
			this.DSDBM_DURESS_CYCLING_ENABLED.NavigatorStream = ((short)(1));
			this.DSDBM_DURESS_CYCLING_ENABLED.Value = 0;
			// 
			// DSDBM_EMERGENCY_CYCLING_ENABLED
			// 
			this.DSDBM_EMERGENCY_CYCLING_ENABLED.AllowDrop = true;
			this.DSDBM_EMERGENCY_CYCLING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EMERGENCY_CYCLING_ENABLED, "DSDBM_EMERGENCY_CYCLING_ENABLED");
			this.DSDBM_EMERGENCY_CYCLING_ENABLED.ID = "DSDBM_EMERGENCY_CYCLING_ENABLED";
			this.DSDBM_EMERGENCY_CYCLING_ENABLED.LabelWidthFactor = 0.65;
			this.DSDBM_EMERGENCY_CYCLING_ENABLED.Name = "DSDBM_EMERGENCY_CYCLING_ENABLED";
			this.DSDBM_EMERGENCY_CYCLING_ENABLED.NavigatorStream = ((short)(1));
			this.DSDBM_EMERGENCY_CYCLING_ENABLED.Value = 0;
			// 
			// DSDBM_EMERG_CYCLING_CANCEL_ON_PTT
			// 
			this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.AllowDrop = true;
			this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT, "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT");
			this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.ID = "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT";
			this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.LabelWidthFactor = 0.65;
			this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.Name = "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT";
			this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.NavigatorStream = ((short)(1));
			this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.Value = 0;
			// 
			// EmCyclingANI
			// 
			this.EmCyclingANI.AllowDrop = true;
			this.EmCyclingANI.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCyclingANI, "EmCyclingANI");
			this.EmCyclingANI.ID = "EmCyclingANI";
			this.EmCyclingANI.LabelWidthFactor = 0.65;
			this.EmCyclingANI.Name = "EmCyclingANI";
			this.EmCyclingANI.NavigatorStream = ((short)(1));
			this.EmCyclingANI.Value = 0;
			// 
			// EmCyclingTxTime
			// 
			this.EmCyclingTxTime.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCyclingTxTime, "EmCyclingTxTime");
			this.EmCyclingTxTime.ID = "EmCyclingTxTime";
			this.EmCyclingTxTime.LabelWidthFactor = 0.65;
			this.EmCyclingTxTime.Name = "EmCyclingTxTime";
			this.EmCyclingTxTime.NavigatorStream = ((short)(1));
			this.EmCyclingTxTime.ReadOnly = false;
			// 
			// EmCyclingRxTime
			// 
			this.EmCyclingRxTime.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCyclingRxTime, "EmCyclingRxTime");
			this.EmCyclingRxTime.ID = "EmCyclingRxTime";
			this.EmCyclingRxTime.LabelWidthFactor = 0.65;
			this.EmCyclingRxTime.Name = "EmCyclingRxTime";
			this.EmCyclingRxTime.NavigatorStream = ((short)(1));
			this.EmCyclingRxTime.ReadOnly = false;
			// 
			// EmCyclingNumber
			// 
			this.EmCyclingNumber.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCyclingNumber, "EmCyclingNumber");
			this.EmCyclingNumber.ID = "EmCyclingNumber";
			this.EmCyclingNumber.LabelWidthFactor = 0.65;
			this.EmCyclingNumber.Name = "EmCyclingNumber";
			this.EmCyclingNumber.NavigatorStream = ((short)(1));
			this.EmCyclingNumber.ReadOnly = false;
			// 
			// EmCyclingType
			// 
			this.EmCyclingType.AllowDrop = true;
			this.EmCyclingType.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.EmCyclingType, "EmCyclingType");
			this.EmCyclingType.ID = "EmCyclingType";
			this.EmCyclingType.LabelWidthFactor = 0.65;
			this.EmCyclingType.Name = "EmCyclingType";
			this.EmCyclingType.NavigatorStream = ((short)(1));
			// 
			// TabPage3
			// 
			this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage3.Controls.Add(this.FldFrame6);
			resources.ApplyResources(this.TabPage3, "TabPage3");
			this.TabPage3.Name = "TabPage3";
			// 
			// FldFrame6
			// 
			this.FldFrame6.Controls.Add(this.DSDBM_EMERG_POST_EMERG_ACTION);
			this.FldFrame6.Controls.Add(this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT);
			this.FldFrame6.Controls.Add(this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL);
			this.FldFrame6.Controls.Add(this.DSDBM_EMERG_POST_EMERG_TIMEOUT);
			resources.ApplyResources(this.FldFrame6, "FldFrame6");
			this.FldFrame6.Name = "FldFrame6";
			this.FldFrame6.TabStop = false;
			// 
			// DSDBM_EMERG_POST_EMERG_ACTION
			// 
			this.DSDBM_EMERG_POST_EMERG_ACTION.AllowDrop = true;
			this.DSDBM_EMERG_POST_EMERG_ACTION.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_EMERG_POST_EMERG_ACTION.ID = "DSDBM_EMERG_POST_EMERG_ACTION";
			this.DSDBM_EMERG_POST_EMERG_ACTION.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.DSDBM_EMERG_POST_EMERG_ACTION, "DSDBM_EMERG_POST_EMERG_ACTION");
			this.DSDBM_EMERG_POST_EMERG_ACTION.Name = "DSDBM_EMERG_POST_EMERG_ACTION";
			this.DSDBM_EMERG_POST_EMERG_ACTION.NavigatorStream = ((short)(1));
			// 
			// DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT
			// 
			this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.AllowDrop = true;
			this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.ID = "DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT";
			this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT, "DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT");
			this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.Name = "DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT";
			this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.NavigatorStream = ((short)(1));
			this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.Value = 0;
			// 
			// DSDBM_EMERG_POST_EMERG_SEND_CANCEL
			// 
			this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL.AllowDrop = true;
			this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL.ID = "DSDBM_EMERG_POST_EMERG_SEND_CANCEL";
			this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL, "DSDBM_EMERG_POST_EMERG_SEND_CANCEL");
			this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL.Name = "DSDBM_EMERG_POST_EMERG_SEND_CANCEL";
			this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL.NavigatorStream = ((short)(1));
			this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL.Value = 0;
			// 
			// DSDBM_EMERG_POST_EMERG_TIMEOUT
			// 
			this.DSDBM_EMERG_POST_EMERG_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_EMERG_POST_EMERG_TIMEOUT.ID = "DSDBM_EMERG_POST_EMERG_TIMEOUT";
			this.DSDBM_EMERG_POST_EMERG_TIMEOUT.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.DSDBM_EMERG_POST_EMERG_TIMEOUT, "DSDBM_EMERG_POST_EMERG_TIMEOUT");
			this.DSDBM_EMERG_POST_EMERG_TIMEOUT.Name = "DSDBM_EMERG_POST_EMERG_TIMEOUT";
			this.DSDBM_EMERG_POST_EMERG_TIMEOUT.NavigatorStream = ((short)(1));
			this.DSDBM_EMERG_POST_EMERG_TIMEOUT.ReadOnly = false;
			// 
			// usrctlEmergencyTriMode
			// 
			this.Controls.Add(this.fldCPNav);
			this.Controls.Add(this.TabControl1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Name = "usrctlEmergencyTriMode";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TabControl1, 0);
			this.Controls.SetChildIndex(this.fldCPNav, 0);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.fraLoneworker.ResumeLayout(false);
			this.fraDuress.ResumeLayout(false);
			this.fldFrame2.ResumeLayout(false);
			this.fldFrame1.ResumeLayout(false);
			this.fldFrame3.ResumeLayout(false);
			this.fldFrame4.ResumeLayout(false);
			this.fldFrame5.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.fraOptions.ResumeLayout(false);
			this.fraEmergencyCycling.ResumeLayout(false);
			this.TabPage3.ResumeLayout(false);
			this.FldFrame6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private System.ComponentModel.IContainer components;
		private UI.fldPageNavigator fldCPNav;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage1;
		private UI.fldFrame fldFrame2;
		private UI.fldCheckboxField StealthFalsePowerdown;
		private UI.fldFrame fldFrame1;
		private UI.fldCheckboxField DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED;
		private UI.fldCheckboxField EmergencyEnabled;
		private UI.fldCheckboxField EmTxOnHighPower;
		private UI.fldComboField EmChannelType;
		private UI.fldFrame fldFrame3;
		private UI.fldTextField EmCalloutRepeatInterval;
		private UI.fldTextField EmCalloutNumber;
		private UI.fldComboField EmCalloutType;
		private UI.fldFrame fldFrame4;
		private UI.fldCheckboxField DSDBM_APCO_EMERG_IMPOLITE;
		private UI.fldFrame fldFrame5;
		private UI.fldComboField CovertMicFitted_t9k;
		internal System.Windows.Forms.TabPage TabPage2;
		private UI.fldFrame fraOptions;
		private UI.fldCheckboxField EmCyclingAlertTone;
		private UI.fldTextField EmCyTxEndToneDuration;
		private UI.fldTextField EmCyTxBeginToneDuration;
		private UI.fldTextField EmCyTxEndToneFreq;
		private UI.fldTextField EmCyTxBeginToneFreq;
		private UI.fldFrame fraEmergencyCycling;
		private UI.fldCheckboxField EmCyclingANI;
		private UI.fldTextField EmCyclingTxTime;
		private UI.fldTextField EmCyclingRxTime;
		private UI.fldTextField EmCyclingNumber;
		private UI.fldComboField EmCyclingType;
		internal System.Windows.Forms.TabPage TabPage3;
		internal UI.fldTextField DSDBM_EMERG_POST_EMERG_TIMEOUT;
		internal UI.fldCheckboxField DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT;
		internal UI.fldCheckboxField DSDBM_EMERG_POST_EMERG_SEND_CANCEL;
		internal UI.fldComboField DSDBM_EMERG_POST_EMERG_ACTION;
		internal UI.fldFrame FldFrame6;
		private UI.fldCheckboxField DSDBM_EMERG_CYCLING_CANCEL_ON_PTT;
		internal UI.fldIdTrackerField DSDBM_53_CHANNEL_NUMBER;
		internal UI.fldIdTrackerField DSDBM_53_ZONE_ID;
		private UI.fldComboField fldchkStealthtoggleCycling;
		private UI.fldCheckboxField DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS;
		internal UI.fldFrame fraDuress;
		private UI.fldTextField DSDBM_DURESS_DIAL_STRING;
		private fldTextField DSDBM_EMERGENCY_DIAL_STRING;
		internal UI.fldFrame fraLoneworker;
		internal UI.fldTextField DSDBM_LONEWORKER_DIAL_STRING;
		private fldCheckboxField DSDBM_LONEWORKER_CYCLING_ENABLED;
		private fldCheckboxField DSDBM_DURESS_CYCLING_ENABLED;
		private fldCheckboxField DSDBM_EMERGENCY_CYCLING_ENABLED;
		private fldTextField DSDBM_USER_EMERGENCY_DIAL_SEQUENCE;
	}
}
