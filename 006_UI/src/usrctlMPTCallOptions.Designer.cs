namespace UI
{
    internal class usrctlMPTCallOptions : UI.XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlMPTCallOptions()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTCallOptions));
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabControl1_TabPage0 = new System.Windows.Forms.TabPage();
            this.fraCalls = new UI.fldFrame();
            this.DSDBM_MPT_NOS_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_ALLI_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_TECH_ACCESS_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID = new UI.fldCheckboxField();
            this.DSDBM_MPT_IGNORE_GTC_TIME = new UI.fldTextField();
            this.DSDBM_MPT_DONT_DISTURB_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_DIVERT_OWN_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_DATA_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_STATUS_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_INTERFLEET_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_PSTN_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_PABX_CALLS = new UI.fldCheckboxField();
            this.DSDBM_MPT_CALL_QUEUING = new UI.fldComboField();
            this.TabControl1_TabPage1 = new System.Windows.Forms.TabPage();
            this.fldMPTCallTypes = new UI.fldFrame();
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT = new UI.fldComboField();
            this.DSDBM_MPT_JOIN_BUSY_GROUP = new UI.fldCheckboxField();
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME = new UI.fldTextField();
            this.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY = new UI.fldTextField();
            this.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD = new UI.fldTextField();
            this.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD = new UI.fldTextField();
            this.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD = new UI.fldTextField();
            this.DSDBM_MPT_DTMF_DIALLING_ENABLED = new UI.fldCheckboxField();
            this.fraDialling = new UI.fldFrame();
            this.DSDBM_MPT_ABBREVIATED_DIALLING = new UI.fldCheckboxField();
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT = new UI.fldTextField();
            this.TabControl1.SuspendLayout();
            this.TabControl1_TabPage0.SuspendLayout();
            this.fraCalls.SuspendLayout();
            this.TabControl1_TabPage1.SuspendLayout();
            this.fldMPTCallTypes.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fraDialling.SuspendLayout();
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
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.TabControl1_TabPage0);
            this.TabControl1.Controls.Add(this.TabControl1_TabPage1);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // TabControl1_TabPage0
            // 
            this.TabControl1_TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabControl1_TabPage0.Controls.Add(this.fraCalls);
            resources.ApplyResources(this.TabControl1_TabPage0, "TabControl1_TabPage0");
            this.TabControl1_TabPage0.Name = "TabControl1_TabPage0";
            // 
            // fraCalls
            // 
            this.fraCalls.Controls.Add(this.DSDBM_MPT_NOS_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_ALLI_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_TECH_ACCESS_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_IGNORE_GTC_TIME);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DONT_DISTURB_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DIVERT_OWN_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_DATA_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_STATUS_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_INTERFLEET_GROUP_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_INTERFLEET_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_PSTN_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_PABX_CALLS);
            this.fraCalls.Controls.Add(this.DSDBM_MPT_CALL_QUEUING);
            resources.ApplyResources(this.fraCalls, "fraCalls");
            this.fraCalls.Name = "fraCalls";
            this.fraCalls.TabStop = false;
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
            // DSDBM_MPT_TECH_ACCESS_CALLS
            // 
            this.DSDBM_MPT_TECH_ACCESS_CALLS.AllowDrop = true;
            this.DSDBM_MPT_TECH_ACCESS_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_TECH_ACCESS_CALLS, "DSDBM_MPT_TECH_ACCESS_CALLS");
            this.DSDBM_MPT_TECH_ACCESS_CALLS.ID = "DSDBM_MPT_TECH_ACCESS_CALLS";
            this.DSDBM_MPT_TECH_ACCESS_CALLS.LabelWidthFactor = 0.55D;
            this.DSDBM_MPT_TECH_ACCESS_CALLS.Name = "DSDBM_MPT_TECH_ACCESS_CALLS";
            this.DSDBM_MPT_TECH_ACCESS_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_TECH_ACCESS_CALLS.Value = 0;
            // 
            // DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID
            // 
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.AllowDrop = true;
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID, "DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID");
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.ID = "DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID";
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.LabelWidthFactor = 0.55D;
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.Name = "DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID";
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.NavigatorStream = 1;
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.Value = 0;
            // 
            // DSDBM_MPT_IGNORE_GTC_TIME
            // 
            this.DSDBM_MPT_IGNORE_GTC_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_IGNORE_GTC_TIME, "DSDBM_MPT_IGNORE_GTC_TIME");
            this.DSDBM_MPT_IGNORE_GTC_TIME.ID = "DSDBM_MPT_IGNORE_GTC_TIME";
            this.DSDBM_MPT_IGNORE_GTC_TIME.LabelWidthFactor = 0.55D;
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
            this.DSDBM_MPT_DONT_DISTURB_CALLS.LabelWidthFactor = 0.55D;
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
            // DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS
            // 
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.AllowDrop = true;
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS, "DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS");
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.ID = "DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS";
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.Name = "DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS";
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.Value = 0;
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
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS.LabelWidthFactor = 0.55D;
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
            this.DSDBM_MPT_INTERFLEET_CALLS.LabelWidthFactor = 0.55D;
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
            this.DSDBM_MPT_PSTN_CALLS.LabelWidthFactor = 0.55D;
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
            this.DSDBM_MPT_PABX_CALLS.LabelWidthFactor = 0.55D;
            this.DSDBM_MPT_PABX_CALLS.Name = "DSDBM_MPT_PABX_CALLS";
            this.DSDBM_MPT_PABX_CALLS.NavigatorStream = 1;
            this.DSDBM_MPT_PABX_CALLS.Value = 0;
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
            // TabControl1_TabPage1
            // 
            this.TabControl1_TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabControl1_TabPage1.Controls.Add(this.fldMPTCallTypes);
            this.TabControl1_TabPage1.Controls.Add(this.fldFrame1);
            this.TabControl1_TabPage1.Controls.Add(this.fraDialling);
            resources.ApplyResources(this.TabControl1_TabPage1, "TabControl1_TabPage1");
            this.TabControl1_TabPage1.Name = "TabControl1_TabPage1";
            // 
            // fldMPTCallTypes
            // 
            this.fldMPTCallTypes.Controls.Add(this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT);
            this.fldMPTCallTypes.Controls.Add(this.DSDBM_MPT_JOIN_BUSY_GROUP);
            resources.ApplyResources(this.fldMPTCallTypes, "fldMPTCallTypes");
            this.fldMPTCallTypes.Name = "fldMPTCallTypes";
            this.fldMPTCallTypes.TabStop = false;
            // 
            // fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT
            // 
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.AllowDrop = true;
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT, "fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT");
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.ID = "DSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT";
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.LabelWidthFactor = 0.65D;
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.Name = "fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT";
            this.fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.NavigatorStream = 1;
            // 
            // DSDBM_MPT_JOIN_BUSY_GROUP
            // 
            this.DSDBM_MPT_JOIN_BUSY_GROUP.AllowDrop = true;
            this.DSDBM_MPT_JOIN_BUSY_GROUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_JOIN_BUSY_GROUP, "DSDBM_MPT_JOIN_BUSY_GROUP");
            this.DSDBM_MPT_JOIN_BUSY_GROUP.ID = "DSDBM_MPT_JOIN_BUSY_GROUP";
            this.DSDBM_MPT_JOIN_BUSY_GROUP.LabelWidthFactor = 0.65D;
            this.DSDBM_MPT_JOIN_BUSY_GROUP.Name = "DSDBM_MPT_JOIN_BUSY_GROUP";
            this.DSDBM_MPT_JOIN_BUSY_GROUP.NavigatorStream = 1;
            this.DSDBM_MPT_JOIN_BUSY_GROUP.Value = 0;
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
            this.DSDBM_MPT_ABBREVIATED_DIALLING.LabelWidthFactor = 0.65D;
            this.DSDBM_MPT_ABBREVIATED_DIALLING.Name = "DSDBM_MPT_ABBREVIATED_DIALLING";
            this.DSDBM_MPT_ABBREVIATED_DIALLING.NavigatorStream = 1;
            this.DSDBM_MPT_ABBREVIATED_DIALLING.Value = 0;
            // 
            // DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT
            // 
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT, "DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT");
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.ID = "DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT";
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.LabelWidthFactor = 0.65D;
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.Name = "DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT";
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.NavigatorStream = 1;
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.ReadOnly = false;
            // 
            // usrctlMPTCallOptions
            // 
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.TabControl1);
            this.Name = "usrctlMPTCallOptions";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.TabControl1.ResumeLayout(false);
            this.TabControl1_TabPage0.ResumeLayout(false);
            this.fraCalls.ResumeLayout(false);
            this.TabControl1_TabPage1.ResumeLayout(false);
            this.fldMPTCallTypes.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fraDialling.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private fldPageNavigator fldPageNavigator1;
        private System.Windows.Forms.TabPage TabControl1_TabPage0;
        private fldFrame fraCalls;
        private fldCheckboxField DSDBM_MPT_DONT_DISTURB_CALLS;
        private fldCheckboxField DSDBM_MPT_DIRECT_DESPATCHER_CALLS;
        private fldCheckboxField DSDBM_MPT_DIVERT_OWN_CALLS;
        private fldCheckboxField DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS;
        private fldCheckboxField DSDBM_MPT_DATA_CALLS;
        private fldCheckboxField DSDBM_MPT_STATUS_CALLS;
        private fldCheckboxField DSDBM_MPT_INTERFLEET_GROUP_CALLS;
        private fldCheckboxField DSDBM_MPT_INTERFLEET_CALLS;
        private fldCheckboxField DSDBM_MPT_PSTN_CALLS;
        private fldCheckboxField DSDBM_MPT_PABX_CALLS;
        private fldComboField DSDBM_MPT_CALL_QUEUING;
        private System.Windows.Forms.TabPage TabControl1_TabPage1;
        private fldFrame fldMPTCallTypes;
        private fldComboField fldDSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT;
        private fldCheckboxField DSDBM_MPT_JOIN_BUSY_GROUP;
        private fldFrame fldFrame1;
        private fldTextField DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME;
        private fldTextField DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY;
        private fldTextField DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD;
        private fldTextField DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD;
        private fldTextField DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD;
        private fldCheckboxField DSDBM_MPT_DTMF_DIALLING_ENABLED;
        private fldFrame fraDialling;
        private fldCheckboxField DSDBM_MPT_ABBREVIATED_DIALLING;
        private fldTextField DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT;
        private System.Windows.Forms.TabControl TabControl1;
        private fldTextField DSDBM_MPT_IGNORE_GTC_TIME;
        private fldCheckboxField DSDBM_MPT_NOS_CALLS;
        private fldCheckboxField DSDBM_MPT_ALLI_CALLS;
        private fldCheckboxField DSDBM_MPT_TECH_ACCESS_CALLS;
        private fldCheckboxField DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID;
    }
}
