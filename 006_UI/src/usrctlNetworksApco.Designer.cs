namespace UI
{
	class usrctlNetworksApco : XPAUserControlBase
	{
		#region Designer generated code

		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlNetworksApco));
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabPage0 = new System.Windows.Forms.TabPage();
			this.AnalogIdentity = new UI.fldFrame();
			this.TableLayoutPanelAnalogIdentity = new System.Windows.Forms.TableLayoutPanel();
			this.SignallingType = new UI.fldComboField();
			this.fldCheckboxField2 = new UI.fldCheckboxField();
			this.DSDBM_MDC1200_RADIO_ID_HEX = new UI.fldTextField();
			this.DTMFEmergencySequence = new UI.fldTextField();
			this.DTMFAniSequence8200 = new UI.fldTextField();
			this.fldFrame9 = new UI.fldFrame();
			this.TableLayoutPanelTxDurationTiming = new System.Windows.Forms.TableLayoutPanel();
			this.DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL = new UI.fldTextField();
			this.TxDurationTimer = new UI.fldTextField();
			this.TxLockoutTimer = new UI.fldTextField();
			this.P25Identity = new UI.fldFrame();
			this.TableLayoutPanelp25Identity = new System.Windows.Forms.TableLayoutPanel();
			this.DSDBM_NETWORK_APCO_UNIT_ID = new UI.fldTextField();
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS = new UI.fldTextField();
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE = new UI.fldCheckboxField();
			this.fldTextField1 = new UI.fldTextField();
			this.CopyToAllProfilesTrigger = new UI.fldTrigger();
			this.fldScanning = new UI.fldFrame();
			this.TableLayoutPanelInZone = new System.Windows.Forms.TableLayoutPanel();
			this.DSDBM_NETWORK_SUSPEND_SCANNING = new UI.fldCheckboxField();
			this.fldFrame8 = new UI.fldFrame();
			this.TableLayoutPanelBasicProfileSettings = new System.Windows.Forms.TableLayoutPanel();
			this.DSDBM_NETWORK_ID = new UI.fldTextField();
			this.fldComboField1 = new UI.fldComboField();
			this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT = new UI.fldTextField();
			this.fldCheckboxField1 = new UI.fldCheckboxField();
			this.DSDBM_APCO_CALL_HANG_TIME = new UI.fldTextField();
			this.RxBusyDetectType = new UI.fldComboField();
			this.DSDBM_NETWORK_MODULATION_TYPE = new UI.fldComboField();
			this.DSDBM_APCO_DUAL_TX_MODE = new UI.fldComboField();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.fldFrame1 = new UI.fldFrame();
			this.TableLayoutPanelReceiverMonitoringSettings = new System.Windows.Forms.TableLayoutPanel();
			this.AutoQuietCountdown_t9k = new UI.fldComboField();
			this.AutoQuietTime_t9k = new UI.fldTextField();
			this.HookswitchMonitor_t9k = new UI.fldCheckboxField();
			this.MonitorCallReceived_t9k = new UI.fldComboField();
			this.MonitorOverrides_t9k = new UI.fldComboField();
			this.HookswitchMonitorOverrides_t9k = new UI.fldComboField();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this._frameReportingTriggers = new UI.fldFrame();
			this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID = new UI.fldIdTrackerField();
			this._frameReportingFormat = new UI.fldFrame();
			this.DSDBM_NETWORK_GPS_REPORTING_FORMAT = new UI.fldComboField();
			this._frameReportingBehaviour = new UI.fldFrame();
			this.TableLayoutPanelGps = new System.Windows.Forms.TableLayoutPanel();
			this.GPSNetworkSendPosOnPTT = new UI.fldComboField();
			this.fldIdTrackerField1 = new UI.fldIdTrackerField();
			this.GPSNetworkSendPosOnEPTT1 = new UI.fldComboField();
			this.PttGPSSuppressionTime = new UI.fldTextField();
			this.GPSNetworkSendPosOnEPTT2 = new UI.fldComboField();
			this.fldPageNavigator1 = new UI.fldPageNavigator();
			this.TabControl.SuspendLayout();
			this.TabPage0.SuspendLayout();
			this.AnalogIdentity.SuspendLayout();
			this.TableLayoutPanelAnalogIdentity.SuspendLayout();
			this.fldFrame9.SuspendLayout();
			this.TableLayoutPanelTxDurationTiming.SuspendLayout();
			this.P25Identity.SuspendLayout();
			this.TableLayoutPanelp25Identity.SuspendLayout();
			this.fldScanning.SuspendLayout();
			this.TableLayoutPanelInZone.SuspendLayout();
			this.fldFrame8.SuspendLayout();
			this.TableLayoutPanelBasicProfileSettings.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.fldFrame1.SuspendLayout();
			this.TableLayoutPanelReceiverMonitoringSettings.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this._frameReportingTriggers.SuspendLayout();
			this._frameReportingFormat.SuspendLayout();
			this._frameReportingBehaviour.SuspendLayout();
			this.TableLayoutPanelGps.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabControl
			// 
			resources.ApplyResources(this.TabControl, "TabControl");
			this.TabControl.Controls.Add(this.TabPage0);
			this.TabControl.Controls.Add(this.TabPage1);
			this.TabControl.Controls.Add(this.TabPage2);
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedIndex = 0;
			// 
			// TabPage0
			// 
			this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage0.Controls.Add(this.AnalogIdentity);
			this.TabPage0.Controls.Add(this.fldFrame9);
			this.TabPage0.Controls.Add(this.P25Identity);
			this.TabPage0.Controls.Add(this.fldScanning);
			this.TabPage0.Controls.Add(this.fldFrame8);
			resources.ApplyResources(this.TabPage0, "TabPage0");
			this.TabPage0.Name = "TabPage0";
			// 
			// AnalogIdentity
			// 
			this.AnalogIdentity.Controls.Add(this.TableLayoutPanelAnalogIdentity);
			resources.ApplyResources(this.AnalogIdentity, "AnalogIdentity");
			this.AnalogIdentity.Name = "AnalogIdentity";
			this.AnalogIdentity.TabStop = false;
			// 
			// TableLayoutPanelAnalogIdentity
			// 
			resources.ApplyResources(this.TableLayoutPanelAnalogIdentity, "TableLayoutPanelAnalogIdentity");
			this.TableLayoutPanelAnalogIdentity.Controls.Add(this.SignallingType, 0, 0);
			this.TableLayoutPanelAnalogIdentity.Controls.Add(this.fldCheckboxField2, 0, 4);
			this.TableLayoutPanelAnalogIdentity.Controls.Add(this.DSDBM_MDC1200_RADIO_ID_HEX, 0, 1);
			this.TableLayoutPanelAnalogIdentity.Controls.Add(this.DTMFEmergencySequence, 0, 3);
			this.TableLayoutPanelAnalogIdentity.Controls.Add(this.DTMFAniSequence8200, 0, 2);
			this.TableLayoutPanelAnalogIdentity.Name = "TableLayoutPanelAnalogIdentity";
			// 
			// SignallingType
			// 
			this.SignallingType.AllowDrop = true;
			this.SignallingType.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.SignallingType, "SignallingType");
			this.SignallingType.ID = "SignallingType";
			this.SignallingType.LabelWidthFactor = 0.5F;
			this.SignallingType.Name = "SignallingType";
			this.SignallingType.NavigatorStream = 1;
			// 
			// fldCheckboxField2
			// 
			this.fldCheckboxField2.AllowDrop = true;
			this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
			this.fldCheckboxField2.ID = "CallMute";
			this.fldCheckboxField2.LabelWidthFactor = 0.5F;
			this.fldCheckboxField2.Name = "fldCheckboxField2";
			this.fldCheckboxField2.NavigatorStream = 1;
			this.fldCheckboxField2.Value = 0;
			// 
			// DSDBM_MDC1200_RADIO_ID_HEX
			// 
			this.DSDBM_MDC1200_RADIO_ID_HEX.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MDC1200_RADIO_ID_HEX, "DSDBM_MDC1200_RADIO_ID_HEX");
			this.DSDBM_MDC1200_RADIO_ID_HEX.ID = "DSDBM_MDC1200_RADIO_ID_HEX";
			this.DSDBM_MDC1200_RADIO_ID_HEX.LabelWidthFactor = 0.5F;
			this.DSDBM_MDC1200_RADIO_ID_HEX.Name = "DSDBM_MDC1200_RADIO_ID_HEX";
			this.DSDBM_MDC1200_RADIO_ID_HEX.NavigatorStream = 1;
			this.DSDBM_MDC1200_RADIO_ID_HEX.ReadOnly = false;
			// 
			// DTMFEmergencySequence
			// 
			this.DTMFEmergencySequence.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DTMFEmergencySequence, "DTMFEmergencySequence");
			this.DTMFEmergencySequence.ID = "DTMFEmergencySequence";
			this.DTMFEmergencySequence.LabelWidthFactor = 0.5F;
			this.DTMFEmergencySequence.Name = "DTMFEmergencySequence";
			this.DTMFEmergencySequence.NavigatorStream = 1;
			this.DTMFEmergencySequence.ReadOnly = false;
			// 
			// DTMFAniSequence8200
			// 
			this.DTMFAniSequence8200.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DTMFAniSequence8200, "DTMFAniSequence8200");
			this.DTMFAniSequence8200.ID = "DTMFAniSequence8200";
			this.DTMFAniSequence8200.LabelWidthFactor = 0.5F;
			this.DTMFAniSequence8200.Name = "DTMFAniSequence8200";
			this.DTMFAniSequence8200.NavigatorStream = 1;
			this.DTMFAniSequence8200.ReadOnly = false;
			// 
			// fldFrame9
			// 
			this.fldFrame9.Controls.Add(this.TableLayoutPanelTxDurationTiming);
			resources.ApplyResources(this.fldFrame9, "fldFrame9");
			this.fldFrame9.Name = "fldFrame9";
			this.fldFrame9.TabStop = false;
			// 
			// TableLayoutPanelTxDurationTiming
			// 
			resources.ApplyResources(this.TableLayoutPanelTxDurationTiming, "TableLayoutPanelTxDurationTiming");
			this.TableLayoutPanelTxDurationTiming.Controls.Add(this.DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL, 0, 2);
			this.TableLayoutPanelTxDurationTiming.Controls.Add(this.TxDurationTimer, 0, 0);
			this.TableLayoutPanelTxDurationTiming.Controls.Add(this.TxLockoutTimer, 0, 1);
			this.TableLayoutPanelTxDurationTiming.Name = "TableLayoutPanelTxDurationTiming";
			// 
			// DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL
			// 
			this.DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL, "DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL");
			this.DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL.ID = "DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL";
			this.DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL.LabelWidthFactor = 0.75F;
			this.DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL.Name = "DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL";
			this.DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL.NavigatorStream = 1;
			this.DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL.ReadOnly = false;
			// 
			// TxDurationTimer
			// 
			this.TxDurationTimer.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.TxDurationTimer, "TxDurationTimer");
			this.TxDurationTimer.ID = "TxDurationTimer";
			this.TxDurationTimer.LabelWidthFactor = 0.75F;
			this.TxDurationTimer.Name = "TxDurationTimer";
			this.TxDurationTimer.NavigatorStream = 1;
			this.TxDurationTimer.ReadOnly = false;
			// 
			// TxLockoutTimer
			// 
			this.TxLockoutTimer.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.TxLockoutTimer, "TxLockoutTimer");
			this.TxLockoutTimer.ID = "TxLockoutTimer";
			this.TxLockoutTimer.LabelWidthFactor = 0.75F;
			this.TxLockoutTimer.Name = "TxLockoutTimer";
			this.TxLockoutTimer.NavigatorStream = 1;
			this.TxLockoutTimer.ReadOnly = false;
			// 
			// P25Identity
			// 
			this.P25Identity.Controls.Add(this.TableLayoutPanelp25Identity);
			resources.ApplyResources(this.P25Identity, "P25Identity");
			this.P25Identity.Name = "P25Identity";
			this.P25Identity.TabStop = false;
			// 
			// TableLayoutPanelp25Identity
			// 
			resources.ApplyResources(this.TableLayoutPanelp25Identity, "TableLayoutPanelp25Identity");
			this.TableLayoutPanelp25Identity.Controls.Add(this.DSDBM_NETWORK_APCO_UNIT_ID, 0, 0);
			this.TableLayoutPanelp25Identity.Controls.Add(this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS, 0, 3);
			this.TableLayoutPanelp25Identity.Controls.Add(this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE, 0, 2);
			this.TableLayoutPanelp25Identity.Controls.Add(this.fldTextField1, 0, 1);
			this.TableLayoutPanelp25Identity.Controls.Add(this.CopyToAllProfilesTrigger, 0, 4);
			this.TableLayoutPanelp25Identity.Name = "TableLayoutPanelp25Identity";
			// 
			// DSDBM_NETWORK_APCO_UNIT_ID
			// 
			this.DSDBM_NETWORK_APCO_UNIT_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_APCO_UNIT_ID, "DSDBM_NETWORK_APCO_UNIT_ID");
			this.DSDBM_NETWORK_APCO_UNIT_ID.ID = "DSDBM_NETWORK_APCO_UNIT_ID";
			this.DSDBM_NETWORK_APCO_UNIT_ID.LabelWidthFactor = 0.5F;
			this.DSDBM_NETWORK_APCO_UNIT_ID.Name = "DSDBM_NETWORK_APCO_UNIT_ID";
			this.DSDBM_NETWORK_APCO_UNIT_ID.NavigatorStream = 1;
			this.DSDBM_NETWORK_APCO_UNIT_ID.ReadOnly = false;
			// 
			// DSDBM_NETWORK_APCO_DYNAMIC_ALIAS
			// 
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS, "DSDBM_NETWORK_APCO_DYNAMIC_ALIAS");
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.ID = "DSDBM_NETWORK_APCO_DYNAMIC_ALIAS";
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.LabelWidthFactor = 0.5F;
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.Name = "DSDBM_NETWORK_APCO_DYNAMIC_ALIAS";
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.NavigatorStream = 1;
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.ReadOnly = false;
			// 
			// DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE
			// 
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE, "DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE");
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.ID = "DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE";
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.LabelWidthFactor = 0.5F;
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.Name = "DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE";
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.Value = 0;
			// 
			// fldTextField1
			// 
			this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField1, "fldTextField1");
			this.fldTextField1.ID = "DSDBM_NETWORK_APCO_UNIT_ID_HEX";
			this.fldTextField1.LabelWidthFactor = 0.5F;
			this.fldTextField1.Name = "fldTextField1";
			this.fldTextField1.NavigatorStream = 1;
			this.fldTextField1.ReadOnly = false;
			// 
			// CopyToAllProfilesTrigger
			// 
			resources.ApplyResources(this.CopyToAllProfilesTrigger, "CopyToAllProfilesTrigger");
			this.CopyToAllProfilesTrigger.BackColor = System.Drawing.SystemColors.Control;
			this.CopyToAllProfilesTrigger.ID = "CopyToAllProfilesTrigger";
			this.CopyToAllProfilesTrigger.Name = "CopyToAllProfilesTrigger";
			this.CopyToAllProfilesTrigger.NavigatorStream = 1;
			// 
			// fldScanning
			// 
			this.fldScanning.Controls.Add(this.TableLayoutPanelInZone);
			resources.ApplyResources(this.fldScanning, "fldScanning");
			this.fldScanning.Name = "fldScanning";
			this.fldScanning.TabStop = false;
			// 
			// TableLayoutPanelInZone
			// 
			resources.ApplyResources(this.TableLayoutPanelInZone, "TableLayoutPanelInZone");
			this.TableLayoutPanelInZone.Controls.Add(this.DSDBM_NETWORK_SUSPEND_SCANNING, 0, 0);
			this.TableLayoutPanelInZone.Name = "TableLayoutPanelInZone";
			// 
			// DSDBM_NETWORK_SUSPEND_SCANNING
			// 
			this.DSDBM_NETWORK_SUSPEND_SCANNING.AllowDrop = true;
			resources.ApplyResources(this.DSDBM_NETWORK_SUSPEND_SCANNING, "DSDBM_NETWORK_SUSPEND_SCANNING");
			this.DSDBM_NETWORK_SUSPEND_SCANNING.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_NETWORK_SUSPEND_SCANNING.ID = "DSDBM_NETWORK_SUSPEND_SCANNING";
			this.DSDBM_NETWORK_SUSPEND_SCANNING.LabelWidthFactor = 0.75F;
			this.DSDBM_NETWORK_SUSPEND_SCANNING.Name = "DSDBM_NETWORK_SUSPEND_SCANNING";
			this.DSDBM_NETWORK_SUSPEND_SCANNING.NavigatorStream = 1;
			this.DSDBM_NETWORK_SUSPEND_SCANNING.Value = 0;
			// 
			// fldFrame8
			// 
			this.fldFrame8.Controls.Add(this.TableLayoutPanelBasicProfileSettings);
			resources.ApplyResources(this.fldFrame8, "fldFrame8");
			this.fldFrame8.Name = "fldFrame8";
			this.fldFrame8.TabStop = false;
			// 
			// TableLayoutPanelBasicProfileSettings
			// 
			resources.ApplyResources(this.TableLayoutPanelBasicProfileSettings, "TableLayoutPanelBasicProfileSettings");
			this.TableLayoutPanelBasicProfileSettings.Controls.Add(this.DSDBM_NETWORK_ID, 0, 0);
			this.TableLayoutPanelBasicProfileSettings.Controls.Add(this.fldComboField1, 0, 7);
			this.TableLayoutPanelBasicProfileSettings.Controls.Add(this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT, 0, 1);
			this.TableLayoutPanelBasicProfileSettings.Controls.Add(this.fldCheckboxField1, 0, 6);
			this.TableLayoutPanelBasicProfileSettings.Controls.Add(this.DSDBM_APCO_CALL_HANG_TIME, 0, 5);
			this.TableLayoutPanelBasicProfileSettings.Controls.Add(this.RxBusyDetectType, 0, 4);
			this.TableLayoutPanelBasicProfileSettings.Controls.Add(this.DSDBM_NETWORK_MODULATION_TYPE, 0, 2);
			this.TableLayoutPanelBasicProfileSettings.Controls.Add(this.DSDBM_APCO_DUAL_TX_MODE, 0, 3);
			this.TableLayoutPanelBasicProfileSettings.Name = "TableLayoutPanelBasicProfileSettings";
			// 
			// DSDBM_NETWORK_ID
			// 
			this.DSDBM_NETWORK_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_ID, "DSDBM_NETWORK_ID");
			this.DSDBM_NETWORK_ID.ID = "DSDBM_NETWORK_ID";
			this.DSDBM_NETWORK_ID.LabelWidthFactor = 0.55;
			this.DSDBM_NETWORK_ID.Name = "DSDBM_NETWORK_ID";
			this.DSDBM_NETWORK_ID.NavigatorStream = 1;
			this.DSDBM_NETWORK_ID.ReadOnly = true;
			// 
			// fldComboField1
			// 
			this.fldComboField1.AllowDrop = true;
			this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField1, "fldComboField1");
			this.fldComboField1.ID = "DSDBM_NETWORK_GUI_PROFILE_TYPE";
			this.fldComboField1.LabelWidthFactor = 0.55;
			this.fldComboField1.Name = "fldComboField1";
			this.fldComboField1.NavigatorStream = 1;
			// 
			// DSDBM_NETWORK_NAME_FOR_SERVICE_KIT
			// 
			this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT, "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT");
			this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.ID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
			this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.LabelWidthFactor = 0.55;
			this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.Name = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
			this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.NavigatorStream = 1;
			this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.ReadOnly = false;
			// 
			// fldCheckboxField1
			// 
			this.fldCheckboxField1.AllowDrop = true;
			this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
			this.fldCheckboxField1.ID = "DSDBM_PROCEED_TO_TALK_TONE_ENABLED";
			this.fldCheckboxField1.LabelWidthFactor = 0.55;
			this.fldCheckboxField1.Name = "fldCheckboxField1";
			this.fldCheckboxField1.NavigatorStream = 1;
			this.fldCheckboxField1.Value = 0;
			// 
			// DSDBM_APCO_CALL_HANG_TIME
			// 
			this.DSDBM_APCO_CALL_HANG_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_CALL_HANG_TIME, "DSDBM_APCO_CALL_HANG_TIME");
			this.DSDBM_APCO_CALL_HANG_TIME.ID = "DSDBM_APCO_CALL_HANG_TIME";
			this.DSDBM_APCO_CALL_HANG_TIME.LabelWidthFactor = 0.55;
			this.DSDBM_APCO_CALL_HANG_TIME.Name = "DSDBM_APCO_CALL_HANG_TIME";
			this.DSDBM_APCO_CALL_HANG_TIME.NavigatorStream = 1;
			this.DSDBM_APCO_CALL_HANG_TIME.ReadOnly = false;
			// 
			// RxBusyDetectType
			// 
			this.RxBusyDetectType.AllowDrop = true;
			this.RxBusyDetectType.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.RxBusyDetectType, "RxBusyDetectType");
			this.RxBusyDetectType.ID = "RxBusyDetectType";
			this.RxBusyDetectType.LabelWidthFactor = 0.55;
			this.RxBusyDetectType.Name = "RxBusyDetectType";
			this.RxBusyDetectType.NavigatorStream = 1;
			// 
			// DSDBM_NETWORK_MODULATION_TYPE
			// 
			this.DSDBM_NETWORK_MODULATION_TYPE.AllowDrop = true;
			this.DSDBM_NETWORK_MODULATION_TYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_MODULATION_TYPE, "DSDBM_NETWORK_MODULATION_TYPE");
			this.DSDBM_NETWORK_MODULATION_TYPE.ID = "DSDBM_NETWORK_MODULATION_TYPE";
			this.DSDBM_NETWORK_MODULATION_TYPE.LabelWidthFactor = 0.55;
			this.DSDBM_NETWORK_MODULATION_TYPE.Name = "DSDBM_NETWORK_MODULATION_TYPE";
			this.DSDBM_NETWORK_MODULATION_TYPE.NavigatorStream = 1;
			// 
			// DSDBM_APCO_DUAL_TX_MODE
			// 
			this.DSDBM_APCO_DUAL_TX_MODE.AllowDrop = true;
			this.DSDBM_APCO_DUAL_TX_MODE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_DUAL_TX_MODE, "DSDBM_APCO_DUAL_TX_MODE");
			this.DSDBM_APCO_DUAL_TX_MODE.ID = "DSDBM_APCO_DUAL_TX_MODE";
			this.DSDBM_APCO_DUAL_TX_MODE.LabelWidthFactor = 0.55;
			this.DSDBM_APCO_DUAL_TX_MODE.Name = "DSDBM_APCO_DUAL_TX_MODE";
			this.DSDBM_APCO_DUAL_TX_MODE.NavigatorStream = 1;
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.fldFrame1);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// fldFrame1
			// 
			this.fldFrame1.Controls.Add(this.TableLayoutPanelReceiverMonitoringSettings);
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			// 
			// TableLayoutPanelReceiverMonitoringSettings
			// 
			resources.ApplyResources(this.TableLayoutPanelReceiverMonitoringSettings, "TableLayoutPanelReceiverMonitoringSettings");
			this.TableLayoutPanelReceiverMonitoringSettings.Controls.Add(this.AutoQuietCountdown_t9k, 0, 5);
			this.TableLayoutPanelReceiverMonitoringSettings.Controls.Add(this.AutoQuietTime_t9k, 0, 4);
			this.TableLayoutPanelReceiverMonitoringSettings.Controls.Add(this.HookswitchMonitor_t9k, 0, 1);
			this.TableLayoutPanelReceiverMonitoringSettings.Controls.Add(this.MonitorCallReceived_t9k, 0, 0);
			this.TableLayoutPanelReceiverMonitoringSettings.Controls.Add(this.MonitorOverrides_t9k, 0, 3);
			this.TableLayoutPanelReceiverMonitoringSettings.Controls.Add(this.HookswitchMonitorOverrides_t9k, 0, 2);
			this.TableLayoutPanelReceiverMonitoringSettings.Name = "TableLayoutPanelReceiverMonitoringSettings";
			// 
			// AutoQuietCountdown_t9k
			// 
			this.AutoQuietCountdown_t9k.AllowDrop = true;
			this.AutoQuietCountdown_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.AutoQuietCountdown_t9k, "AutoQuietCountdown_t9k");
			this.AutoQuietCountdown_t9k.ID = "AutoQuietCountdown_t9k";
			this.AutoQuietCountdown_t9k.LabelWidthFactor = 0.5F;
			this.AutoQuietCountdown_t9k.Name = "AutoQuietCountdown_t9k";
			this.AutoQuietCountdown_t9k.NavigatorStream = 1;
			this.AutoQuietCountdown_t9k.TabStop = false;
			// 
			// AutoQuietTime_t9k
			// 
			this.AutoQuietTime_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.AutoQuietTime_t9k, "AutoQuietTime_t9k");
			this.AutoQuietTime_t9k.ID = "AutoQuietTime_t9k";
			this.AutoQuietTime_t9k.LabelWidthFactor = 0.5F;
			this.AutoQuietTime_t9k.Name = "AutoQuietTime_t9k";
			this.AutoQuietTime_t9k.NavigatorStream = 1;
			this.AutoQuietTime_t9k.ReadOnly = false;
			// 
			// HookswitchMonitor_t9k
			// 
			this.HookswitchMonitor_t9k.AllowDrop = true;
			this.HookswitchMonitor_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.HookswitchMonitor_t9k, "HookswitchMonitor_t9k");
			this.HookswitchMonitor_t9k.ID = "HookswitchMonitor_t9k";
			this.HookswitchMonitor_t9k.LabelWidthFactor = 0.5F;
			this.HookswitchMonitor_t9k.Name = "HookswitchMonitor_t9k";
			this.HookswitchMonitor_t9k.NavigatorStream = 1;
			this.HookswitchMonitor_t9k.Value = 0;
			// 
			// MonitorCallReceived_t9k
			// 
			this.MonitorCallReceived_t9k.AllowDrop = true;
			this.MonitorCallReceived_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.MonitorCallReceived_t9k, "MonitorCallReceived_t9k");
			this.MonitorCallReceived_t9k.ID = "MonitorCallReceived_t9k";
			this.MonitorCallReceived_t9k.LabelWidthFactor = 0.5F;
			this.MonitorCallReceived_t9k.Name = "MonitorCallReceived_t9k";
			this.MonitorCallReceived_t9k.NavigatorStream = 1;
			this.MonitorCallReceived_t9k.TabStop = false;
			// 
			// MonitorOverrides_t9k
			// 
			this.MonitorOverrides_t9k.AllowDrop = true;
			this.MonitorOverrides_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.MonitorOverrides_t9k, "MonitorOverrides_t9k");
			this.MonitorOverrides_t9k.ID = "MonitorOverrides_t9k";
			this.MonitorOverrides_t9k.LabelWidthFactor = 0.5F;
			this.MonitorOverrides_t9k.Name = "MonitorOverrides_t9k";
			this.MonitorOverrides_t9k.NavigatorStream = 1;
			this.MonitorOverrides_t9k.TabStop = false;
			// 
			// HookswitchMonitorOverrides_t9k
			// 
			this.HookswitchMonitorOverrides_t9k.AllowDrop = true;
			this.HookswitchMonitorOverrides_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.HookswitchMonitorOverrides_t9k, "HookswitchMonitorOverrides_t9k");
			this.HookswitchMonitorOverrides_t9k.ID = "HookswitchMonitorOverrides_t9k";
			this.HookswitchMonitorOverrides_t9k.LabelWidthFactor = 0.5F;
			this.HookswitchMonitorOverrides_t9k.Name = "HookswitchMonitorOverrides_t9k";
			this.HookswitchMonitorOverrides_t9k.NavigatorStream = 1;
			this.HookswitchMonitorOverrides_t9k.TabStop = false;
			// 
			// TabPage2
			// 
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this._frameReportingTriggers);
			this.TabPage2.Controls.Add(this._frameReportingFormat);
			this.TabPage2.Controls.Add(this._frameReportingBehaviour);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			// 
			// _frameReportingTriggers
			// 
			this._frameReportingTriggers.Controls.Add(this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID);
			resources.ApplyResources(this._frameReportingTriggers, "_frameReportingTriggers");
			this._frameReportingTriggers.Name = "_frameReportingTriggers";
			this._frameReportingTriggers.TabStop = false;
			// 
			// DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID
			// 
			this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID.AllowDrop = true;
			this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID, "DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID");
			this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID.ID = "DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID";
			this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID.LabelWidthFactor = 0.5F;
			this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID.Name = "DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID";
			this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID.NavigatorStream = 1;
			// 
			// _frameReportingFormat
			// 
			this._frameReportingFormat.Controls.Add(this.DSDBM_NETWORK_GPS_REPORTING_FORMAT);
			resources.ApplyResources(this._frameReportingFormat, "_frameReportingFormat");
			this._frameReportingFormat.Name = "_frameReportingFormat";
			this._frameReportingFormat.TabStop = false;
			// 
			// DSDBM_NETWORK_GPS_REPORTING_FORMAT
			// 
			this.DSDBM_NETWORK_GPS_REPORTING_FORMAT.AllowDrop = true;
			this.DSDBM_NETWORK_GPS_REPORTING_FORMAT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_GPS_REPORTING_FORMAT, "DSDBM_NETWORK_GPS_REPORTING_FORMAT");
			this.DSDBM_NETWORK_GPS_REPORTING_FORMAT.ID = "DSDBM_NETWORK_GPS_REPORTING_FORMAT";
			this.DSDBM_NETWORK_GPS_REPORTING_FORMAT.LabelWidthFactor = 0.5F;
			this.DSDBM_NETWORK_GPS_REPORTING_FORMAT.Name = "DSDBM_NETWORK_GPS_REPORTING_FORMAT";
			this.DSDBM_NETWORK_GPS_REPORTING_FORMAT.NavigatorStream = 1;
			// 
			// _frameReportingBehaviour
			// 
			this._frameReportingBehaviour.Controls.Add(this.TableLayoutPanelGps);
			resources.ApplyResources(this._frameReportingBehaviour, "_frameReportingBehaviour");
			this._frameReportingBehaviour.Name = "_frameReportingBehaviour";
			this._frameReportingBehaviour.TabStop = false;
			// 
			// TableLayoutPanelGps
			// 
			resources.ApplyResources(this.TableLayoutPanelGps, "TableLayoutPanelGps");
			this.TableLayoutPanelGps.Controls.Add(this.GPSNetworkSendPosOnPTT, 0, 0);
			this.TableLayoutPanelGps.Controls.Add(this.fldIdTrackerField1, 0, 4);
			this.TableLayoutPanelGps.Controls.Add(this.GPSNetworkSendPosOnEPTT1, 0, 1);
			this.TableLayoutPanelGps.Controls.Add(this.PttGPSSuppressionTime, 0, 3);
			this.TableLayoutPanelGps.Controls.Add(this.GPSNetworkSendPosOnEPTT2, 0, 2);
			this.TableLayoutPanelGps.Name = "TableLayoutPanelGps";
			// 
			// GPSNetworkSendPosOnPTT
			// 
			this.GPSNetworkSendPosOnPTT.AllowDrop = true;
			this.GPSNetworkSendPosOnPTT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.GPSNetworkSendPosOnPTT, "GPSNetworkSendPosOnPTT");
			this.GPSNetworkSendPosOnPTT.ID = "GPSNetworkSendPosOnPTT";
			this.GPSNetworkSendPosOnPTT.LabelWidthFactor = 0.5F;
			this.GPSNetworkSendPosOnPTT.Name = "GPSNetworkSendPosOnPTT";
			this.GPSNetworkSendPosOnPTT.NavigatorStream = 1;
			// 
			// fldIdTrackerField1
			// 
			this.fldIdTrackerField1.AllowDrop = true;
			this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
			this.fldIdTrackerField1.ID = "DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE";
			this.fldIdTrackerField1.LabelWidthFactor = 0.5F;
			this.fldIdTrackerField1.Name = "fldIdTrackerField1";
			this.fldIdTrackerField1.NavigatorStream = 1;
			// 
			// GPSNetworkSendPosOnEPTT1
			// 
			this.GPSNetworkSendPosOnEPTT1.AllowDrop = true;
			this.GPSNetworkSendPosOnEPTT1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.GPSNetworkSendPosOnEPTT1, "GPSNetworkSendPosOnEPTT1");
			this.GPSNetworkSendPosOnEPTT1.ID = "GPSNetworkSendPosOnEPTT1";
			this.GPSNetworkSendPosOnEPTT1.LabelWidthFactor = 0.5F;
			this.GPSNetworkSendPosOnEPTT1.Name = "GPSNetworkSendPosOnEPTT1";
			this.GPSNetworkSendPosOnEPTT1.NavigatorStream = 1;
			// 
			// PttGPSSuppressionTime
			// 
			this.PttGPSSuppressionTime.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.PttGPSSuppressionTime, "PttGPSSuppressionTime");
			this.PttGPSSuppressionTime.ID = "PttGPSSuppressionTime";
			this.PttGPSSuppressionTime.LabelWidthFactor = 0.5F;
			this.PttGPSSuppressionTime.Name = "PttGPSSuppressionTime";
			this.PttGPSSuppressionTime.NavigatorStream = 1;
			this.PttGPSSuppressionTime.ReadOnly = false;
			// 
			// GPSNetworkSendPosOnEPTT2
			// 
			this.GPSNetworkSendPosOnEPTT2.AllowDrop = true;
			this.GPSNetworkSendPosOnEPTT2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.GPSNetworkSendPosOnEPTT2, "GPSNetworkSendPosOnEPTT2");
			this.GPSNetworkSendPosOnEPTT2.ID = "GPSNetworkSendPosOnEPTT2";
			this.GPSNetworkSendPosOnEPTT2.LabelWidthFactor = 0.5F;
			this.GPSNetworkSendPosOnEPTT2.Name = "GPSNetworkSendPosOnEPTT2";
			this.GPSNetworkSendPosOnEPTT2.NavigatorStream = 1;
			// 
			// fldPageNavigator1
			// 
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
			this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
			this.fldPageNavigator1.ButtonAdd = true;
			this.fldPageNavigator1.ButtonDelete = true;
			this.fldPageNavigator1.ButtonRepeat = true;
			this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
			this.fldPageNavigator1.GridID = "Network";
			this.fldPageNavigator1.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.PositionStorageUIID = "CurrentNetworkNr";
			// 
			// usrctlNetworksApco
			// 
			this.Controls.Add(this.TabControl);
			this.Controls.Add(this.fldPageNavigator1);
			this.Name = "usrctlNetworksApco";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.TabControl, 0);
			this.TabControl.ResumeLayout(false);
			this.TabPage0.ResumeLayout(false);
			this.AnalogIdentity.ResumeLayout(false);
			this.TableLayoutPanelAnalogIdentity.ResumeLayout(false);
			this.fldFrame9.ResumeLayout(false);
			this.TableLayoutPanelTxDurationTiming.ResumeLayout(false);
			this.P25Identity.ResumeLayout(false);
			this.TableLayoutPanelp25Identity.ResumeLayout(false);
			this.fldScanning.ResumeLayout(false);
			this.TableLayoutPanelInZone.ResumeLayout(false);
			this.fldFrame8.ResumeLayout(false);
			this.TableLayoutPanelBasicProfileSettings.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.fldFrame1.ResumeLayout(false);
			this.TableLayoutPanelReceiverMonitoringSettings.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this._frameReportingTriggers.ResumeLayout(false);
			this._frameReportingFormat.ResumeLayout(false);
			this._frameReportingBehaviour.ResumeLayout(false);
			this.TableLayoutPanelGps.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region Variable Declarations
		// ReSharper disable InconsistentNaming

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame AnalogIdentity;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelAnalogIdentity;
        private fldComboField SignallingType;
        private fldCheckboxField fldCheckboxField2;
        private fldTextField DSDBM_MDC1200_RADIO_ID_HEX;
        private fldTextField DTMFEmergencySequence;
        private fldTextField DTMFAniSequence8200;
        private fldFrame fldFrame9;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelTxDurationTiming;
        private fldTextField TxDurationTimer;
        private fldTextField TxLockoutTimer;
        private fldFrame P25Identity;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelp25Identity;
        private fldTextField DSDBM_NETWORK_APCO_UNIT_ID;
        private fldTextField DSDBM_NETWORK_APCO_DYNAMIC_ALIAS;
        private fldCheckboxField DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE;
        private fldTextField fldTextField1;
        private fldTrigger CopyToAllProfilesTrigger;
        private fldFrame fldScanning;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelInZone;
        private fldCheckboxField DSDBM_NETWORK_SUSPEND_SCANNING;
        private fldFrame fldFrame8;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelBasicProfileSettings;
        private fldTextField DSDBM_NETWORK_ID;
        private fldComboField fldComboField1;
        private fldTextField DSDBM_NETWORK_NAME_FOR_SERVICE_KIT;
        private fldCheckboxField fldCheckboxField1;
        private fldTextField DSDBM_APCO_CALL_HANG_TIME;
        private fldComboField RxBusyDetectType;
        private fldComboField DSDBM_NETWORK_MODULATION_TYPE;
        private fldComboField DSDBM_APCO_DUAL_TX_MODE;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame fldFrame1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelReceiverMonitoringSettings;
        private fldComboField AutoQuietCountdown_t9k;
        private fldTextField AutoQuietTime_t9k;
        private fldCheckboxField HookswitchMonitor_t9k;
        private fldComboField MonitorCallReceived_t9k;
        private fldComboField MonitorOverrides_t9k;
        private fldComboField HookswitchMonitorOverrides_t9k;
        private System.Windows.Forms.TabPage TabPage2;
        private fldFrame _frameReportingBehaviour;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelGps;
        private fldComboField GPSNetworkSendPosOnPTT;
        private fldIdTrackerField fldIdTrackerField1;
        private fldComboField GPSNetworkSendPosOnEPTT1;
        private fldTextField PttGPSSuppressionTime;
        private fldComboField GPSNetworkSendPosOnEPTT2;
        private fldPageNavigator fldPageNavigator1;
        private fldTextField DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL;
        internal fldFrame _frameReportingTriggers;
        private fldIdTrackerField DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID;
        internal fldFrame _frameReportingFormat;
        private fldComboField DSDBM_NETWORK_GPS_REPORTING_FORMAT;

		// ReSharper restore InconsistentNaming
		#endregion

		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlNetworksApco() : base()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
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

    }
}
