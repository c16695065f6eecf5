using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities;
using Garteno.DataSchema;
using Garteno.XpaPublicInterface;
using System.Diagnostics.CodeAnalysis;

namespace UI
{
    partial class usrctlAPCOP25Conv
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAPCOP25Conv));
            this.fldCPNav = new UI.fldPageNavigator();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER = new UI.fldComboField();
            this.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE = new UI.fldComboField();
            this.DSDBM_NETWORK_TALKGROUP_SELECTABLE = new UI.fldComboField();
            this.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE = new UI.fldCheckboxField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame9 = new UI.fldFrame();
            this.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH = new UI.fldTextField();
            this.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH = new UI.fldTextField();
            this.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER = new UI.fldTextField();
            this.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS = new UI.fldTextField();
            this.DSDBM_APCO_FRAME_SYNC_PERIOD = new UI.fldTextField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldFrame10 = new UI.fldFrame();
            this.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE = new UI.fldCheckboxField();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.fldFrame7 = new UI.fldFrame();
            this.FldIpAddressField1 = new UI.fldIpAddressField();
            this.fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION = new UI.fldCheckboxField();
            this.fldCheckboxField1 = new UI.fldCheckboxField();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldFrame9.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fldFrame10.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.fldFrame7.SuspendLayout();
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
            this.fldCPNav.NavigatorStream = 1;
            this.fldCPNav.PositionStorageUIID = "CurrentNetworkNr";
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Controls.Add(this.TabPage3);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER);
            this.fldFrame1.Controls.Add(this.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE);
            this.fldFrame1.Controls.Add(this.DSDBM_NETWORK_TALKGROUP_SELECTABLE);
            this.fldFrame1.Controls.Add(this.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER
            // 
            this.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER.AllowDrop = true;
            this.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER, "DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER");
            this.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER.ID = "DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER";
            this.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER.Name = "DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER";
            this.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_APCO_RX_UNMUTE_RULE
            // 
            this.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE, "DSDBM_NETWORK_APCO_RX_UNMUTE_RULE");
            this.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE.ID = "DSDBM_NETWORK_APCO_RX_UNMUTE_RULE";
            this.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE.Name = "DSDBM_NETWORK_APCO_RX_UNMUTE_RULE";
            this.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_TALKGROUP_SELECTABLE
            // 
            this.DSDBM_NETWORK_TALKGROUP_SELECTABLE.AllowDrop = true;
            this.DSDBM_NETWORK_TALKGROUP_SELECTABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_TALKGROUP_SELECTABLE, "DSDBM_NETWORK_TALKGROUP_SELECTABLE");
            this.DSDBM_NETWORK_TALKGROUP_SELECTABLE.ID = "DSDBM_NETWORK_TALKGROUP_SELECTABLE";
            this.DSDBM_NETWORK_TALKGROUP_SELECTABLE.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_TALKGROUP_SELECTABLE.Name = "DSDBM_NETWORK_TALKGROUP_SELECTABLE";
            this.DSDBM_NETWORK_TALKGROUP_SELECTABLE.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE
            // 
            this.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE.AllowDrop = true;
            this.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE, "DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE");
            this.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE.ID = "DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE";
            this.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE.Name = "DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE";
            this.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE.NavigatorStream = 1;
            this.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE.Value = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldFrame9);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldFrame9
            // 
            this.fldFrame9.Controls.Add(this.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH);
            this.fldFrame9.Controls.Add(this.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH);
            this.fldFrame9.Controls.Add(this.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER);
            this.fldFrame9.Controls.Add(this.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS);
            this.fldFrame9.Controls.Add(this.DSDBM_APCO_FRAME_SYNC_PERIOD);
            resources.ApplyResources(this.fldFrame9, "fldFrame9");
            this.fldFrame9.Name = "fldFrame9";
            this.fldFrame9.TabStop = false;
            // 
            // DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH
            // 
            this.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH, "DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH");
            this.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH.ID = "DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH";
            this.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH.LabelWidthFactor = 0.65D;
            this.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH.Name = "DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH";
            this.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH.ReadOnly = false;
            // 
            // DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH
            // 
            this.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH, "DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH");
            this.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH.ID = "DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH";
            this.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH.LabelWidthFactor = 0.65D;
            this.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH.Name = "DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH";
            this.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH.ReadOnly = false;
            // 
            // DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER
            // 
            this.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER, "DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER");
            this.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER.ID = "DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER";
            this.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER.LabelWidthFactor = 0.65D;
            this.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER.Name = "DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER";
            this.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER.ReadOnly = false;
            // 
            // DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS
            // 
            this.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS, "DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS");
            this.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS.ID = "DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS";
            this.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS.LabelWidthFactor = 0.65D;
            this.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS.Name = "DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS";
            this.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS.ReadOnly = false;
            // 
            // DSDBM_APCO_FRAME_SYNC_PERIOD
            // 
            this.DSDBM_APCO_FRAME_SYNC_PERIOD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_FRAME_SYNC_PERIOD, "DSDBM_APCO_FRAME_SYNC_PERIOD");
            this.DSDBM_APCO_FRAME_SYNC_PERIOD.ID = "DSDBM_APCO_FRAME_SYNC_PERIOD";
            this.DSDBM_APCO_FRAME_SYNC_PERIOD.LabelWidthFactor = 0.65D;
            this.DSDBM_APCO_FRAME_SYNC_PERIOD.Name = "DSDBM_APCO_FRAME_SYNC_PERIOD";
            this.DSDBM_APCO_FRAME_SYNC_PERIOD.NavigatorStream = 1;
            this.DSDBM_APCO_FRAME_SYNC_PERIOD.ReadOnly = false;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldFrame10);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fldFrame10
            // 
            this.fldFrame10.Controls.Add(this.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS);
            this.fldFrame10.Controls.Add(this.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE);
            this.fldFrame10.Controls.Add(this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE);
            this.fldFrame10.Controls.Add(this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE);
            this.fldFrame10.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE);
            resources.ApplyResources(this.fldFrame10, "fldFrame10");
            this.fldFrame10.Name = "fldFrame10";
            this.fldFrame10.TabStop = false;
            // 
            // DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS
            // 
            this.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS, "DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS");
            this.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS.ID = "DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS";
            this.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS.Name = "DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS";
            this.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS.Value = 0;
            // 
            // DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE
            // 
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE, "DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE");
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE.ID = "DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE";
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE.Name = "DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE";
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE
            // 
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE, "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE");
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.ID = "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE";
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.Name = "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE";
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE
            // 
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE, "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE");
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.ID = "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE";
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.Name = "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE";
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE
            // 
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE, "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE");
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.ID = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.LabelWidthFactor = 0.8D;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.Name = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE";
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.Value = 0;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fldFrame7);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // fldFrame7
            // 
            this.fldFrame7.Controls.Add(this.FldIpAddressField1);
            this.fldFrame7.Controls.Add(this.fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE);
            this.fldFrame7.Controls.Add(this.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION);
            this.fldFrame7.Controls.Add(this.fldCheckboxField1);
            resources.ApplyResources(this.fldFrame7, "fldFrame7");
            this.fldFrame7.Name = "fldFrame7";
            this.fldFrame7.TabStop = false;
            // 
            // FldIpAddressField1
            // 
            this.FldIpAddressField1.BackColor = System.Drawing.SystemColors.Control;
            this.FldIpAddressField1.ID = "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1|DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRE" +
                "SS_NUM2|DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3|DSDBM_VIRTUAL_NETWORK_SU_CA" +
                "I_IP_ADDRESS_NUM4";
            this.FldIpAddressField1.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIpAddressField1, "FldIpAddressField1");
            this.FldIpAddressField1.Name = "FldIpAddressField1";
            this.FldIpAddressField1.NavigatorStream = 1;
            // 
            // fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE
            // 
            this.fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE.AllowDrop = true;
            this.fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE, "fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE");
            this.fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE.ID = "DSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE";
            this.fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE.LabelWidthFactor = 0.5D;
            this.fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE.Name = "fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE";
            this.fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE.NavigatorStream = 1;
            this.fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE.Value = 0;
            // 
            // DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION
            // 
            this.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION.AllowDrop = true;
            this.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION, "DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION");
            this.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION.ID = "DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION";
            this.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION.Name = "DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION";
            this.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION.NavigatorStream = 1;
            this.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION.Value = 0;
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_NETWORK_PACKET_DATA_SERVICES";
            this.fldCheckboxField1.LabelWidthFactor = 0.5D;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 1;
            this.fldCheckboxField1.Value = 0;
            // 
            // usrctlAPCOP25Conv
            // 
            this.Controls.Add(this.fldCPNav);
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlAPCOP25Conv";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.Controls.SetChildIndex(this.fldCPNav, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame9.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fldFrame10.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private fldPageNavigator fldCPNav;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame fldFrame1;
        private fldComboField DSDBM_NETWORK_APCO_RX_UNMUTE_RULE;
        private fldComboField DSDBM_NETWORK_TALKGROUP_SELECTABLE;
        private fldCheckboxField DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame fldFrame9;
        private fldTextField DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH;
        private fldTextField DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH;
        private fldTextField DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER;
        private fldTextField DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS;
        private fldTextField DSDBM_APCO_FRAME_SYNC_PERIOD;
        private System.Windows.Forms.TabPage TabPage2;
        private fldFrame fldFrame10;
        private fldCheckboxField DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS;
        private fldCheckboxField DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE;
        private System.Windows.Forms.TabPage TabPage3;
        private fldFrame fldFrame7;
        private fldCheckboxField fldDSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE;
        private fldCheckboxField DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION;
        private fldCheckboxField fldCheckboxField1;
        internal fldIpAddressField FldIpAddressField1;
        private fldComboField DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER;

    }
}
