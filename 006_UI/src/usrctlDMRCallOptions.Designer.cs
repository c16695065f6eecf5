namespace UI {
    partial class usrctlDMRCallOptions {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && (components != null)) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        # region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI.usrctlDMRCallOptions));
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this._tabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fraCalls = new UI.fldFrame();
            this._callQueueFrame = new UI.fldFrame();
            this.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION = new UI.fldComboField();
            this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW = new UI.fldCheckboxField();
            this.DSDBM_MPT_CALL_QUEUING = new UI.fldComboField();
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME = new UI.fldTextField();
            this.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY = new UI.fldTextField();
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD = new UI.fldTextField();
            this.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD = new UI.fldTextField();
            this.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD = new UI.fldTextField();
            this.DSDBM_MPT_DTMF_DIALLING_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_COMMON_SHORT_DIALLING_TYPE = new UI.fldComboField();
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID = new UI.fldCheckboxField();
            this.DSDBM_MPT_TECH_ACCESS_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_NOS_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_ALLI_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_IGNORE_GTC_TIME = new UI.fldTextField();
            this.DSDBM_MPT_DONT_DISTURB_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_DIVERT_OWN_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_DATA_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_STATUS_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_INTERFLEET_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_PSTN_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_PABX_CALLS = new UI.fldCheckboxField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldMPTCallTypes = new UI.fldFrame();
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS = new UI.fldCheckboxField();
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT = new UI.fldComboField();
            this.DSDBM_MPT_JOIN_BUSY_GROUP = new UI.fldCheckboxField();
            this.fraDialling = new UI.fldFrame();
            this.DSDBM_MPT_ABBREVIATED_DIALLING = new UI.fldCheckboxField();
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT = new UI.fldTextField();
            this._tabDMR = new System.Windows.Forms.TabPage();
            this._channelAuthGroupBox = new System.Windows.Forms.GroupBox();
            this.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME = new UI.fldTextField();
            this.DSDBM_DMR_CHANNEL_AUTH_RETRIES = new UI.fldTextField();
            this.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME = new UI.fldTextField();
            this.DSDBM_DMR_CHANNEL_AUTH = new UI.fldCheckboxField();
            this.grpTxInterrupt = new System.Windows.Forms.GroupBox();
            this.DSDBM_DMR_TX_INTERRUPT_TIMER = new UI.fldTextField();
            this.DSDBM_DMR_ACCEPT_TX_INTERRUPT = new UI.fldCheckboxField();
            this.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT = new UI.fldCheckboxField();
            this.DSDBM_DMR_INITIATE_TX_INTERRUPT = new UI.fldCheckboxField();
            this.grpDmrAmbientListening = new System.Windows.Forms.GroupBox();
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME = new UI.fldTextField();
            this.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE = new UI.fldCheckboxField();
            this.grpDmrCallOptions = new System.Windows.Forms.GroupBox();
            this.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT = new UI.fldCheckboxField();
            this.DSDBM_COMMON_TRANSMISSION_TRUNKING = new UI.fldCheckboxField();
            this.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS = new UI.fldCheckboxField();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS = new UI.fldCheckboxField();
            this.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS = new UI.fldCheckboxField();
            this.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS = new UI.fldCheckboxField();
            this.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS = new UI.fldCheckboxField();
            this._tabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fraCalls.SuspendLayout();
            this._callQueueFrame.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldMPTCallTypes.SuspendLayout();
            this.fraDialling.SuspendLayout();
            this._tabDMR.SuspendLayout();
            this._channelAuthGroupBox.SuspendLayout();
            this.grpTxInterrupt.SuspendLayout();
            this.grpDmrAmbientListening.SuspendLayout();
            this.grpDmrCallOptions.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldPageNavigator1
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
            // _tabControl
            // 
            resources.ApplyResources(this._tabControl, "_tabControl");
            this._tabControl.Controls.Add(this.TabPage0);
            this._tabControl.Controls.Add(this.TabPage1);
            this._tabControl.Controls.Add(this._tabDMR);
            this._tabControl.Name = "_tabControl";
            this._tabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fraCalls);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fraCalls
            // 
            this.fraCalls.Controls.Add(this._callQueueFrame);
            this.fraCalls.Controls.Add(this.fldFrame1);
            this.fraCalls.Controls.Add(this.DSDBM_COMMON_SHORT_DIALLING_TYPE);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_TECH_ACCESS_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_NOS_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_ALLI_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_IGNORE_GTC_TIME);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DONT_DISTURB_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DIVERT_OWN_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DATA_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_STATUS_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_INTERFLEET_GROUP_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_INTERFLEET_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_PSTN_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_PABX_CALLS);
            resources.ApplyResources(this.fraCalls, "fraCalls");
            this.fraCalls.Name = "fraCalls";
            this.fraCalls.TabStop = false;
            // 
            // _callQueueFrame
            // 
            this._callQueueFrame.Controls.Add(this.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION);
            this._callQueueFrame.Controls.Add(this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW);
            this._callQueueFrame.Controls.Add(this.DSDBM_MPT_CALL_QUEUING);
            resources.ApplyResources(this._callQueueFrame, "_callQueueFrame");
            this._callQueueFrame.Name = "_callQueueFrame";
            this._callQueueFrame.TabStop = false;
            // 
            // DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION
            // 
            this.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION.AllowDrop = true;
            this.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION, "DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION");
            this.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION.ID = "DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION";
            this.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION.LabelWidthFactor = 0.5D;
            this.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION.Name = "DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION";
            this.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION.NavigatorStream = 1;
            // 
            // DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW
            // 
            this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW.AllowDrop = true;
            this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW, "DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW");
            this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW.ID = "DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW";
            this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW.LabelWidthFactor = 0.8D;
            this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW.Name = "DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW";
            this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW.NavigatorStream = 1;
            this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW.Value = 0;
            // 
            // DSDBM_MPT_CALL_QUEUING
            // 
            this.DSDBM_MPT_CALL_QUEUING.AllowDrop = true;
            this.DSDBM_MPT_CALL_QUEUING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_CALL_QUEUING, "DSDBM_MPT_CALL_QUEUING");
            this.DSDBM_MPT_CALL_QUEUING.ID = "DSDBM_MPT_CALL_QUEUING";
            this.DSDBM_MPT_CALL_QUEUING.LabelWidthFactor = 0.55D;
            this.DSDBM_MPT_CALL_QUEUING.Name = "DSDBM_MPT_CALL_QUEUING";
            this.DSDBM_MPT_CALL_QUEUING.NavigatorStream = 1;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME);
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY);
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD);
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD);
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD);
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_DTMF_DIALLING_ENABLED);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME
            // 
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME, "DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME");
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME.ID = "DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME";
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME.Name = "DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME";
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME.NavigatorStream = 1;
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME.ReadOnly = false;
            // 
            // DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY
            // 
            this.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY, "DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY");
            this.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY.ID = "DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY";
            this.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY.Name = "DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY";
            this.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY.NavigatorStream = 1;
            this.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY.ReadOnly = false;
            // 
            // DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD
            // 
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD, "DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD");
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD.ID = "DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD";
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD.Name = "DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD";
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD.NavigatorStream = 1;
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD.ReadOnly = false;
            // 
            // DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD
            // 
            this.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD, "DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD");
            this.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD.ID = "DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD";
            this.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD.Name = "DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD";
            this.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD.NavigatorStream = 1;
            this.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD.ReadOnly = false;
            // 
            // DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD
            // 
            this.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD, "DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD");
            this.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD.ID = "DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD";
            this.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD.Name = "DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD";
            this.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD.NavigatorStream = 1;
            this.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD.ReadOnly = false;
            // 
            // DSDBM_MPT_DTMF_DIALLING_ENABLED
            // 
            this.DSDBM_MPT_DTMF_DIALLING_ENABLED.AllowDrop = true;
            this.DSDBM_MPT_DTMF_DIALLING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DTMF_DIALLING_ENABLED, "DSDBM_MPT_DTMF_DIALLING_ENABLED");
            this.DSDBM_MPT_DTMF_DIALLING_ENABLED.ID = "DSDBM_MPT_DTMF_DIALLING_ENABLED";
            this.DSDBM_MPT_DTMF_DIALLING_ENABLED.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_DTMF_DIALLING_ENABLED.Name = "DSDBM_MPT_DTMF_DIALLING_ENABLED";
            this.DSDBM_MPT_DTMF_DIALLING_ENABLED.NavigatorStream = 1;
            this.DSDBM_MPT_DTMF_DIALLING_ENABLED.Value = 0;
            // 
            // DSDBM_COMMON_SHORT_DIALLING_TYPE
            // 
            this.DSDBM_COMMON_SHORT_DIALLING_TYPE.AllowDrop = true;
            this.DSDBM_COMMON_SHORT_DIALLING_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_COMMON_SHORT_DIALLING_TYPE, "DSDBM_COMMON_SHORT_DIALLING_TYPE");
            this.DSDBM_COMMON_SHORT_DIALLING_TYPE.ID = "DSDBM_COMMON_SHORT_DIALLING_TYPE";
            this.DSDBM_COMMON_SHORT_DIALLING_TYPE.LabelWidthFactor = 0.5D;
            this.DSDBM_COMMON_SHORT_DIALLING_TYPE.Name = "DSDBM_COMMON_SHORT_DIALLING_TYPE";
            this.DSDBM_COMMON_SHORT_DIALLING_TYPE.NavigatorStream = 1;
            // 
            // DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID
            // 
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.AllowDrop = true;
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID, "DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID");
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.ID = "DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID";
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.Name = "DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID";
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.NavigatorStream = 1;
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.Value = 0;
            // 
            // DSDBM_MPT_TECH_ACCESS_CALLS
            // 
            this.DSDBM_MPT_TECH_ACCESS_CALLS.AllowDrop = true;
            this.DSDBM_MPT_TECH_ACCESS_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_TECH_ACCESS_CALLS, "DSDBM_MPT_TECH_ACCESS_CALLS");
            this.DSDBM_MPT_TECH_ACCESS_CALLS.ID = "DSDBM_MPT_TECH_ACCESS_CALLS";
            this.DSDBM_MPT_TECH_ACCESS_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_TECH_ACCESS_CALLS.Name = "DSDBM_MPT_TECH_ACCESS_CALLS";
            this.DSDBM_MPT_TECH_ACCESS_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_TECH_ACCESS_CALLS.Value = 0;
            // 
            // DSDBM_MPT_NOS_CALLS
            // 
            this.DSDBM_MPT_NOS_CALLS.AllowDrop = true;
            this.DSDBM_MPT_NOS_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_NOS_CALLS, "DSDBM_MPT_NOS_CALLS");
            this.DSDBM_MPT_NOS_CALLS.ID = "DSDBM_MPT_NOS_CALLS";
            this.DSDBM_MPT_NOS_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_NOS_CALLS.Name = "DSDBM_MPT_NOS_CALLS";
            this.DSDBM_MPT_NOS_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_NOS_CALLS.Value = 0;
            // 
            // DSDBM_MPT_ALLI_CALLS
            // 
            this.DSDBM_MPT_ALLI_CALLS.AllowDrop = true;
            this.DSDBM_MPT_ALLI_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_ALLI_CALLS, "DSDBM_MPT_ALLI_CALLS");
            this.DSDBM_MPT_ALLI_CALLS.ID = "DSDBM_MPT_ALLI_CALLS";
            this.DSDBM_MPT_ALLI_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_ALLI_CALLS.Name = "DSDBM_MPT_ALLI_CALLS";
            this.DSDBM_MPT_ALLI_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_ALLI_CALLS.Value = 0;
            // 
            // DSDBM_MPT_IGNORE_GTC_TIME
            // 
            this.DSDBM_MPT_IGNORE_GTC_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_IGNORE_GTC_TIME, "DSDBM_MPT_IGNORE_GTC_TIME");
            this.DSDBM_MPT_IGNORE_GTC_TIME.ID = "DSDBM_MPT_IGNORE_GTC_TIME";
            this.DSDBM_MPT_IGNORE_GTC_TIME.LabelWidthFactor = 0.8D;
            this.DSDBM_MPT_IGNORE_GTC_TIME.Name = "DSDBM_MPT_IGNORE_GTC_TIME";
            this.DSDBM_MPT_IGNORE_GTC_TIME.NavigatorStream = 1;
            this.DSDBM_MPT_IGNORE_GTC_TIME.ReadOnly = false;
            // 
            // DSDBM_MPT_DONT_DISTURB_CALLS
            // 
            this.DSDBM_MPT_DONT_DISTURB_CALLS.AllowDrop = true;
            this.DSDBM_MPT_DONT_DISTURB_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DONT_DISTURB_CALLS, "DSDBM_MPT_DONT_DISTURB_CALLS");
            this.DSDBM_MPT_DONT_DISTURB_CALLS.ID = "DSDBM_MPT_DONT_DISTURB_CALLS";
            this.DSDBM_MPT_DONT_DISTURB_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DONT_DISTURB_CALLS.Name = "DSDBM_MPT_DONT_DISTURB_CALLS";
            this.DSDBM_MPT_DONT_DISTURB_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_DONT_DISTURB_CALLS.Value = 0;
            // 
            // DSDBM_MPT_DIRECT_DESPATCHER_CALLS
            // 
            this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS.AllowDrop = true;
            this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS, "DSDBM_MPT_DIRECT_DESPATCHER_CALLS");
            this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS.ID = "DSDBM_MPT_DIRECT_DESPATCHER_CALLS";
            this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS.Name = "DSDBM_MPT_DIRECT_DESPATCHER_CALLS";
            this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS.Value = 0;
            // 
            // DSDBM_MPT_DIVERT_OWN_CALLS
            // 
            this.DSDBM_MPT_DIVERT_OWN_CALLS.AllowDrop = true;
            this.DSDBM_MPT_DIVERT_OWN_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIVERT_OWN_CALLS, "DSDBM_MPT_DIVERT_OWN_CALLS");
            this.DSDBM_MPT_DIVERT_OWN_CALLS.ID = "DSDBM_MPT_DIVERT_OWN_CALLS";
            this.DSDBM_MPT_DIVERT_OWN_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIVERT_OWN_CALLS.Name = "DSDBM_MPT_DIVERT_OWN_CALLS";
            this.DSDBM_MPT_DIVERT_OWN_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_DIVERT_OWN_CALLS.Value = 0;
            // 
            // DSDBM_MPT_DATA_CALLS
            // 
            this.DSDBM_MPT_DATA_CALLS.AllowDrop = true;
            this.DSDBM_MPT_DATA_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DATA_CALLS, "DSDBM_MPT_DATA_CALLS");
            this.DSDBM_MPT_DATA_CALLS.ID = "DSDBM_MPT_DATA_CALLS";
            this.DSDBM_MPT_DATA_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DATA_CALLS.Name = "DSDBM_MPT_DATA_CALLS";
            this.DSDBM_MPT_DATA_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_DATA_CALLS.Value = 0;
            // 
            // DSDBM_MPT_STATUS_CALLS
            // 
            this.DSDBM_MPT_STATUS_CALLS.AllowDrop = true;
            this.DSDBM_MPT_STATUS_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_STATUS_CALLS, "DSDBM_MPT_STATUS_CALLS");
            this.DSDBM_MPT_STATUS_CALLS.ID = "DSDBM_MPT_STATUS_CALLS";
            this.DSDBM_MPT_STATUS_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_STATUS_CALLS.Name = "DSDBM_MPT_STATUS_CALLS";
            this.DSDBM_MPT_STATUS_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_STATUS_CALLS.Value = 0;
            // 
            // DSDBM_MPT_INTERFLEET_GROUP_CALLS
            // 
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS.AllowDrop = true;
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_INTERFLEET_GROUP_CALLS, "DSDBM_MPT_INTERFLEET_GROUP_CALLS");
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS.ID = "DSDBM_MPT_INTERFLEET_GROUP_CALLS";
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS.Name = "DSDBM_MPT_INTERFLEET_GROUP_CALLS";
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS.Value = 0;
            // 
            // DSDBM_MPT_INTERFLEET_CALLS
            // 
            this.DSDBM_MPT_INTERFLEET_CALLS.AllowDrop = true;
            this.DSDBM_MPT_INTERFLEET_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_INTERFLEET_CALLS, "DSDBM_MPT_INTERFLEET_CALLS");
            this.DSDBM_MPT_INTERFLEET_CALLS.ID = "DSDBM_MPT_INTERFLEET_CALLS";
            this.DSDBM_MPT_INTERFLEET_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_INTERFLEET_CALLS.Name = "DSDBM_MPT_INTERFLEET_CALLS";
            this.DSDBM_MPT_INTERFLEET_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_INTERFLEET_CALLS.Value = 0;
            // 
            // DSDBM_MPT_PSTN_CALLS
            // 
            this.DSDBM_MPT_PSTN_CALLS.AllowDrop = true;
            this.DSDBM_MPT_PSTN_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_PSTN_CALLS, "DSDBM_MPT_PSTN_CALLS");
            this.DSDBM_MPT_PSTN_CALLS.ID = "DSDBM_MPT_PSTN_CALLS";
            this.DSDBM_MPT_PSTN_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_PSTN_CALLS.Name = "DSDBM_MPT_PSTN_CALLS";
            this.DSDBM_MPT_PSTN_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_PSTN_CALLS.Value = 0;
            // 
            // DSDBM_MPT_PABX_CALLS
            // 
            this.DSDBM_MPT_PABX_CALLS.AllowDrop = true;
            this.DSDBM_MPT_PABX_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_PABX_CALLS, "DSDBM_MPT_PABX_CALLS");
            this.DSDBM_MPT_PABX_CALLS.ID = "DSDBM_MPT_PABX_CALLS";
            this.DSDBM_MPT_PABX_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_PABX_CALLS.Name = "DSDBM_MPT_PABX_CALLS";
            this.DSDBM_MPT_PABX_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_PABX_CALLS.Value = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldMPTCallTypes);
            this.TabPage1.Controls.Add(this.fraDialling);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldMPTCallTypes
            // 
            this.fldMPTCallTypes.Controls.Add(this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS);
            this.fldMPTCallTypes.Controls.Add(this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT);
            this.fldMPTCallTypes.Controls.Add(this.DSDBM_MPT_JOIN_BUSY_GROUP);
            resources.ApplyResources(this.fldMPTCallTypes, "fldMPTCallTypes");
            this.fldMPTCallTypes.Name = "fldMPTCallTypes";
            this.fldMPTCallTypes.TabStop = false;
            // 
            // DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS
            // 
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.AllowDrop = true;
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS, "DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS");
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.ID = "DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS";
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.LabelWidthFactor = 0.6D;
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.Name = "DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS";
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.Value = 0;
            // 
            // fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT
            // 
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.AllowDrop = true;
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT, "fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT");
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.ID = "DSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT";
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.LabelWidthFactor = 0.6D;
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.Name = "fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT";
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.NavigatorStream = 1;
            // 
            // DSDBM_MPT_JOIN_BUSY_GROUP
            // 
            this.DSDBM_MPT_JOIN_BUSY_GROUP.AllowDrop = true;
            this.DSDBM_MPT_JOIN_BUSY_GROUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_JOIN_BUSY_GROUP, "DSDBM_MPT_JOIN_BUSY_GROUP");
            this.DSDBM_MPT_JOIN_BUSY_GROUP.ID = "DSDBM_MPT_JOIN_BUSY_GROUP";
            this.DSDBM_MPT_JOIN_BUSY_GROUP.LabelWidthFactor = 0.6D;
            this.DSDBM_MPT_JOIN_BUSY_GROUP.Name = "DSDBM_MPT_JOIN_BUSY_GROUP";
            this.DSDBM_MPT_JOIN_BUSY_GROUP.NavigatorStream = 1;
            this.DSDBM_MPT_JOIN_BUSY_GROUP.Value = 0;
            // 
            // fraDialling
            // 
            this.fraDialling.Controls.Add(this.DSDBM_MPT_ABBREVIATED_DIALLING);
            this.fraDialling.Controls.Add(this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT);
            resources.ApplyResources(this.fraDialling, "fraDialling");
            this.fraDialling.Name = "fraDialling";
            this.fraDialling.TabStop = false;
            // 
            // DSDBM_MPT_ABBREVIATED_DIALLING
            // 
            this.DSDBM_MPT_ABBREVIATED_DIALLING.AllowDrop = true;
            this.DSDBM_MPT_ABBREVIATED_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_ABBREVIATED_DIALLING, "DSDBM_MPT_ABBREVIATED_DIALLING");
            this.DSDBM_MPT_ABBREVIATED_DIALLING.ID = "DSDBM_MPT_ABBREVIATED_DIALLING";
            this.DSDBM_MPT_ABBREVIATED_DIALLING.LabelWidthFactor = 0.6D;
            this.DSDBM_MPT_ABBREVIATED_DIALLING.Name = "DSDBM_MPT_ABBREVIATED_DIALLING";
            this.DSDBM_MPT_ABBREVIATED_DIALLING.NavigatorStream = 1;
            this.DSDBM_MPT_ABBREVIATED_DIALLING.Value = 0;
            // 
            // DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT
            // 
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT, "DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT");
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.ID = "DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT";
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.LabelWidthFactor = 0.6D;
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.Name = "DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT";
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.NavigatorStream = 1;
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.ReadOnly = false;
            // 
            // _tabDMR
            // 
            this._tabDMR.BackColor = System.Drawing.SystemColors.Control;
            this._tabDMR.Controls.Add(this._channelAuthGroupBox);
            this._tabDMR.Controls.Add(this.grpTxInterrupt);
            this._tabDMR.Controls.Add(this.grpDmrAmbientListening);
            this._tabDMR.Controls.Add(this.grpDmrCallOptions);
            this._tabDMR.Controls.Add(this.GroupBox1);
            resources.ApplyResources(this._tabDMR, "_tabDMR");
            this._tabDMR.Name = "_tabDMR";
            // 
            // _channelAuthGroupBox
            // 
            this._channelAuthGroupBox.Controls.Add(this.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME);
            this._channelAuthGroupBox.Controls.Add(this.DSDBM_DMR_CHANNEL_AUTH_RETRIES);
            this._channelAuthGroupBox.Controls.Add(this.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME);
            this._channelAuthGroupBox.Controls.Add(this.DSDBM_DMR_CHANNEL_AUTH);
            resources.ApplyResources(this._channelAuthGroupBox, "_channelAuthGroupBox");
            this._channelAuthGroupBox.Name = "_channelAuthGroupBox";
            this._channelAuthGroupBox.TabStop = false;
            // 
            // DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME
            // 
            this.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME, "DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME");
            this.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.ID = "DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME";
            this.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.Name = "DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME";
            this.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.NavigatorStream = 1;
            this.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.ReadOnly = false;
            // 
            // DSDBM_DMR_CHANNEL_AUTH_RETRIES
            // 
            this.DSDBM_DMR_CHANNEL_AUTH_RETRIES.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_DMR_CHANNEL_AUTH_RETRIES, "DSDBM_DMR_CHANNEL_AUTH_RETRIES");
            this.DSDBM_DMR_CHANNEL_AUTH_RETRIES.ID = "DSDBM_DMR_CHANNEL_AUTH_RETRIES";
            this.DSDBM_DMR_CHANNEL_AUTH_RETRIES.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_CHANNEL_AUTH_RETRIES.Name = "DSDBM_DMR_CHANNEL_AUTH_RETRIES";
            this.DSDBM_DMR_CHANNEL_AUTH_RETRIES.NavigatorStream = 1;
            this.DSDBM_DMR_CHANNEL_AUTH_RETRIES.ReadOnly = false;
            // 
            // DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME
            // 
            this.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME, "DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME");
            this.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME.ID = "DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME";
            this.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME.Name = "DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME";
            this.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME.NavigatorStream = 1;
            this.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME.ReadOnly = false;
            // 
            // DSDBM_DMR_CHANNEL_AUTH
            // 
            this.DSDBM_DMR_CHANNEL_AUTH.AllowDrop = true;
            this.DSDBM_DMR_CHANNEL_AUTH.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_CHANNEL_AUTH, "DSDBM_DMR_CHANNEL_AUTH");
            this.DSDBM_DMR_CHANNEL_AUTH.ID = "DSDBM_DMR_CHANNEL_AUTH";
            this.DSDBM_DMR_CHANNEL_AUTH.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_CHANNEL_AUTH.Name = "DSDBM_DMR_CHANNEL_AUTH";
            this.DSDBM_DMR_CHANNEL_AUTH.NavigatorStream = 1;
            this.DSDBM_DMR_CHANNEL_AUTH.Value = 0;
            // 
            // grpTxInterrupt
            // 
            this.grpTxInterrupt.Controls.Add(this.DSDBM_DMR_TX_INTERRUPT_TIMER);
            this.grpTxInterrupt.Controls.Add(this.DSDBM_DMR_ACCEPT_TX_INTERRUPT);
            this.grpTxInterrupt.Controls.Add(this.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT);
            this.grpTxInterrupt.Controls.Add(this.DSDBM_DMR_INITIATE_TX_INTERRUPT);
            resources.ApplyResources(this.grpTxInterrupt, "grpTxInterrupt");
            this.grpTxInterrupt.Name = "grpTxInterrupt";
            this.grpTxInterrupt.TabStop = false;
            // 
            // DSDBM_DMR_TX_INTERRUPT_TIMER
            // 
            this.DSDBM_DMR_TX_INTERRUPT_TIMER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_TX_INTERRUPT_TIMER, "DSDBM_DMR_TX_INTERRUPT_TIMER");
            this.DSDBM_DMR_TX_INTERRUPT_TIMER.ID = "DSDBM_DMR_TX_INTERRUPT_TIMER";
            this.DSDBM_DMR_TX_INTERRUPT_TIMER.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_TX_INTERRUPT_TIMER.Name = "DSDBM_DMR_TX_INTERRUPT_TIMER";
            this.DSDBM_DMR_TX_INTERRUPT_TIMER.NavigatorStream = 1;
            this.DSDBM_DMR_TX_INTERRUPT_TIMER.ReadOnly = false;
            // 
            // DSDBM_DMR_ACCEPT_TX_INTERRUPT
            // 
            this.DSDBM_DMR_ACCEPT_TX_INTERRUPT.AllowDrop = true;
            this.DSDBM_DMR_ACCEPT_TX_INTERRUPT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_ACCEPT_TX_INTERRUPT, "DSDBM_DMR_ACCEPT_TX_INTERRUPT");
            this.DSDBM_DMR_ACCEPT_TX_INTERRUPT.ID = "DSDBM_DMR_ACCEPT_TX_INTERRUPT";
            this.DSDBM_DMR_ACCEPT_TX_INTERRUPT.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_ACCEPT_TX_INTERRUPT.Name = "DSDBM_DMR_ACCEPT_TX_INTERRUPT";
            this.DSDBM_DMR_ACCEPT_TX_INTERRUPT.NavigatorStream = 1;
            this.DSDBM_DMR_ACCEPT_TX_INTERRUPT.Value = 0;
            // 
            // DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT
            // 
            this.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT.AllowDrop = true;
            this.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT, "DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT");
            this.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT.ID = "DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT";
            this.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT.Name = "DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT";
            this.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT.NavigatorStream = 1;
            this.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT.Value = 0;
            // 
            // DSDBM_DMR_INITIATE_TX_INTERRUPT
            // 
            this.DSDBM_DMR_INITIATE_TX_INTERRUPT.AllowDrop = true;
            this.DSDBM_DMR_INITIATE_TX_INTERRUPT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_INITIATE_TX_INTERRUPT, "DSDBM_DMR_INITIATE_TX_INTERRUPT");
            this.DSDBM_DMR_INITIATE_TX_INTERRUPT.ID = "DSDBM_DMR_INITIATE_TX_INTERRUPT";
            this.DSDBM_DMR_INITIATE_TX_INTERRUPT.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_INITIATE_TX_INTERRUPT.Name = "DSDBM_DMR_INITIATE_TX_INTERRUPT";
            this.DSDBM_DMR_INITIATE_TX_INTERRUPT.NavigatorStream = 1;
            this.DSDBM_DMR_INITIATE_TX_INTERRUPT.Value = 0;
            // 
            // grpDmrAmbientListening
            // 
            this.grpDmrAmbientListening.Controls.Add(this.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE);
            this.grpDmrAmbientListening.Controls.Add(this.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME);
            this.grpDmrAmbientListening.Controls.Add(this.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE);
            resources.ApplyResources(this.grpDmrAmbientListening, "grpDmrAmbientListening");
            this.grpDmrAmbientListening.Name = "grpDmrAmbientListening";
            this.grpDmrAmbientListening.TabStop = false;
            // 
            // DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE
            // 
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE.AllowDrop = true;
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE.ID = "DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE";
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE.LabelWidthFactor = 0.8D;
            resources.ApplyResources(this.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE, "DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE");
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE.Name = "DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE";
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE.Value = 0;
            // 
            // DSDBM_DMR_AMBIENT_LISTENING_TX_TIME
            // 
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME, "DSDBM_DMR_AMBIENT_LISTENING_TX_TIME");
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME.ID = "DSDBM_DMR_AMBIENT_LISTENING_TX_TIME";
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME.Name = "DSDBM_DMR_AMBIENT_LISTENING_TX_TIME";
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME.NavigatorStream = 1;
            this.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME.ReadOnly = false;
            // 
            // DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE
            // 
            this.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE.AllowDrop = true;
            this.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE.ID = "DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE";
            this.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE.LabelWidthFactor = 0.8D;
            resources.ApplyResources(this.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE, "DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE");
            this.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE.Name = "DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE";
            this.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE.Value = 0;
            // 
            // grpDmrCallOptions
            // 
            this.grpDmrCallOptions.Controls.Add(this.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT);
            this.grpDmrCallOptions.Controls.Add(this.DSDBM_COMMON_TRANSMISSION_TRUNKING);
            this.grpDmrCallOptions.Controls.Add(this.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED);
            this.grpDmrCallOptions.Controls.Add(this.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS);
            resources.ApplyResources(this.grpDmrCallOptions, "grpDmrCallOptions");
            this.grpDmrCallOptions.Name = "grpDmrCallOptions";
            this.grpDmrCallOptions.TabStop = false;
            // 
            // DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT
            // 
            this.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.AllowDrop = true;
            this.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT, "DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT");
            this.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.ID = "DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT";
            this.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.Name = "DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT";
            this.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.NavigatorStream = 1;
            this.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.Value = 0;
            // 
            // DSDBM_COMMON_TRANSMISSION_TRUNKING
            // 
            this.DSDBM_COMMON_TRANSMISSION_TRUNKING.AllowDrop = true;
            this.DSDBM_COMMON_TRANSMISSION_TRUNKING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_COMMON_TRANSMISSION_TRUNKING, "DSDBM_COMMON_TRANSMISSION_TRUNKING");
            this.DSDBM_COMMON_TRANSMISSION_TRUNKING.ID = "DSDBM_COMMON_TRANSMISSION_TRUNKING";
            this.DSDBM_COMMON_TRANSMISSION_TRUNKING.LabelWidthFactor = 0.8D;
            this.DSDBM_COMMON_TRANSMISSION_TRUNKING.Name = "DSDBM_COMMON_TRANSMISSION_TRUNKING";
            this.DSDBM_COMMON_TRANSMISSION_TRUNKING.NavigatorStream = 1;
            this.DSDBM_COMMON_TRANSMISSION_TRUNKING.Value = 0;
            // 
            // DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED
            // 
            this.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED.AllowDrop = true;
            this.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED, "DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED");
            this.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED.ID = "DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED";
            this.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED.Name = "DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED";
            this.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED.NavigatorStream = 1;
            this.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED.Value = 0;
            // 
            // DSDBM_DMR_JOIN_LOCATION_BASED_CALLS
            // 
            this.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS.AllowDrop = true;
            this.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS, "DSDBM_DMR_JOIN_LOCATION_BASED_CALLS");
            this.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS.ID = "DSDBM_DMR_JOIN_LOCATION_BASED_CALLS";
            this.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS.Name = "DSDBM_DMR_JOIN_LOCATION_BASED_CALLS";
            this.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS.NavigatorStream = 1;
            this.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS.Value = 0;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS);
            this.GroupBox1.Controls.Add(this.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS);
            this.GroupBox1.Controls.Add(this.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS);
            this.GroupBox1.Controls.Add(this.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS
            // 
            this.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS.AllowDrop = true;
            this.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS, "DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS");
            this.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS.ID = "DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS";
            this.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS.Name = "DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS";
            this.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS.NavigatorStream = 1;
            this.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS.Value = 0;
            // 
            // DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS
            // 
            this.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS.AllowDrop = true;
            this.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS, "DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS");
            this.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS.ID = "DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS";
            this.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS.Name = "DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS";
            this.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS.NavigatorStream = 1;
            this.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS.Value = 0;
            // 
            // DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS
            // 
            this.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS.AllowDrop = true;
            this.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS, "DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS");
            this.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS.ID = "DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS";
            this.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS.Name = "DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS";
            this.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS.NavigatorStream = 1;
            this.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS.Value = 0;
            // 
            // DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS
            // 
            this.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS.AllowDrop = true;
            this.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS, "DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS");
            this.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS.ID = "DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS";
            this.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS.LabelWidthFactor = 0.8D;
            this.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS.Name = "DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS";
            this.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS.NavigatorStream = 1;
            this.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS.Value = 0;
            // 
            // usrctlDMRCallOptions
            // 
            this.Controls.Add(this._tabControl);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlDMRCallOptions";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this._tabControl, 0);
            this._tabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fraCalls.ResumeLayout(false);
            this._callQueueFrame.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldMPTCallTypes.ResumeLayout(false);
            this.fraDialling.ResumeLayout(false);
            this._tabDMR.ResumeLayout(false);
            this._channelAuthGroupBox.ResumeLayout(false);
            this.grpTxInterrupt.ResumeLayout(false);
            this.grpDmrAmbientListening.ResumeLayout(false);
            this.grpDmrCallOptions.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        # endregion

        private fldPageNavigator fldPageNavigator1;
        private System.Windows.Forms.TabControl _tabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame fraCalls;
        private fldCheckboxField DSDBM_MPT_DONT_DISTURB_CALLS;
        private fldCheckboxField DSDBM_MPT_DIRECT_DESPATCHER_CALLS;
        private fldCheckboxField DSDBM_MPT_DIVERT_OWN_CALLS;
        private fldCheckboxField DSDBM_MPT_DATA_CALLS;
        private fldCheckboxField DSDBM_MPT_STATUS_CALLS;
        private fldCheckboxField DSDBM_MPT_INTERFLEET_GROUP_CALLS;
        private fldCheckboxField DSDBM_MPT_INTERFLEET_CALLS;
        private fldCheckboxField DSDBM_MPT_PSTN_CALLS;
        private fldCheckboxField DSDBM_MPT_PABX_CALLS;
        private fldComboField DSDBM_MPT_CALL_QUEUING;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame fldMPTCallTypes;
        private fldComboField fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT;
        private fldCheckboxField DSDBM_MPT_JOIN_BUSY_GROUP;
        private fldFrame fraDialling;
        private fldCheckboxField DSDBM_MPT_ABBREVIATED_DIALLING;
        private fldTextField DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT;
        private fldTextField DSDBM_MPT_IGNORE_GTC_TIME;
        private fldCheckboxField DSDBM_MPT_NOS_CALLS;
        private fldCheckboxField DSDBM_MPT_ALLI_CALLS;
        private fldCheckboxField DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID;
        private fldCheckboxField DSDBM_MPT_TECH_ACCESS_CALLS;
        internal System.Windows.Forms.TabPage _tabDMR;
        internal System.Windows.Forms.GroupBox GroupBox1;
        private fldCheckboxField DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS;
        private fldCheckboxField DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS;
        private fldCheckboxField DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS;
        private fldCheckboxField DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS;
        private fldComboField DSDBM_COMMON_SHORT_DIALLING_TYPE;
        private System.Windows.Forms.GroupBox grpDmrCallOptions;
        private fldCheckboxField DSDBM_DMR_JOIN_LOCATION_BASED_CALLS;
        private fldCheckboxField DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED;
        private fldCheckboxField DSDBM_COMMON_TRANSMISSION_TRUNKING;
        private fldFrame fldFrame1;
        private fldTextField DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME;
        private fldTextField DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY;
        private fldTextField DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD;
        private fldTextField DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD;
        private fldTextField DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD;
        private fldCheckboxField DSDBM_MPT_DTMF_DIALLING_ENABLED;
        private fldFrame _callQueueFrame;
        private fldCheckboxField DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW;
        private fldComboField DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION;
        private System.Windows.Forms.GroupBox grpDmrAmbientListening;
        private fldCheckboxField DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE;
        private fldTextField DSDBM_DMR_AMBIENT_LISTENING_TX_TIME;
        private fldCheckboxField DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE;
        private System.Windows.Forms.GroupBox grpTxInterrupt;
        private fldTextField DSDBM_DMR_TX_INTERRUPT_TIMER;
        private fldCheckboxField DSDBM_DMR_ACCEPT_TX_INTERRUPT;
        private fldCheckboxField DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT;
        private fldCheckboxField DSDBM_DMR_INITIATE_TX_INTERRUPT;
        private fldCheckboxField DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS;
        private System.Windows.Forms.GroupBox _channelAuthGroupBox;
        private fldTextField DSDBM_DMR_CHANNEL_AUTH_RETRIES;
        private fldTextField DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME;
        private fldCheckboxField DSDBM_DMR_CHANNEL_AUTH;
        private fldTextField DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME;
        private fldCheckboxField DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT;
    }
}
