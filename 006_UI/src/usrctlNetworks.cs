/*
 * A Windows Forms control that edits per-network settings through seven tab pages of framed
 * fields, with a page navigator docked beside the tabs. InitializeComponent creates every control,
 * nests fields into frames, frames into pages and pages into the tab control, and applies layout
 * and text from the resource manager. Every fld field and the navigator share NavigatorStream 1,
 * and the navigator has GridID "Network". The only runtime behaviour wired here is that a Change
 * on SignallingType makes the embedded message-settings control refresh its destination
 * visibility.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace UI
{
    class usrctlNetworks : XPAUserControlBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl TabControl;
        private TabPage TabPage0;
        private fldFrame fraPTTInhibit;
        private fldCheckboxField InhibitEPTT1WhenCallInactive_t9k;
        private fldCheckboxField InhibitEPTT2WhenCallInactive_t9k;
        private fldCheckboxField InhibitPTTWhenCallInactive_t9k;
        private fldFrame fldFrame9;
        private fldTextField TxDurationTimer;
        private fldTextField TxLockoutTimer;
        private fldFrame fldFrame8;
        private fldTextField DSDBM_NETWORK_NAME_FOR_SERVICE_KIT;
        /// <summary>
        /// This is the only text field that InitializeComponent sets to ReadOnly = true; every
        /// other text field is explicitly editable.
        /// </summary>
        private fldTextField DSDBM_NETWORK_ID;
        private fldIdTrackerField NetworkSignallingID;
        /// <summary>
        /// InitializeComponent subscribes SignallingType_Change to this combo's Change event, so
        /// this choice drives what networkMessageSettings1 shows on TabPage6.
        /// </summary>
        private fldComboField SignallingType;
        private fldComboField RxBusyDetectType;
        private fldCheckboxField CallMute;
        private TabPage TabPage1;
        private fldFrame fldFrame6;
        private fldComboField RTBPhaseShift;
        private fldTextField CTCSSLeadOutDelay;
        private fldTextField ReverseToneBurstDuration_t9k;
        private fldFrame fldFrame7;
        private fldCheckboxField fldchkDCSRxPolarity;
        private fldCheckboxField fldchkDCSTxPolarity;
        private fldTextField DCSStopToneDuration;
        private fldTextField DCSLeadOutDelay;
        private fldFrame fldFrame5;
        private fldCheckboxField fldCheckboxField1;
        private fldComboField SubaudFilter_t9k;
        private fldCheckboxField SubaudValidate_t9k;
        private fldTextField SubaudInvalidConfDelay_t9k;
        private TabPage TabPage2;
        private fldFrame fldFrame1;
        private fldComboField MonitorCallReceived_t9k;
        private fldComboField MonitorOnCallAck_t9k;
        private fldComboField MonitorOverrides_t9k;
        private fldComboField HookswitchMonitorOverrides_t9k;
        private fldComboField AutoQuietCountdown_t9k;
        private fldTextField AutoQuietTime_t9k;
        private fldCheckboxField HookswitchMonitor_t9k;
        private TabPage TabPage3;
        private fldFrame Frame;
        private fldCheckboxField SIBTEnabled_t9k;
        private fldTextField SIBTMinimumDecodeDuration_t9k;
        private fldTextField SIBTToneLeadOutDelay_t9k;
        private fldTextField SIBTToneLeadInDelay_t9k;
        private fldTextField SIBTToneEncodeDuration_t9k;
        private fldTextField SIBTFrequency_t9k;
        private fldComboField SIBTTonePosition_t9k;
        /// <summary>
        /// The navigator is configured with add and delete buttons enabled and repeat disabled. It
        /// keeps its position under the UI ID "CurrentNetworkNr" and takes its guide value from
        /// "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE".
        /// </summary>
        private fldPageNavigator fldPageNavigator1;
        internal TabPage TabPage4;
        private fldFrame _dmrListsFrame;
        private fldIdTrackerField DSDBM_NETWORK_STATUSID_SET_ID;
        private fldIdTrackerField DSDBM_NETWORK_TALKGROUP_SET_ID;
        private fldIdTrackerField DSDBM_NETWORK_CALLID_SET_ID;
        private fldFrame _dmrStatusUpdateFrame;
        private fldCheckboxField DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE;
        private fldFrame _dmrStatusUpdateTargetFrame;
        private fldTextField DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST;
        private fldComboField DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION;
        private fldFrame _dmrIndividualCallFrame;
        private fldCheckboxField DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED;
        private fldCheckboxField DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED;
        internal TabPage TabPage5;
        private fldFrame _dmrInhibitFrame;
        private fldCheckboxField DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_UNINHIBIT_RX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_INHIBIT_RX_ENABLE;
        private fldFrame _dmrRadioCheckFrame;
        private fldCheckboxField DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE;
        private fldFrame _dmrRadioUnitMonitorFrame;
        private fldCheckboxField DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE;
        private fldTextField DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME;
        private fldCheckboxField DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE;
        internal fldFrame _frameReportingFormat;
        private fldIdTrackerField DSDBM_NETWORK_GPS_REPORTING_FORMAT;
        internal fldFrame _frameReportingTriggers;
        private fldIdTrackerField DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID;
        private TabPage TabPage6;
        /// <summary>
        /// This is the sole control on TabPage6 and the only child here with no ID or
        /// NavigatorStream set. It is refreshed from SignallingType_Change.
        /// </summary>
        private NetworkMessageSettingsDmr networkMessageSettings1;
        private fldCheckboxField DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE;
        private fldFrame _phoneCallFrame;
        private fldCheckboxField DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS;
        private fldTextField DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS;
        private fldIdTrackerField DSDBM_NETWORK_PHONE_CALLID_SET_ID;
        private fldFrame _dmrCallAlertsFrame;
        private fldCheckboxField DSDBM_NETWORK_CALL_ALERT_TX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_CALL_ALERT_RX_ENABLE;
        private fldTextField DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS;
        /// <summary>
        /// The field name drops the DSDBM_ prefix, but its ID is "DSDBM_NETWORK_GUI_PROFILE_TYPE".
        /// Renaming the field does not change the ID string it is bound by. The same applies to
        /// fldchkDCSRxPolarity and fldchkDCSTxPolarity, whose IDs have no fldchk prefix, and to
        /// fldCheckboxField1.
        /// </summary>
        private fldComboField NETWORK_GUI_PROFILE_TYPE;
        private fldCheckboxField DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK;
        private fldCheckboxField DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK;
        private fldFrame _indicatorFrame;
        private fldCheckboxField DSDBM_NETWORK_AUDIBLE_SIDETONES;
        internal fldCheckboxField DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED;
        internal fldCheckboxField DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER;

        /// <summary>
        /// Every control field stays null until InitializeComponent returns, so no member may touch
        /// them before this call.
        /// </summary>
        public usrctlNetworks()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the components container
            // throws.
            try
            {
                // The components container is released only on explicit disposal. A finalizer call
                // with disposing false skips it and goes straight to the base class.
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The attribute attaches to InitializeComponent even though the #region directive sits
        /// between them, because directives do not break attribute targeting.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlNetworks));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this._indicatorFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED = new UI.fldCheckboxField();
            this._frameReportingTriggers = new UI.fldFrame();
            this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID = new UI.fldIdTrackerField();
            this._frameReportingFormat = new UI.fldFrame();
            this.DSDBM_NETWORK_GPS_REPORTING_FORMAT = new UI.fldIdTrackerField();
            this.fraPTTInhibit = new UI.fldFrame();
            this.InhibitEPTT1WhenCallInactive_t9k = new UI.fldCheckboxField();
            this.InhibitEPTT2WhenCallInactive_t9k = new UI.fldCheckboxField();
            this.InhibitPTTWhenCallInactive_t9k = new UI.fldCheckboxField();
            this.fldFrame9 = new UI.fldFrame();
            this.TxDurationTimer = new UI.fldTextField();
            this.TxLockoutTimer = new UI.fldTextField();
            this.fldFrame8 = new UI.fldFrame();
            this.NETWORK_GUI_PROFILE_TYPE = new UI.fldComboField();
            this.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS = new UI.fldTextField();
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT = new UI.fldTextField();
            this.DSDBM_NETWORK_ID = new UI.fldTextField();
            this.NetworkSignallingID = new UI.fldIdTrackerField();
            this.SignallingType = new UI.fldComboField();
            this.RxBusyDetectType = new UI.fldComboField();
            this.CallMute = new UI.fldCheckboxField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame6 = new UI.fldFrame();
            this.RTBPhaseShift = new UI.fldComboField();
            this.CTCSSLeadOutDelay = new UI.fldTextField();
            this.ReverseToneBurstDuration_t9k = new UI.fldTextField();
            this.fldFrame7 = new UI.fldFrame();
            this.fldchkDCSRxPolarity = new UI.fldCheckboxField();
            this.fldchkDCSTxPolarity = new UI.fldCheckboxField();
            this.DCSStopToneDuration = new UI.fldTextField();
            this.DCSLeadOutDelay = new UI.fldTextField();
            this.fldFrame5 = new UI.fldFrame();
            this.fldCheckboxField1 = new UI.fldCheckboxField();
            this.SubaudFilter_t9k = new UI.fldComboField();
            this.SubaudValidate_t9k = new UI.fldCheckboxField();
            this.SubaudInvalidConfDelay_t9k = new UI.fldTextField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldFrame1 = new UI.fldFrame();
            this.MonitorCallReceived_t9k = new UI.fldComboField();
            this.MonitorOnCallAck_t9k = new UI.fldComboField();
            this.MonitorOverrides_t9k = new UI.fldComboField();
            this.HookswitchMonitorOverrides_t9k = new UI.fldComboField();
            this.AutoQuietCountdown_t9k = new UI.fldComboField();
            this.AutoQuietTime_t9k = new UI.fldTextField();
            this.HookswitchMonitor_t9k = new UI.fldCheckboxField();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.Frame = new UI.fldFrame();
            this.SIBTEnabled_t9k = new UI.fldCheckboxField();
            this.SIBTMinimumDecodeDuration_t9k = new UI.fldTextField();
            this.SIBTToneLeadOutDelay_t9k = new UI.fldTextField();
            this.SIBTToneLeadInDelay_t9k = new UI.fldTextField();
            this.SIBTToneEncodeDuration_t9k = new UI.fldTextField();
            this.SIBTFrequency_t9k = new UI.fldTextField();
            this.SIBTTonePosition_t9k = new UI.fldComboField();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this._phoneCallFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS = new UI.fldTextField();
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID = new UI.fldIdTrackerField();
            this._dmrIndividualCallFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE = new UI.fldCheckboxField();
            this._dmrStatusUpdateFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE = new UI.fldCheckboxField();
            this._dmrStatusUpdateTargetFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST = new UI.fldTextField();
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION = new UI.fldComboField();
            this._dmrListsFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_STATUSID_SET_ID = new UI.fldIdTrackerField();
            this.DSDBM_NETWORK_TALKGROUP_SET_ID = new UI.fldIdTrackerField();
            this.DSDBM_NETWORK_CALLID_SET_ID = new UI.fldIdTrackerField();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this._dmrCallAlertsFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE = new UI.fldCheckboxField();
            this._dmrInhibitFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE = new UI.fldCheckboxField();
            this._dmrRadioCheckFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE = new UI.fldCheckboxField();
            this._dmrRadioUnitMonitorFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME = new UI.fldTextField();
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE = new UI.fldCheckboxField();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.networkMessageSettings1 = new UI.NetworkMessageSettingsDmr();
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER = new UI.fldCheckboxField();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this._indicatorFrame.SuspendLayout();
            this._frameReportingTriggers.SuspendLayout();
            this._frameReportingFormat.SuspendLayout();
            this.fraPTTInhibit.SuspendLayout();
            this.fldFrame9.SuspendLayout();
            this.fldFrame8.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.fldFrame7.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.Frame.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this._phoneCallFrame.SuspendLayout();
            this._dmrIndividualCallFrame.SuspendLayout();
            this._dmrStatusUpdateFrame.SuspendLayout();
            this._dmrStatusUpdateTargetFrame.SuspendLayout();
            this._dmrListsFrame.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this._dmrCallAlertsFrame.SuspendLayout();
            this._dmrInhibitFrame.SuspendLayout();
            this._dmrRadioCheckFrame.SuspendLayout();
            this._dmrRadioUnitMonitorFrame.SuspendLayout();
            this.TabPage6.SuspendLayout();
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
            this.TabControl.Controls.Add(this.TabPage5);
            this.TabControl.Controls.Add(this.TabPage6);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this._indicatorFrame);
            this.TabPage0.Controls.Add(this._frameReportingTriggers);
            this.TabPage0.Controls.Add(this._frameReportingFormat);
            this.TabPage0.Controls.Add(this.fraPTTInhibit);
            this.TabPage0.Controls.Add(this.fldFrame9);
            this.TabPage0.Controls.Add(this.fldFrame8);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // _indicatorFrame
            // 
            this._indicatorFrame.Controls.Add(this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER);
            this._indicatorFrame.Controls.Add(this.DSDBM_NETWORK_AUDIBLE_SIDETONES);
            this._indicatorFrame.Controls.Add(this.DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED);
            resources.ApplyResources(this._indicatorFrame, "_indicatorFrame");
            this._indicatorFrame.Name = "_indicatorFrame";
            this._indicatorFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_AUDIBLE_SIDETONES
            // 
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.AllowDrop = true;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_AUDIBLE_SIDETONES, "DSDBM_NETWORK_AUDIBLE_SIDETONES");
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.ID = "DSDBM_NETWORK_AUDIBLE_SIDETONES";
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.LabelWidthFactor = 0.81D;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.Name = "DSDBM_NETWORK_AUDIBLE_SIDETONES";
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.NavigatorStream = 1;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.Value = 0;
            // 
            // DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED
            // 
            this.DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED.ID = "DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED";
            this.DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED.LabelWidthFactor = 0.81D;
            resources.ApplyResources(this.DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED, "DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED");
            this.DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED.Name = "DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED";
            this.DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED.NavigatorStream = 1;
            this.DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED.Value = 0;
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
            this.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID.LabelWidthFactor = 0.6D;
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
            this.DSDBM_NETWORK_GPS_REPORTING_FORMAT.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_GPS_REPORTING_FORMAT.Name = "DSDBM_NETWORK_GPS_REPORTING_FORMAT";
            this.DSDBM_NETWORK_GPS_REPORTING_FORMAT.NavigatorStream = 1;
            // 
            // fraPTTInhibit
            // 
            this.fraPTTInhibit.Controls.Add(this.InhibitEPTT1WhenCallInactive_t9k);
            this.fraPTTInhibit.Controls.Add(this.InhibitEPTT2WhenCallInactive_t9k);
            this.fraPTTInhibit.Controls.Add(this.InhibitPTTWhenCallInactive_t9k);
            resources.ApplyResources(this.fraPTTInhibit, "fraPTTInhibit");
            this.fraPTTInhibit.Name = "fraPTTInhibit";
            this.fraPTTInhibit.TabStop = false;
            // 
            // InhibitEPTT1WhenCallInactive_t9k
            // 
            this.InhibitEPTT1WhenCallInactive_t9k.AllowDrop = true;
            this.InhibitEPTT1WhenCallInactive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.InhibitEPTT1WhenCallInactive_t9k, "InhibitEPTT1WhenCallInactive_t9k");
            this.InhibitEPTT1WhenCallInactive_t9k.ID = "InhibitEPTT1WhenCallInactive_t9k";
            this.InhibitEPTT1WhenCallInactive_t9k.LabelWidthFactor = 0.81D;
            this.InhibitEPTT1WhenCallInactive_t9k.Name = "InhibitEPTT1WhenCallInactive_t9k";
            this.InhibitEPTT1WhenCallInactive_t9k.NavigatorStream = 1;
            this.InhibitEPTT1WhenCallInactive_t9k.Value = 0;
            // 
            // InhibitEPTT2WhenCallInactive_t9k
            // 
            this.InhibitEPTT2WhenCallInactive_t9k.AllowDrop = true;
            this.InhibitEPTT2WhenCallInactive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.InhibitEPTT2WhenCallInactive_t9k, "InhibitEPTT2WhenCallInactive_t9k");
            this.InhibitEPTT2WhenCallInactive_t9k.ID = "InhibitEPTT2WhenCallInactive_t9k";
            this.InhibitEPTT2WhenCallInactive_t9k.LabelWidthFactor = 0.81D;
            this.InhibitEPTT2WhenCallInactive_t9k.Name = "InhibitEPTT2WhenCallInactive_t9k";
            this.InhibitEPTT2WhenCallInactive_t9k.NavigatorStream = 1;
            this.InhibitEPTT2WhenCallInactive_t9k.Value = 0;
            // 
            // InhibitPTTWhenCallInactive_t9k
            // 
            this.InhibitPTTWhenCallInactive_t9k.AllowDrop = true;
            this.InhibitPTTWhenCallInactive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.InhibitPTTWhenCallInactive_t9k, "InhibitPTTWhenCallInactive_t9k");
            this.InhibitPTTWhenCallInactive_t9k.ID = "InhibitPTTWhenCallInactive_t9k";
            this.InhibitPTTWhenCallInactive_t9k.LabelWidthFactor = 0.81D;
            this.InhibitPTTWhenCallInactive_t9k.Name = "InhibitPTTWhenCallInactive_t9k";
            this.InhibitPTTWhenCallInactive_t9k.NavigatorStream = 1;
            this.InhibitPTTWhenCallInactive_t9k.Value = 0;
            // 
            // fldFrame9
            // 
            this.fldFrame9.Controls.Add(this.TxDurationTimer);
            this.fldFrame9.Controls.Add(this.TxLockoutTimer);
            resources.ApplyResources(this.fldFrame9, "fldFrame9");
            this.fldFrame9.Name = "fldFrame9";
            this.fldFrame9.TabStop = false;
            // 
            // TxDurationTimer
            // 
            this.TxDurationTimer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxDurationTimer, "TxDurationTimer");
            this.TxDurationTimer.ID = "TxDurationTimer";
            this.TxDurationTimer.LabelWidthFactor = 0.8D;
            this.TxDurationTimer.Name = "TxDurationTimer";
            this.TxDurationTimer.NavigatorStream = 1;
            this.TxDurationTimer.ReadOnly = false;
            // 
            // TxLockoutTimer
            // 
            this.TxLockoutTimer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxLockoutTimer, "TxLockoutTimer");
            this.TxLockoutTimer.ID = "TxLockoutTimer";
            this.TxLockoutTimer.LabelWidthFactor = 0.8D;
            this.TxLockoutTimer.Name = "TxLockoutTimer";
            this.TxLockoutTimer.NavigatorStream = 1;
            this.TxLockoutTimer.ReadOnly = false;
            // 
            // fldFrame8
            // 
            this.fldFrame8.Controls.Add(this.NETWORK_GUI_PROFILE_TYPE);
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS);
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT);
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_ID);
            this.fldFrame8.Controls.Add(this.NetworkSignallingID);
            this.fldFrame8.Controls.Add(this.SignallingType);
            this.fldFrame8.Controls.Add(this.RxBusyDetectType);
            this.fldFrame8.Controls.Add(this.CallMute);
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            // 
            // NETWORK_GUI_PROFILE_TYPE
            // 
            this.NETWORK_GUI_PROFILE_TYPE.AllowDrop = true;
            this.NETWORK_GUI_PROFILE_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NETWORK_GUI_PROFILE_TYPE, "NETWORK_GUI_PROFILE_TYPE");
            this.NETWORK_GUI_PROFILE_TYPE.ID = "DSDBM_NETWORK_GUI_PROFILE_TYPE";
            this.NETWORK_GUI_PROFILE_TYPE.LabelWidthFactor = 0.52D;
            this.NETWORK_GUI_PROFILE_TYPE.Name = "NETWORK_GUI_PROFILE_TYPE";
            this.NETWORK_GUI_PROFILE_TYPE.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS
            // 
            this.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS, "DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS");
            this.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS.ID = "DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS";
            this.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS.LabelWidthFactor = 0.52D;
            this.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS.Name = "DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS";
            this.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS.NavigatorStream = 1;
            this.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS.ReadOnly = false;
            // 
            // DSDBM_NETWORK_NAME_FOR_SERVICE_KIT
            // 
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT, "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT");
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.ID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.LabelWidthFactor = 0.52D;
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.Name = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.NavigatorStream = 1;
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.ReadOnly = false;
            // 
            // DSDBM_NETWORK_ID
            // 
            this.DSDBM_NETWORK_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_ID, "DSDBM_NETWORK_ID");
            this.DSDBM_NETWORK_ID.ID = "DSDBM_NETWORK_ID";
            this.DSDBM_NETWORK_ID.LabelWidthFactor = 0.52D;
            this.DSDBM_NETWORK_ID.Name = "DSDBM_NETWORK_ID";
            this.DSDBM_NETWORK_ID.NavigatorStream = 1;
            this.DSDBM_NETWORK_ID.ReadOnly = true;
            // 
            // NetworkSignallingID
            // 
            this.NetworkSignallingID.AllowDrop = true;
            this.NetworkSignallingID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NetworkSignallingID, "NetworkSignallingID");
            this.NetworkSignallingID.ID = "NetworkSignallingID";
            this.NetworkSignallingID.LabelWidthFactor = 0.52D;
            this.NetworkSignallingID.Name = "NetworkSignallingID";
            this.NetworkSignallingID.NavigatorStream = 1;
            // 
            // SignallingType
            // 
            this.SignallingType.AllowDrop = true;
            this.SignallingType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SignallingType, "SignallingType");
            this.SignallingType.ID = "SignallingType";
            this.SignallingType.LabelWidthFactor = 0.52D;
            this.SignallingType.Name = "SignallingType";
            this.SignallingType.NavigatorStream = 1;
            this.SignallingType.Change += this.SignallingType_Change;
            // 
            // RxBusyDetectType
            // 
            this.RxBusyDetectType.AllowDrop = true;
            this.RxBusyDetectType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RxBusyDetectType, "RxBusyDetectType");
            this.RxBusyDetectType.ID = "RxBusyDetectType";
            this.RxBusyDetectType.LabelWidthFactor = 0.52D;
            this.RxBusyDetectType.Name = "RxBusyDetectType";
            this.RxBusyDetectType.NavigatorStream = 1;
            // 
            // CallMute
            // 
            this.CallMute.AllowDrop = true;
            this.CallMute.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CallMute, "CallMute");
            this.CallMute.ID = "CallMute";
            this.CallMute.LabelWidthFactor = 0.52D;
            this.CallMute.Name = "CallMute";
            this.CallMute.NavigatorStream = 1;
            this.CallMute.Value = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldFrame6);
            this.TabPage1.Controls.Add(this.fldFrame7);
            this.TabPage1.Controls.Add(this.fldFrame5);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldFrame6
            // 
            this.fldFrame6.Controls.Add(this.RTBPhaseShift);
            this.fldFrame6.Controls.Add(this.CTCSSLeadOutDelay);
            this.fldFrame6.Controls.Add(this.ReverseToneBurstDuration_t9k);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            // 
            // RTBPhaseShift
            // 
            this.RTBPhaseShift.AllowDrop = true;
            this.RTBPhaseShift.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RTBPhaseShift, "RTBPhaseShift");
            this.RTBPhaseShift.ID = "RTBPhaseShift";
            this.RTBPhaseShift.LabelWidthFactor = 0.67D;
            this.RTBPhaseShift.Name = "RTBPhaseShift";
            this.RTBPhaseShift.NavigatorStream = 1;
            // 
            // CTCSSLeadOutDelay
            // 
            this.CTCSSLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CTCSSLeadOutDelay, "CTCSSLeadOutDelay");
            this.CTCSSLeadOutDelay.ID = "CTCSSLeadOutDelay";
            this.CTCSSLeadOutDelay.LabelWidthFactor = 0.67D;
            this.CTCSSLeadOutDelay.Name = "CTCSSLeadOutDelay";
            this.CTCSSLeadOutDelay.NavigatorStream = 1;
            this.CTCSSLeadOutDelay.ReadOnly = false;
            // 
            // ReverseToneBurstDuration_t9k
            // 
            this.ReverseToneBurstDuration_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ReverseToneBurstDuration_t9k, "ReverseToneBurstDuration_t9k");
            this.ReverseToneBurstDuration_t9k.ID = "ReverseToneBurstDuration_t9k";
            this.ReverseToneBurstDuration_t9k.LabelWidthFactor = 0.67D;
            this.ReverseToneBurstDuration_t9k.Name = "ReverseToneBurstDuration_t9k";
            this.ReverseToneBurstDuration_t9k.NavigatorStream = 1;
            this.ReverseToneBurstDuration_t9k.ReadOnly = false;
            // 
            // fldFrame7
            // 
            this.fldFrame7.Controls.Add(this.fldchkDCSRxPolarity);
            this.fldFrame7.Controls.Add(this.fldchkDCSTxPolarity);
            this.fldFrame7.Controls.Add(this.DCSStopToneDuration);
            this.fldFrame7.Controls.Add(this.DCSLeadOutDelay);
            resources.ApplyResources(this.fldFrame7, "fldFrame7");
            this.fldFrame7.Name = "fldFrame7";
            this.fldFrame7.TabStop = false;
            // 
            // fldchkDCSRxPolarity
            // 
            this.fldchkDCSRxPolarity.AllowDrop = true;
            this.fldchkDCSRxPolarity.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldchkDCSRxPolarity, "fldchkDCSRxPolarity");
            this.fldchkDCSRxPolarity.ID = "DCSRxPolarity";
            this.fldchkDCSRxPolarity.LabelWidthFactor = 0.65D;
            this.fldchkDCSRxPolarity.Name = "fldchkDCSRxPolarity";
            this.fldchkDCSRxPolarity.NavigatorStream = 1;
            this.fldchkDCSRxPolarity.Value = 0;
            // 
            // fldchkDCSTxPolarity
            // 
            this.fldchkDCSTxPolarity.AllowDrop = true;
            this.fldchkDCSTxPolarity.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldchkDCSTxPolarity, "fldchkDCSTxPolarity");
            this.fldchkDCSTxPolarity.ID = "DCSTxPolarity";
            this.fldchkDCSTxPolarity.LabelWidthFactor = 0.65D;
            this.fldchkDCSTxPolarity.Name = "fldchkDCSTxPolarity";
            this.fldchkDCSTxPolarity.NavigatorStream = 1;
            this.fldchkDCSTxPolarity.Value = 0;
            // 
            // DCSStopToneDuration
            // 
            this.DCSStopToneDuration.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DCSStopToneDuration, "DCSStopToneDuration");
            this.DCSStopToneDuration.ID = "DCSStopToneDuration";
            this.DCSStopToneDuration.LabelWidthFactor = 0.65D;
            this.DCSStopToneDuration.Name = "DCSStopToneDuration";
            this.DCSStopToneDuration.NavigatorStream = 1;
            this.DCSStopToneDuration.ReadOnly = false;
            // 
            // DCSLeadOutDelay
            // 
            this.DCSLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DCSLeadOutDelay, "DCSLeadOutDelay");
            this.DCSLeadOutDelay.ID = "DCSLeadOutDelay";
            this.DCSLeadOutDelay.LabelWidthFactor = 0.65D;
            this.DCSLeadOutDelay.Name = "DCSLeadOutDelay";
            this.DCSLeadOutDelay.NavigatorStream = 1;
            this.DCSLeadOutDelay.ReadOnly = false;
            // 
            // fldFrame5
            // 
            this.fldFrame5.Controls.Add(this.fldCheckboxField1);
            this.fldFrame5.Controls.Add(this.SubaudFilter_t9k);
            this.fldFrame5.Controls.Add(this.SubaudValidate_t9k);
            this.fldFrame5.Controls.Add(this.SubaudInvalidConfDelay_t9k);
            resources.ApplyResources(this.fldFrame5, "fldFrame5");
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_NETWORK_PROG_SIGNALLING_TEMPORARY_ENABLED";
            this.fldCheckboxField1.LabelWidthFactor = 0.9D;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 1;
            this.fldCheckboxField1.Value = 0;
            // 
            // SubaudFilter_t9k
            // 
            this.SubaudFilter_t9k.AllowDrop = true;
            this.SubaudFilter_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SubaudFilter_t9k, "SubaudFilter_t9k");
            this.SubaudFilter_t9k.ID = "SubaudFilter_t9k";
            this.SubaudFilter_t9k.LabelWidthFactor = 0.65D;
            this.SubaudFilter_t9k.Name = "SubaudFilter_t9k";
            this.SubaudFilter_t9k.NavigatorStream = 1;
            // 
            // SubaudValidate_t9k
            // 
            this.SubaudValidate_t9k.AllowDrop = true;
            this.SubaudValidate_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SubaudValidate_t9k, "SubaudValidate_t9k");
            this.SubaudValidate_t9k.ID = "SubaudValidate_t9k";
            this.SubaudValidate_t9k.LabelWidthFactor = 0.9D;
            this.SubaudValidate_t9k.Name = "SubaudValidate_t9k";
            this.SubaudValidate_t9k.NavigatorStream = 1;
            this.SubaudValidate_t9k.Value = 0;
            // 
            // SubaudInvalidConfDelay_t9k
            // 
            this.SubaudInvalidConfDelay_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SubaudInvalidConfDelay_t9k, "SubaudInvalidConfDelay_t9k");
            this.SubaudInvalidConfDelay_t9k.ID = "SubaudInvalidConfDelay_t9k";
            this.SubaudInvalidConfDelay_t9k.LabelWidthFactor = 0.65D;
            this.SubaudInvalidConfDelay_t9k.Name = "SubaudInvalidConfDelay_t9k";
            this.SubaudInvalidConfDelay_t9k.NavigatorStream = 1;
            this.SubaudInvalidConfDelay_t9k.ReadOnly = false;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.MonitorCallReceived_t9k);
            this.fldFrame1.Controls.Add(this.MonitorOnCallAck_t9k);
            this.fldFrame1.Controls.Add(this.MonitorOverrides_t9k);
            this.fldFrame1.Controls.Add(this.HookswitchMonitorOverrides_t9k);
            this.fldFrame1.Controls.Add(this.AutoQuietCountdown_t9k);
            this.fldFrame1.Controls.Add(this.AutoQuietTime_t9k);
            this.fldFrame1.Controls.Add(this.HookswitchMonitor_t9k);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // MonitorCallReceived_t9k
            // 
            this.MonitorCallReceived_t9k.AllowDrop = true;
            this.MonitorCallReceived_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MonitorCallReceived_t9k, "MonitorCallReceived_t9k");
            this.MonitorCallReceived_t9k.ID = "MonitorCallReceived_t9k";
            this.MonitorCallReceived_t9k.LabelWidthFactor = 0.5D;
            this.MonitorCallReceived_t9k.Name = "MonitorCallReceived_t9k";
            this.MonitorCallReceived_t9k.NavigatorStream = 1;
            this.MonitorCallReceived_t9k.TabStop = false;
            // 
            // MonitorOnCallAck_t9k
            // 
            this.MonitorOnCallAck_t9k.AllowDrop = true;
            this.MonitorOnCallAck_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MonitorOnCallAck_t9k, "MonitorOnCallAck_t9k");
            this.MonitorOnCallAck_t9k.ID = "MonitorOnCallAck_t9k";
            this.MonitorOnCallAck_t9k.LabelWidthFactor = 0.5D;
            this.MonitorOnCallAck_t9k.Name = "MonitorOnCallAck_t9k";
            this.MonitorOnCallAck_t9k.NavigatorStream = 1;
            this.MonitorOnCallAck_t9k.TabStop = false;
            // 
            // MonitorOverrides_t9k
            // 
            this.MonitorOverrides_t9k.AllowDrop = true;
            this.MonitorOverrides_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MonitorOverrides_t9k, "MonitorOverrides_t9k");
            this.MonitorOverrides_t9k.ID = "MonitorOverrides_t9k";
            this.MonitorOverrides_t9k.LabelWidthFactor = 0.5D;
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
            this.HookswitchMonitorOverrides_t9k.LabelWidthFactor = 0.5D;
            this.HookswitchMonitorOverrides_t9k.Name = "HookswitchMonitorOverrides_t9k";
            this.HookswitchMonitorOverrides_t9k.NavigatorStream = 1;
            this.HookswitchMonitorOverrides_t9k.TabStop = false;
            // 
            // AutoQuietCountdown_t9k
            // 
            this.AutoQuietCountdown_t9k.AllowDrop = true;
            this.AutoQuietCountdown_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.AutoQuietCountdown_t9k, "AutoQuietCountdown_t9k");
            this.AutoQuietCountdown_t9k.ID = "AutoQuietCountdown_t9k";
            this.AutoQuietCountdown_t9k.LabelWidthFactor = 0.5D;
            this.AutoQuietCountdown_t9k.Name = "AutoQuietCountdown_t9k";
            this.AutoQuietCountdown_t9k.NavigatorStream = 1;
            this.AutoQuietCountdown_t9k.TabStop = false;
            // 
            // AutoQuietTime_t9k
            // 
            this.AutoQuietTime_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.AutoQuietTime_t9k, "AutoQuietTime_t9k");
            this.AutoQuietTime_t9k.ID = "AutoQuietTime_t9k";
            this.AutoQuietTime_t9k.LabelWidthFactor = 0.5D;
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
            this.HookswitchMonitor_t9k.LabelWidthFactor = 0.5D;
            this.HookswitchMonitor_t9k.Name = "HookswitchMonitor_t9k";
            this.HookswitchMonitor_t9k.NavigatorStream = 1;
            this.HookswitchMonitor_t9k.Value = 0;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.Frame);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // Frame
            // 
            this.Frame.BackColor = System.Drawing.SystemColors.Control;
            this.Frame.Controls.Add(this.SIBTEnabled_t9k);
            this.Frame.Controls.Add(this.SIBTMinimumDecodeDuration_t9k);
            this.Frame.Controls.Add(this.SIBTToneLeadOutDelay_t9k);
            this.Frame.Controls.Add(this.SIBTToneLeadInDelay_t9k);
            this.Frame.Controls.Add(this.SIBTToneEncodeDuration_t9k);
            this.Frame.Controls.Add(this.SIBTFrequency_t9k);
            this.Frame.Controls.Add(this.SIBTTonePosition_t9k);
            resources.ApplyResources(this.Frame, "Frame");
            this.Frame.Name = "Frame";
            this.Frame.TabStop = false;
            // 
            // SIBTEnabled_t9k
            // 
            this.SIBTEnabled_t9k.AllowDrop = true;
            this.SIBTEnabled_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTEnabled_t9k, "SIBTEnabled_t9k");
            this.SIBTEnabled_t9k.ID = "SIBTEnabled_t9k";
            this.SIBTEnabled_t9k.LabelWidthFactor = 0.5D;
            this.SIBTEnabled_t9k.Name = "SIBTEnabled_t9k";
            this.SIBTEnabled_t9k.NavigatorStream = 1;
            this.SIBTEnabled_t9k.Value = 0;
            // 
            // SIBTMinimumDecodeDuration_t9k
            // 
            this.SIBTMinimumDecodeDuration_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTMinimumDecodeDuration_t9k, "SIBTMinimumDecodeDuration_t9k");
            this.SIBTMinimumDecodeDuration_t9k.ID = "SIBTMinimumDecodeDuration_t9k";
            this.SIBTMinimumDecodeDuration_t9k.LabelWidthFactor = 0.5D;
            this.SIBTMinimumDecodeDuration_t9k.Name = "SIBTMinimumDecodeDuration_t9k";
            this.SIBTMinimumDecodeDuration_t9k.NavigatorStream = 1;
            this.SIBTMinimumDecodeDuration_t9k.ReadOnly = false;
            // 
            // SIBTToneLeadOutDelay_t9k
            // 
            this.SIBTToneLeadOutDelay_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTToneLeadOutDelay_t9k, "SIBTToneLeadOutDelay_t9k");
            this.SIBTToneLeadOutDelay_t9k.ID = "SIBTToneLeadOutDelay_t9k";
            this.SIBTToneLeadOutDelay_t9k.LabelWidthFactor = 0.5D;
            this.SIBTToneLeadOutDelay_t9k.Name = "SIBTToneLeadOutDelay_t9k";
            this.SIBTToneLeadOutDelay_t9k.NavigatorStream = 1;
            this.SIBTToneLeadOutDelay_t9k.ReadOnly = false;
            // 
            // SIBTToneLeadInDelay_t9k
            // 
            this.SIBTToneLeadInDelay_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTToneLeadInDelay_t9k, "SIBTToneLeadInDelay_t9k");
            this.SIBTToneLeadInDelay_t9k.ID = "SIBTToneLeadInDelay_t9k";
            this.SIBTToneLeadInDelay_t9k.LabelWidthFactor = 0.5D;
            this.SIBTToneLeadInDelay_t9k.Name = "SIBTToneLeadInDelay_t9k";
            this.SIBTToneLeadInDelay_t9k.NavigatorStream = 1;
            this.SIBTToneLeadInDelay_t9k.ReadOnly = false;
            // 
            // SIBTToneEncodeDuration_t9k
            // 
            this.SIBTToneEncodeDuration_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTToneEncodeDuration_t9k, "SIBTToneEncodeDuration_t9k");
            this.SIBTToneEncodeDuration_t9k.ID = "SIBTToneEncodeDuration_t9k";
            this.SIBTToneEncodeDuration_t9k.LabelWidthFactor = 0.5D;
            this.SIBTToneEncodeDuration_t9k.Name = "SIBTToneEncodeDuration_t9k";
            this.SIBTToneEncodeDuration_t9k.NavigatorStream = 1;
            this.SIBTToneEncodeDuration_t9k.ReadOnly = false;
            // 
            // SIBTFrequency_t9k
            // 
            this.SIBTFrequency_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTFrequency_t9k, "SIBTFrequency_t9k");
            this.SIBTFrequency_t9k.ID = "SIBTFrequency_t9k";
            this.SIBTFrequency_t9k.LabelWidthFactor = 0.5D;
            this.SIBTFrequency_t9k.Name = "SIBTFrequency_t9k";
            this.SIBTFrequency_t9k.NavigatorStream = 1;
            this.SIBTFrequency_t9k.ReadOnly = false;
            // 
            // SIBTTonePosition_t9k
            // 
            this.SIBTTonePosition_t9k.AllowDrop = true;
            this.SIBTTonePosition_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTTonePosition_t9k, "SIBTTonePosition_t9k");
            this.SIBTTonePosition_t9k.ID = "SIBTTonePosition_t9k";
            this.SIBTTonePosition_t9k.LabelWidthFactor = 0.5D;
            this.SIBTTonePosition_t9k.Name = "SIBTTonePosition_t9k";
            this.SIBTTonePosition_t9k.NavigatorStream = 1;
            // 
            // TabPage4
            // 
            this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage4.Controls.Add(this._phoneCallFrame);
            this.TabPage4.Controls.Add(this._dmrIndividualCallFrame);
            this.TabPage4.Controls.Add(this._dmrStatusUpdateFrame);
            this.TabPage4.Controls.Add(this._dmrStatusUpdateTargetFrame);
            this.TabPage4.Controls.Add(this._dmrListsFrame);
            resources.ApplyResources(this.TabPage4, "TabPage4");
            this.TabPage4.Name = "TabPage4";
            // 
            // _phoneCallFrame
            // 
            this._phoneCallFrame.Controls.Add(this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK);
            this._phoneCallFrame.Controls.Add(this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS);
            this._phoneCallFrame.Controls.Add(this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS);
            this._phoneCallFrame.Controls.Add(this.DSDBM_NETWORK_PHONE_CALLID_SET_ID);
            resources.ApplyResources(this._phoneCallFrame, "_phoneCallFrame");
            this._phoneCallFrame.Name = "_phoneCallFrame";
            this._phoneCallFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK
            // 
            this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.AllowDrop = true;
            this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK, "DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK");
            this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.ID = "DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK";
            this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.Name = "DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK";
            this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.NavigatorStream = 1;
            this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.Value = 0;
            // 
            // DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS
            // 
            this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.AllowDrop = true;
            this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS, "DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS");
            this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.ID = "DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS";
            this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.Name = "DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS";
            this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.NavigatorStream = 1;
            this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.Value = 0;
            // 
            // DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS
            // 
            this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS, "DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS");
            this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.ID = "DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS";
            this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.Name = "DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS";
            this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.NavigatorStream = 1;
            this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.ReadOnly = false;
            // 
            // DSDBM_NETWORK_PHONE_CALLID_SET_ID
            // 
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.AllowDrop = true;
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALLID_SET_ID, "DSDBM_NETWORK_PHONE_CALLID_SET_ID");
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.ID = "DSDBM_NETWORK_PHONE_CALLID_SET_ID";
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.Name = "DSDBM_NETWORK_PHONE_CALLID_SET_ID";
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.NavigatorStream = 1;
            // 
            // _dmrIndividualCallFrame
            // 
            this._dmrIndividualCallFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK);
            this._dmrIndividualCallFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE);
            this._dmrIndividualCallFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED);
            this._dmrIndividualCallFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE);
            resources.ApplyResources(this._dmrIndividualCallFrame, "_dmrIndividualCallFrame");
            this._dmrIndividualCallFrame.Name = "_dmrIndividualCallFrame";
            this._dmrIndividualCallFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK
            // 
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.AllowDrop = true;
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK, "DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK");
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.ID = "DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK";
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.Name = "DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK";
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.NavigatorStream = 1;
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.Value = 0;
            // 
            // DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE
            // 
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.AllowDrop = true;
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE, "DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE");
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.ID = "DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE";
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.Name = "DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE";
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.NavigatorStream = 1;
            this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.Value = 0;
            // 
            // DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED
            // 
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.AllowDrop = true;
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED, "DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED");
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.ID = "DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED";
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.Name = "DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED";
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.NavigatorStream = 1;
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.Value = 0;
            // 
            // DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE
            // 
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE, "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE");
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.ID = "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE";
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.Name = "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE";
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.Value = 0;
            // 
            // _dmrStatusUpdateFrame
            // 
            this._dmrStatusUpdateFrame.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED);
            this._dmrStatusUpdateFrame.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE);
            this._dmrStatusUpdateFrame.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE);
            resources.ApplyResources(this._dmrStatusUpdateFrame, "_dmrStatusUpdateFrame");
            this._dmrStatusUpdateFrame.Name = "_dmrStatusUpdateFrame";
            this._dmrStatusUpdateFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED
            // 
            this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.AllowDrop = true;
            this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED, "DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED");
            this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.ID = "DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED";
            this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.Name = "DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED";
            this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.NavigatorStream = 1;
            this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.Value = 0;
            // 
            // DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE
            // 
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE, "DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE");
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.ID = "DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE";
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.Name = "DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE";
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE
            // 
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE, "DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE");
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.ID = "DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE";
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.Name = "DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE";
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.Value = 0;
            // 
            // _dmrStatusUpdateTargetFrame
            // 
            this._dmrStatusUpdateTargetFrame.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST);
            this._dmrStatusUpdateTargetFrame.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION);
            resources.ApplyResources(this._dmrStatusUpdateTargetFrame, "_dmrStatusUpdateTargetFrame");
            this._dmrStatusUpdateTargetFrame.Name = "_dmrStatusUpdateTargetFrame";
            this._dmrStatusUpdateTargetFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST
            // 
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST, "DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST");
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.ID = "DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST";
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.Name = "DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST";
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.NavigatorStream = 1;
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.ReadOnly = false;
            // 
            // DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION
            // 
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.AllowDrop = true;
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION, "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION");
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.ID = "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION";
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.Name = "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION";
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.NavigatorStream = 1;
            // 
            // _dmrListsFrame
            // 
            this._dmrListsFrame.Controls.Add(this.DSDBM_NETWORK_STATUSID_SET_ID);
            this._dmrListsFrame.Controls.Add(this.DSDBM_NETWORK_TALKGROUP_SET_ID);
            this._dmrListsFrame.Controls.Add(this.DSDBM_NETWORK_CALLID_SET_ID);
            resources.ApplyResources(this._dmrListsFrame, "_dmrListsFrame");
            this._dmrListsFrame.Name = "_dmrListsFrame";
            this._dmrListsFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_STATUSID_SET_ID
            // 
            this.DSDBM_NETWORK_STATUSID_SET_ID.AllowDrop = true;
            this.DSDBM_NETWORK_STATUSID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_STATUSID_SET_ID, "DSDBM_NETWORK_STATUSID_SET_ID");
            this.DSDBM_NETWORK_STATUSID_SET_ID.ID = "DSDBM_NETWORK_STATUSID_SET_ID";
            this.DSDBM_NETWORK_STATUSID_SET_ID.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_STATUSID_SET_ID.Name = "DSDBM_NETWORK_STATUSID_SET_ID";
            this.DSDBM_NETWORK_STATUSID_SET_ID.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_TALKGROUP_SET_ID
            // 
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.AllowDrop = true;
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_TALKGROUP_SET_ID, "DSDBM_NETWORK_TALKGROUP_SET_ID");
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.ID = "DSDBM_NETWORK_TALKGROUP_SET_ID";
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.Name = "DSDBM_NETWORK_TALKGROUP_SET_ID";
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_CALLID_SET_ID
            // 
            this.DSDBM_NETWORK_CALLID_SET_ID.AllowDrop = true;
            this.DSDBM_NETWORK_CALLID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_CALLID_SET_ID, "DSDBM_NETWORK_CALLID_SET_ID");
            this.DSDBM_NETWORK_CALLID_SET_ID.ID = "DSDBM_NETWORK_CALLID_SET_ID";
            this.DSDBM_NETWORK_CALLID_SET_ID.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_CALLID_SET_ID.Name = "DSDBM_NETWORK_CALLID_SET_ID";
            this.DSDBM_NETWORK_CALLID_SET_ID.NavigatorStream = 1;
            // 
            // TabPage5
            // 
            this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage5.Controls.Add(this._dmrCallAlertsFrame);
            this.TabPage5.Controls.Add(this._dmrInhibitFrame);
            this.TabPage5.Controls.Add(this._dmrRadioCheckFrame);
            this.TabPage5.Controls.Add(this._dmrRadioUnitMonitorFrame);
            resources.ApplyResources(this.TabPage5, "TabPage5");
            this.TabPage5.Name = "TabPage5";
            // 
            // _dmrCallAlertsFrame
            // 
            this._dmrCallAlertsFrame.Controls.Add(this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE);
            this._dmrCallAlertsFrame.Controls.Add(this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE);
            resources.ApplyResources(this._dmrCallAlertsFrame, "_dmrCallAlertsFrame");
            this._dmrCallAlertsFrame.Name = "_dmrCallAlertsFrame";
            this._dmrCallAlertsFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_CALL_ALERT_TX_ENABLE
            // 
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE, "DSDBM_NETWORK_CALL_ALERT_TX_ENABLE");
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.ID = "DSDBM_NETWORK_CALL_ALERT_TX_ENABLE";
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.Name = "DSDBM_NETWORK_CALL_ALERT_TX_ENABLE";
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_CALL_ALERT_RX_ENABLE
            // 
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE, "DSDBM_NETWORK_CALL_ALERT_RX_ENABLE");
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.ID = "DSDBM_NETWORK_CALL_ALERT_RX_ENABLE";
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.Name = "DSDBM_NETWORK_CALL_ALERT_RX_ENABLE";
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.Value = 0;
            // 
            // _dmrInhibitFrame
            // 
            this._dmrInhibitFrame.Controls.Add(this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE);
            this._dmrInhibitFrame.Controls.Add(this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE);
            this._dmrInhibitFrame.Controls.Add(this.DSDBM_NETWORK_INHIBIT_RX_ENABLE);
            resources.ApplyResources(this._dmrInhibitFrame, "_dmrInhibitFrame");
            this._dmrInhibitFrame.Name = "_dmrInhibitFrame";
            this._dmrInhibitFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE
            // 
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE, "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE");
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.ID = "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE";
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.Name = "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE";
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_UNINHIBIT_RX_ENABLE
            // 
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE, "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE");
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.ID = "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.Name = "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_INHIBIT_RX_ENABLE
            // 
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INHIBIT_RX_ENABLE, "DSDBM_NETWORK_INHIBIT_RX_ENABLE");
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.ID = "DSDBM_NETWORK_INHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.Name = "DSDBM_NETWORK_INHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.Value = 0;
            // 
            // _dmrRadioCheckFrame
            // 
            this._dmrRadioCheckFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE);
            this._dmrRadioCheckFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE);
            resources.ApplyResources(this._dmrRadioCheckFrame, "_dmrRadioCheckFrame");
            this._dmrRadioCheckFrame.Name = "_dmrRadioCheckFrame";
            this._dmrRadioCheckFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE
            // 
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE, "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE");
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.ID = "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE";
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.Name = "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE";
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE
            // 
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE, "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE");
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.ID = "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE";
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.Name = "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE";
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.Value = 0;
            // 
            // _dmrRadioUnitMonitorFrame
            // 
            this._dmrRadioUnitMonitorFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE);
            this._dmrRadioUnitMonitorFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME);
            this._dmrRadioUnitMonitorFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE);
            resources.ApplyResources(this._dmrRadioUnitMonitorFrame, "_dmrRadioUnitMonitorFrame");
            this._dmrRadioUnitMonitorFrame.Name = "_dmrRadioUnitMonitorFrame";
            this._dmrRadioUnitMonitorFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE
            // 
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE, "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE");
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.ID = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.Name = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME
            // 
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME, "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME");
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.ID = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.Name = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.ReadOnly = false;
            // 
            // DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE
            // 
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE, "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE");
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.ID = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.Name = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.Value = 0;
            // 
            // TabPage6
            // 
            this.TabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage6.Controls.Add(this.networkMessageSettings1);
            resources.ApplyResources(this.TabPage6, "TabPage6");
            this.TabPage6.Name = "TabPage6";
            // 
            // networkMessageSettings1
            // 
            resources.ApplyResources(this.networkMessageSettings1, "networkMessageSettings1");
            this.networkMessageSettings1.Name = "networkMessageSettings1";
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = true;
            this.fldPageNavigator1.ButtonDelete = true;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridID = "Network";
            this.fldPageNavigator1.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentNetworkNr";
            // 
            // DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER
            // 
            this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER.ID = "DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER";
            this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER.LabelWidthFactor = 0.75D;
            resources.ApplyResources(this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER, "DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER");
            this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER.Name = "DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER";
            this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER.NavigatorStream = 1;
            this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER.Value = 0;
            // 
            // usrctlNetworks
            // 
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlNetworks";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this._indicatorFrame.ResumeLayout(false);
            this._frameReportingTriggers.ResumeLayout(false);
            this._frameReportingFormat.ResumeLayout(false);
            this.fraPTTInhibit.ResumeLayout(false);
            this.fldFrame9.ResumeLayout(false);
            this.fldFrame8.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.Frame.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this._phoneCallFrame.ResumeLayout(false);
            this._dmrIndividualCallFrame.ResumeLayout(false);
            this._dmrStatusUpdateFrame.ResumeLayout(false);
            this._dmrStatusUpdateTargetFrame.ResumeLayout(false);
            this._dmrListsFrame.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this._dmrCallAlertsFrame.ResumeLayout(false);
            this._dmrInhibitFrame.ResumeLayout(false);
            this._dmrRadioCheckFrame.ResumeLayout(false);
            this._dmrRadioUnitMonitorFrame.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs whenever the signalling type combo raises Change, including changes made through
        /// code rather than the user. It forwards to the message-settings control so its
        /// destination options follow the new signalling type.
        /// </summary>
        private void SignallingType_Change(object sender, EventArgs e)
        {
            this.networkMessageSettings1.RefreshMessageDestinationVisibility();
        }
        #endregion
    }
}
