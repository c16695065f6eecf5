#pragma warning disable 1591

namespace UI
{
    internal partial class usrctlAPCOP25Common
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAPCOP25Common));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this._indicatorFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER = new UI.fldCheckboxField();
            this.fldFrame11 = new UI.fldFrame();
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE = new UI.fldCheckboxField();
            this._basicSettingsFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION = new UI.fldTextField();
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_APCO_UNIT_ID = new UI.fldTextField();
            this.DSDBM_NETWORK_TALKGROUP_SET_ID = new UI.fldIdTrackerField();
            this.DSDBM_NETWORK_CALLID_SET_ID = new UI.fldIdTrackerField();
            this.fldFrame2 = new UI.fldFrame();
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE = new UI.fldCheckboxField();
            this._rumFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME = new UI.fldTextField();
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE = new UI.fldCheckboxField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this._frameIpBearer = new UI.fldFrame();
            this.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID = new UI.fldIdTrackerField();
            this.fldFrame10 = new UI.fldFrame();
            this.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX = new UI.fldTextField();
            this.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER = new UI.fldTextField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.networkMessageSettings1 = new UI.NetworkMessageSettings();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.fldFrame12 = new UI.fldFrame();
            this.DSDBM_NETWORK_STATUSID_SET_ID = new UI.fldIdTrackerField();
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE = new UI.fldCheckboxField();
            this.fldFrame6 = new UI.fldFrame();
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE = new UI.fldCheckboxField();
            this.fldLoneWorkerStatus = new UI.fldIdTrackerField();
            this.fldFrame7 = new UI.fldFrame();
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST = new UI.fldTextField();
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION = new UI.fldIdTrackerField();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.fldFrame8 = new UI.fldFrame();
            this.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID = new UI.fldComboField();
            this.grdRadioIDs = new UI.fldGridField();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.fldFrame18 = new UI.fldFrame();
            this.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE = new UI.fldIdTrackerField();
            this.fldFrame15 = new UI.fldFrame();
            this.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE = new UI.fldIdTrackerField();
            this.fldFrame14 = new UI.fldFrame();
            this.fldIdTrackerField1 = new UI.fldIdTrackerField();
            this.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE = new UI.fldComboField();
            this.DSDBM_NETWORK_APCO_ENCRYPT_MODE = new UI.fldComboField();
            this.fldFrame13 = new UI.fldFrame();
            this.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION = new UI.fldCheckboxField();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.fldFrame9 = new UI.fldFrame();
            this.DSDBM_VIRTUAL_KMF_PROFILE_ID = new UI.fldIdTrackerFieldLegacy();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.fldFrame16 = new UI.fldFrame();
            this.DSDBM_APCO_TX_SHORT_RANDOM_RANGE = new UI.fldTextField();
            this.DSDBM_APCO_TX_RESP_RANDOM_RANGE = new UI.fldTextField();
            this.DSDBM_APCO_TX_LONG_RANDOM_RANGE = new UI.fldTextField();
            this.fldCPNav = new UI.fldPageNavigator();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this._indicatorFrame.SuspendLayout();
            this.fldFrame11.SuspendLayout();
            this._basicSettingsFrame.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this._rumFrame.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this._frameIpBearer.SuspendLayout();
            this.fldFrame10.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.fldFrame12.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.fldFrame7.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.fldFrame8.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.fldFrame18.SuspendLayout();
            this.fldFrame15.SuspendLayout();
            this.fldFrame14.SuspendLayout();
            this.fldFrame13.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.fldFrame9.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this.fldFrame16.SuspendLayout();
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
            this.TabControl.Controls.Add(this.TabPage7);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this._indicatorFrame);
            this.TabPage0.Controls.Add(this.fldFrame11);
            this.TabPage0.Controls.Add(this._basicSettingsFrame);
            this.TabPage0.Controls.Add(this.fldFrame2);
            this.TabPage0.Controls.Add(this._rumFrame);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // _indicatorFrame
            // 
            this._indicatorFrame.Controls.Add(this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER);
            resources.ApplyResources(this._indicatorFrame, "_indicatorFrame");
            this._indicatorFrame.Name = "_indicatorFrame";
            this._indicatorFrame.TabStop = false;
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
            // fldFrame11
            // 
            this.fldFrame11.Controls.Add(this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE);
            resources.ApplyResources(this.fldFrame11, "fldFrame11");
            this.fldFrame11.Name = "fldFrame11";
            this.fldFrame11.TabStop = false;
            // 
            // DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE
            // 
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE, "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE");
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.ID = "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE";
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.Name = "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE";
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.Value = 0;
            // 
            // _basicSettingsFrame
            // 
            this._basicSettingsFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION);
            this._basicSettingsFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED);
            this._basicSettingsFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE);
            this._basicSettingsFrame.Controls.Add(this.DSDBM_NETWORK_APCO_UNIT_ID);
            this._basicSettingsFrame.Controls.Add(this.DSDBM_NETWORK_TALKGROUP_SET_ID);
            this._basicSettingsFrame.Controls.Add(this.DSDBM_NETWORK_CALLID_SET_ID);
            resources.ApplyResources(this._basicSettingsFrame, "_basicSettingsFrame");
            this._basicSettingsFrame.Name = "_basicSettingsFrame";
            this._basicSettingsFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION
            // 
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION, "DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION");
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION.ID = "DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION";
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION.Name = "DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION";
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION.NavigatorStream = 1;
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION.ReadOnly = false;
            // 
            // DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED
            // 
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED.AllowDrop = true;
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED, "DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED");
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED.ID = "DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED";
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED.Name = "DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED";
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED.NavigatorStream = 1;
            this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED.Value = 0;
            // 
            // DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE
            // 
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE, "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE");
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.ID = "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE";
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.Name = "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE";
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_APCO_UNIT_ID
            // 
            this.DSDBM_NETWORK_APCO_UNIT_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_UNIT_ID, "DSDBM_NETWORK_APCO_UNIT_ID");
            this.DSDBM_NETWORK_APCO_UNIT_ID.ID = "DSDBM_NETWORK_APCO_UNIT_ID";
            this.DSDBM_NETWORK_APCO_UNIT_ID.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_APCO_UNIT_ID.Name = "DSDBM_NETWORK_APCO_UNIT_ID";
            this.DSDBM_NETWORK_APCO_UNIT_ID.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_UNIT_ID.ReadOnly = false;
            // 
            // DSDBM_NETWORK_TALKGROUP_SET_ID
            // 
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.AllowDrop = true;
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_TALKGROUP_SET_ID, "DSDBM_NETWORK_TALKGROUP_SET_ID");
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.ID = "DSDBM_NETWORK_TALKGROUP_SET_ID";
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.Name = "DSDBM_NETWORK_TALKGROUP_SET_ID";
            this.DSDBM_NETWORK_TALKGROUP_SET_ID.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_CALLID_SET_ID
            // 
            this.DSDBM_NETWORK_CALLID_SET_ID.AllowDrop = true;
            this.DSDBM_NETWORK_CALLID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_CALLID_SET_ID, "DSDBM_NETWORK_CALLID_SET_ID");
            this.DSDBM_NETWORK_CALLID_SET_ID.ID = "DSDBM_NETWORK_CALLID_SET_ID";
            this.DSDBM_NETWORK_CALLID_SET_ID.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_CALLID_SET_ID.Name = "DSDBM_NETWORK_CALLID_SET_ID";
            this.DSDBM_NETWORK_CALLID_SET_ID.NavigatorStream = 1;
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE);
            this.fldFrame2.Controls.Add(this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // DSDBM_NETWORK_CALL_ALERT_TX_ENABLE
            // 
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE, "DSDBM_NETWORK_CALL_ALERT_TX_ENABLE");
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.ID = "DSDBM_NETWORK_CALL_ALERT_TX_ENABLE";
            this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.LabelWidthFactor = 0.7D;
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
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.Name = "DSDBM_NETWORK_CALL_ALERT_RX_ENABLE";
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.Value = 0;
            // 
            // _rumFrame
            // 
            this._rumFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST);
            this._rumFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY);
            this._rumFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME);
            this._rumFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE);
            resources.ApplyResources(this._rumFrame, "_rumFrame");
            this._rumFrame.Name = "_rumFrame";
            this._rumFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST
            // 
            this.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST.AllowDrop = true;
            this.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST, "DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST");
            this.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST.ID = "DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST";
            this.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST.Name = "DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST";
            this.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST.Value = 0;
            // 
            // DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY
            // 
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY.AllowDrop = true;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY, "DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY");
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY.ID = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY.Name = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY.Value = 0;
            // 
            // DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME
            // 
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME, "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME");
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.ID = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.LabelWidthFactor = 0.7D;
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
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.Name = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.Value = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this._frameIpBearer);
            this.TabPage1.Controls.Add(this.fldFrame10);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // _frameIpBearer
            // 
            this._frameIpBearer.Controls.Add(this.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY);
            this._frameIpBearer.Controls.Add(this.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID);
            resources.ApplyResources(this._frameIpBearer, "_frameIpBearer");
            this._frameIpBearer.Name = "_frameIpBearer";
            this._frameIpBearer.TabStop = false;
            // 
            // DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY
            // 
            this.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY.AllowDrop = true;
            this.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY, "DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY");
            this.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY.ID = "DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY";
            this.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY.Name = "DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY";
            this.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY.NavigatorStream = 1;
            this.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY.Value = 0;
            // 
            // DSDBM_NETWORK_APCO_NAT_LIST_SET_ID
            // 
            this.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID, "DSDBM_NETWORK_APCO_NAT_LIST_SET_ID");
            this.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID.ID = "DSDBM_NETWORK_APCO_NAT_LIST_SET_ID";
            this.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID.LabelWidthFactor = 0.6999999880790710D;
            this.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID.Name = "DSDBM_NETWORK_APCO_NAT_LIST_SET_ID";
            this.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID.NavigatorStream = 1;
            // 
            // fldFrame10
            // 
            this.fldFrame10.Controls.Add(this.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX);
            this.fldFrame10.Controls.Add(this.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER);
            resources.ApplyResources(this.fldFrame10, "fldFrame10");
            this.fldFrame10.Name = "fldFrame10";
            this.fldFrame10.TabStop = false;
            // 
            // DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX
            // 
            this.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX, "DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX");
            this.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX.ID = "DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX";
            this.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX.Name = "DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX";
            this.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX.ReadOnly = false;
            // 
            // DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER
            // 
            this.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER, "DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER");
            this.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER.ID = "DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER";
            this.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER.Name = "DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER";
            this.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER.ReadOnly = false;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.networkMessageSettings1);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // networkMessageSettings1
            // 
            resources.ApplyResources(this.networkMessageSettings1, "networkMessageSettings1");
            this.networkMessageSettings1.Name = "networkMessageSettings1";
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fldFrame12);
            this.TabPage3.Controls.Add(this.fldFrame6);
            this.TabPage3.Controls.Add(this.fldFrame7);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // fldFrame12
            // 
            this.fldFrame12.Controls.Add(this.DSDBM_NETWORK_STATUSID_SET_ID);
            this.fldFrame12.Controls.Add(this.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE);
            resources.ApplyResources(this.fldFrame12, "fldFrame12");
            this.fldFrame12.Name = "fldFrame12";
            this.fldFrame12.TabStop = false;
            // 
            // DSDBM_NETWORK_STATUSID_SET_ID
            // 
            this.DSDBM_NETWORK_STATUSID_SET_ID.AllowDrop = true;
            this.DSDBM_NETWORK_STATUSID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_STATUSID_SET_ID, "DSDBM_NETWORK_STATUSID_SET_ID");
            this.DSDBM_NETWORK_STATUSID_SET_ID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DSDBM_NETWORK_STATUSID_SET_ID.ID = "DSDBM_NETWORK_STATUSID_SET_ID";
            this.DSDBM_NETWORK_STATUSID_SET_ID.LabelWidthFactor = 0.5899999737739563D;
            this.DSDBM_NETWORK_STATUSID_SET_ID.Name = "DSDBM_NETWORK_STATUSID_SET_ID";
            this.DSDBM_NETWORK_STATUSID_SET_ID.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE
            // 
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE, "DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE");
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE.ID = "DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE";
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE.LabelWidthFactor = 0.59D;
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE.Name = "DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE";
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE.Value = 0;
            // 
            // fldFrame6
            // 
            this.fldFrame6.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE);
            this.fldFrame6.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE);
            this.fldFrame6.Controls.Add(this.fldLoneWorkerStatus);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            // 
            // DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE
            // 
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE, "DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE");
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.ID = "DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE";
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.LabelWidthFactor = 0.59D;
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
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.LabelWidthFactor = 0.59D;
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.Name = "DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE";
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.Value = 0;
            // 
            // fldLoneWorkerStatus
            // 
            this.fldLoneWorkerStatus.AllowDrop = true;
            this.fldLoneWorkerStatus.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldLoneWorkerStatus, "fldLoneWorkerStatus");
            this.fldLoneWorkerStatus.ID = "DSDBM_NETWORK_APCO_LONEWORKER_STATUS";
            this.fldLoneWorkerStatus.LabelWidthFactor = 0.5899999737739563D;
            this.fldLoneWorkerStatus.Name = "fldLoneWorkerStatus";
            this.fldLoneWorkerStatus.NavigatorStream = 1;
            // 
            // fldFrame7
            // 
            this.fldFrame7.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST);
            this.fldFrame7.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION);
            resources.ApplyResources(this.fldFrame7, "fldFrame7");
            this.fldFrame7.Name = "fldFrame7";
            this.fldFrame7.TabStop = false;
            // 
            // DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST
            // 
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST, "DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST");
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.ID = "DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST";
            this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.LabelWidthFactor = 0.59D;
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
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.LabelWidthFactor = 0.5899999737739563D;
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.Name = "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION";
            this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.NavigatorStream = 1;
            // 
            // TabPage4
            // 
            this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage4.Controls.Add(this.fldFrame8);
            resources.ApplyResources(this.TabPage4, "TabPage4");
            this.TabPage4.Name = "TabPage4";
            // 
            // fldFrame8
            // 
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE);
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE);
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_INHIBIT_RX_ENABLE);
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE);
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID);
            this.fldFrame8.Controls.Add(this.grdRadioIDs);
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            // 
            // DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE
            // 
            this.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE, "DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE");
            this.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE.ID = "DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE.LabelWidthFactor = 0.67D;
            this.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE.Name = "DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE
            // 
            this.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE, "DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE");
            this.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE.ID = "DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE.LabelWidthFactor = 0.67D;
            this.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE.Name = "DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_INHIBIT_RX_ENABLE
            // 
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INHIBIT_RX_ENABLE, "DSDBM_NETWORK_INHIBIT_RX_ENABLE");
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.ID = "DSDBM_NETWORK_INHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.LabelWidthFactor = 0.67D;
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.Name = "DSDBM_NETWORK_INHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_UNINHIBIT_RX_ENABLE
            // 
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE, "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE");
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.ID = "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.LabelWidthFactor = 0.67D;
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.Name = "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE";
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID
            // 
            this.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID, "DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID");
            this.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID.ID = "DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID";
            this.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID.LabelWidthFactor = 0.6700000166893005D;
            this.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID.Name = "DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID";
            this.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID.NavigatorStream = 1;
            // 
            // grdRadioIDs
            // 
            this.grdRadioIDs.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.grdRadioIDs, "grdRadioIDs");
            this.grdRadioIDs.BackColor = System.Drawing.SystemColors.Control;
            this.grdRadioIDs.ButtonAdd = true;
            this.grdRadioIDs.ButtonDelete = true;
            this.grdRadioIDs.ButtonRepeat = false;
            this.grdRadioIDs.Fields = "|DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID|0     |Text|0|";
            this.grdRadioIDs.ID = "RadioIDs";
            this.grdRadioIDs.Name = "grdRadioIDs";
            this.grdRadioIDs.Sortable = false;
            // 
            // TabPage5
            // 
            this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage5.Controls.Add(this.fldFrame18);
            this.TabPage5.Controls.Add(this.fldFrame15);
            this.TabPage5.Controls.Add(this.fldFrame14);
            this.TabPage5.Controls.Add(this.fldFrame13);
            resources.ApplyResources(this.TabPage5, "TabPage5");
            this.TabPage5.Name = "TabPage5";
            // 
            // fldFrame18
            // 
            this.fldFrame18.Controls.Add(this.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE);
            resources.ApplyResources(this.fldFrame18, "fldFrame18");
            this.fldFrame18.Name = "fldFrame18";
            this.fldFrame18.TabStop = false;
            // 
            // DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE
            // 
            this.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE, "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE");
            this.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE.ID = "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE";
            this.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE.LabelWidthFactor = 0.6999999880790710D;
            this.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE.Name = "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE";
            this.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE.NavigatorStream = 1;
            // 
            // fldFrame15
            // 
            this.fldFrame15.Controls.Add(this.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE);
            resources.ApplyResources(this.fldFrame15, "fldFrame15");
            this.fldFrame15.Name = "fldFrame15";
            this.fldFrame15.TabStop = false;
            // 
            // DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE
            // 
            this.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE, "DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE");
            this.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE.ID = "DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE";
            this.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE.LabelWidthFactor = 0.6999999880790710D;
            this.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE.Name = "DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE";
            this.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE.NavigatorStream = 1;
            // 
            // fldFrame14
            // 
            this.fldFrame14.Controls.Add(this.fldIdTrackerField1);
            this.fldFrame14.Controls.Add(this.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE);
            this.fldFrame14.Controls.Add(this.DSDBM_NETWORK_APCO_ENCRYPT_MODE);
            resources.ApplyResources(this.fldFrame14, "fldFrame14");
            this.fldFrame14.Name = "fldFrame14";
            this.fldFrame14.TabStop = false;
            // 
            // fldIdTrackerField1
            // 
            this.fldIdTrackerField1.AllowDrop = true;
            this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
            this.fldIdTrackerField1.ID = "DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE";
            this.fldIdTrackerField1.LabelWidthFactor = 0.6999999880790710D;
            this.fldIdTrackerField1.Name = "fldIdTrackerField1";
            this.fldIdTrackerField1.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE
            // 
            this.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE, "DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE");
            this.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE.ID = "DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE";
            this.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE.LabelWidthFactor = 0.6999999880790710D;
            this.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE.Name = "DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE";
            this.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_APCO_ENCRYPT_MODE
            // 
            this.DSDBM_NETWORK_APCO_ENCRYPT_MODE.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_ENCRYPT_MODE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_ENCRYPT_MODE, "DSDBM_NETWORK_APCO_ENCRYPT_MODE");
            this.DSDBM_NETWORK_APCO_ENCRYPT_MODE.ID = "DSDBM_NETWORK_APCO_ENCRYPT_MODE";
            this.DSDBM_NETWORK_APCO_ENCRYPT_MODE.LabelWidthFactor = 0.6999999880790710D;
            this.DSDBM_NETWORK_APCO_ENCRYPT_MODE.Name = "DSDBM_NETWORK_APCO_ENCRYPT_MODE";
            this.DSDBM_NETWORK_APCO_ENCRYPT_MODE.NavigatorStream = 1;
            // 
            // fldFrame13
            // 
            this.fldFrame13.Controls.Add(this.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION);
            this.fldFrame13.Controls.Add(this.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION);
            resources.ApplyResources(this.fldFrame13, "fldFrame13");
            this.fldFrame13.Name = "fldFrame13";
            this.fldFrame13.TabStop = false;
            // 
            // DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION
            // 
            this.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION, "DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION");
            this.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION.ID = "DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION";
            this.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION.Name = "DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION";
            this.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION.Value = 0;
            // 
            // DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION
            // 
            this.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION, "DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION");
            this.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION.ID = "DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION";
            this.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION.Name = "DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION";
            this.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION.Value = 0;
            // 
            // TabPage6
            // 
            this.TabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage6.Controls.Add(this.fldFrame9);
            resources.ApplyResources(this.TabPage6, "TabPage6");
            this.TabPage6.Name = "TabPage6";
            // 
            // fldFrame9
            // 
            this.fldFrame9.Controls.Add(this.DSDBM_VIRTUAL_KMF_PROFILE_ID);
            resources.ApplyResources(this.fldFrame9, "fldFrame9");
            this.fldFrame9.Name = "fldFrame9";
            this.fldFrame9.TabStop = false;
            // 
            // DSDBM_VIRTUAL_KMF_PROFILE_ID
            // 
            this.DSDBM_VIRTUAL_KMF_PROFILE_ID.AllowDrop = true;
            this.DSDBM_VIRTUAL_KMF_PROFILE_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VIRTUAL_KMF_PROFILE_ID, "DSDBM_VIRTUAL_KMF_PROFILE_ID");
            this.DSDBM_VIRTUAL_KMF_PROFILE_ID.ID = "DSDBM_VIRTUAL_KMF_PROFILE_ID";
            this.DSDBM_VIRTUAL_KMF_PROFILE_ID.LabelWidthFactor = 0.6800000071525574D;
            this.DSDBM_VIRTUAL_KMF_PROFILE_ID.Name = "DSDBM_VIRTUAL_KMF_PROFILE_ID";
            this.DSDBM_VIRTUAL_KMF_PROFILE_ID.NavigatorStream = 1;
            // 
            // TabPage7
            // 
            this.TabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage7.Controls.Add(this.fldFrame16);
            resources.ApplyResources(this.TabPage7, "TabPage7");
            this.TabPage7.Name = "TabPage7";
            // 
            // fldFrame16
            // 
            this.fldFrame16.Controls.Add(this.DSDBM_APCO_TX_SHORT_RANDOM_RANGE);
            this.fldFrame16.Controls.Add(this.DSDBM_APCO_TX_RESP_RANDOM_RANGE);
            this.fldFrame16.Controls.Add(this.DSDBM_APCO_TX_LONG_RANDOM_RANGE);
            resources.ApplyResources(this.fldFrame16, "fldFrame16");
            this.fldFrame16.Name = "fldFrame16";
            this.fldFrame16.TabStop = false;
            // 
            // DSDBM_APCO_TX_SHORT_RANDOM_RANGE
            // 
            this.DSDBM_APCO_TX_SHORT_RANDOM_RANGE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TX_SHORT_RANDOM_RANGE, "DSDBM_APCO_TX_SHORT_RANDOM_RANGE");
            this.DSDBM_APCO_TX_SHORT_RANDOM_RANGE.ID = "DSDBM_APCO_TX_SHORT_RANDOM_RANGE";
            this.DSDBM_APCO_TX_SHORT_RANDOM_RANGE.LabelWidthFactor = 0.7D;
            this.DSDBM_APCO_TX_SHORT_RANDOM_RANGE.Name = "DSDBM_APCO_TX_SHORT_RANDOM_RANGE";
            this.DSDBM_APCO_TX_SHORT_RANDOM_RANGE.NavigatorStream = 1;
            this.DSDBM_APCO_TX_SHORT_RANDOM_RANGE.ReadOnly = false;
            // 
            // DSDBM_APCO_TX_RESP_RANDOM_RANGE
            // 
            this.DSDBM_APCO_TX_RESP_RANDOM_RANGE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TX_RESP_RANDOM_RANGE, "DSDBM_APCO_TX_RESP_RANDOM_RANGE");
            this.DSDBM_APCO_TX_RESP_RANDOM_RANGE.ID = "DSDBM_APCO_TX_RESP_RANDOM_RANGE";
            this.DSDBM_APCO_TX_RESP_RANDOM_RANGE.LabelWidthFactor = 0.7D;
            this.DSDBM_APCO_TX_RESP_RANDOM_RANGE.Name = "DSDBM_APCO_TX_RESP_RANDOM_RANGE";
            this.DSDBM_APCO_TX_RESP_RANDOM_RANGE.NavigatorStream = 1;
            this.DSDBM_APCO_TX_RESP_RANDOM_RANGE.ReadOnly = false;
            // 
            // DSDBM_APCO_TX_LONG_RANDOM_RANGE
            // 
            this.DSDBM_APCO_TX_LONG_RANDOM_RANGE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TX_LONG_RANDOM_RANGE, "DSDBM_APCO_TX_LONG_RANDOM_RANGE");
            this.DSDBM_APCO_TX_LONG_RANDOM_RANGE.ID = "DSDBM_APCO_TX_LONG_RANDOM_RANGE";
            this.DSDBM_APCO_TX_LONG_RANDOM_RANGE.LabelWidthFactor = 0.7D;
            this.DSDBM_APCO_TX_LONG_RANDOM_RANGE.Name = "DSDBM_APCO_TX_LONG_RANDOM_RANGE";
            this.DSDBM_APCO_TX_LONG_RANDOM_RANGE.NavigatorStream = 1;
            this.DSDBM_APCO_TX_LONG_RANDOM_RANGE.ReadOnly = false;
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
            this.fldCPNav.NavigatorStream = 1;
            this.fldCPNav.PositionStorageUIID = "CurrentNetworkNr";
            // 
            // usrctlAPCOP25Common
            // 
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.fldCPNav);
            this.Name = "usrctlAPCOP25Common";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldCPNav, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this._indicatorFrame.ResumeLayout(false);
            this.fldFrame11.ResumeLayout(false);
            this._basicSettingsFrame.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this._rumFrame.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this._frameIpBearer.ResumeLayout(false);
            this.fldFrame10.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.fldFrame12.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.fldFrame8.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.fldFrame18.ResumeLayout(false);
            this.fldFrame15.ResumeLayout(false);
            this.fldFrame14.ResumeLayout(false);
            this.fldFrame13.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.fldFrame9.ResumeLayout(false);
            this.TabPage7.ResumeLayout(false);
            this.fldFrame16.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame fldFrame11;
        private fldCheckboxField DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE;
        private fldFrame _basicSettingsFrame;
        private fldCheckboxField DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE;
        private fldTextField DSDBM_NETWORK_APCO_UNIT_ID;
        private fldIdTrackerField DSDBM_NETWORK_TALKGROUP_SET_ID;
        private fldIdTrackerField DSDBM_NETWORK_CALLID_SET_ID;
        private fldFrame fldFrame2;
        private fldCheckboxField DSDBM_NETWORK_CALL_ALERT_TX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_CALL_ALERT_RX_ENABLE;
        private fldFrame _rumFrame;
        private fldTextField DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME;
        private fldCheckboxField DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame _frameIpBearer;
        private fldIdTrackerField DSDBM_NETWORK_APCO_NAT_LIST_SET_ID;
        private fldFrame fldFrame10;
        private fldTextField DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX;
        private fldTextField DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER;
        private System.Windows.Forms.TabPage TabPage2;
        private System.Windows.Forms.TabPage TabPage3;
        private fldFrame fldFrame12;
        private fldIdTrackerField DSDBM_NETWORK_STATUSID_SET_ID;
        private fldCheckboxField DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE;
        private fldFrame fldFrame6;
        private fldCheckboxField DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE;
        private fldIdTrackerField fldLoneWorkerStatus;
        private fldFrame fldFrame7;
        private fldTextField DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST;
        private fldIdTrackerField DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION;
        private System.Windows.Forms.TabPage TabPage4;
        private fldFrame fldFrame8;
        private fldCheckboxField DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_INHIBIT_RX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_UNINHIBIT_RX_ENABLE;
        private fldComboField DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID;
        private fldGridField grdRadioIDs;
        private System.Windows.Forms.TabPage TabPage5;
        private fldFrame fldFrame18;
        private fldIdTrackerField DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE;
        private fldFrame fldFrame15;
        private fldIdTrackerField DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE;
        private fldFrame fldFrame14;
        private fldIdTrackerField fldIdTrackerField1;
        private fldComboField DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE;
        private fldComboField DSDBM_NETWORK_APCO_ENCRYPT_MODE;
        private fldFrame fldFrame13;
        private fldCheckboxField DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION;
        private fldCheckboxField DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION;
        private System.Windows.Forms.TabPage TabPage6;
        private fldFrame fldFrame9;
        private fldIdTrackerFieldLegacy DSDBM_VIRTUAL_KMF_PROFILE_ID;
        private System.Windows.Forms.TabPage TabPage7;
        private fldFrame fldFrame16;
        private fldTextField DSDBM_APCO_TX_SHORT_RANDOM_RANGE;
        private fldTextField DSDBM_APCO_TX_RESP_RANDOM_RANGE;
        private fldTextField DSDBM_APCO_TX_LONG_RANDOM_RANGE;
        private fldPageNavigator fldCPNav;
        private fldCheckboxField DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY;
        private NetworkMessageSettings networkMessageSettings1;
        private fldCheckboxField DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY;
        private fldTextField DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION;
        private fldCheckboxField DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED;
        private fldCheckboxField DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST;
        private fldFrame _indicatorFrame;
        internal fldCheckboxField DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER;
    }
}

#pragma warning restore 1591
