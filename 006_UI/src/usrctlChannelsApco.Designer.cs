namespace UI
{
    partial class usrctlChannelsApco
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlChannelsApco));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.fldChannels9000 = new fldGridField();
            this.fldFrame6 = new fldFrame();
            this.fldComboField1 = new fldComboField();
            this.DSDBM_CHANNEL_APCO_TX_NAC_HEX = new fldTextField();
            this.DSDBM_CHANNEL_APCO_RX_NAC_HEX = new fldTextField();
            this.DSDBM_CHANNEL_TALKGROUP_ROW_ID = new fldIdTrackerField();
            this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE = new fldComboField();
            this.DSDBM_CHANNEL_CHANNEL_NUMBER = new fldIdTrackerField();
            this.fldTextField1 = new fldTextField();
            this.RxBusyDetect_t9k = new fldComboField();
            this.ChannelNetworkId_t9k = new fldIdTrackerField();
            this.TxSignalling_t9k = new fldComboField();
            this.TxInhibit_t9k = new fldComboField();
            this.ChannelBandwidth_t9k = new fldComboField();
            this.TxPower_t9k = new fldComboField();
            this.RxSignalling_t9k = new fldComboField();
            this.TxFreq_t9k = new fldTextField();
            this.RxFreq_t9k = new fldTextField();
            this.fldFrame1 = new fldFrame();
            this.ChannelRTApermit = new fldCheckboxField();
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY = new fldComboField();
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY = new fldComboField();
            this.fldCheckboxField1 = new fldCheckboxField();
            this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED = new fldCheckboxField();
            this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL = new fldCheckboxField();
            this.ChannelCompanding = new fldCheckboxField();
            this.ChannelANR = new fldCheckboxField();
            this.NoiseBlanker_t9k = new fldCheckboxField();
            this.fldFrame2 = new fldFrame();
            this.T99IndividualCallReceive_t9k = new fldCheckboxField();
            this.T99AllCallReceive_t9k = new fldCheckboxField();
            this.T99GroupCallReceive_t9k = new fldCheckboxField();
            this.fldNavZone = new fldPageNavigator();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.fldFrame6.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = true;
            this.fldPageNavigator1.ButtonDelete = true;			
            this.fldPageNavigator1.ButtonRepeat = true;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = this.fldChannels9000;
            this.fldPageNavigator1.GridID = "Channels9000";
            this.fldPageNavigator1.GuideUIID = "ChannelLabel";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentChannelNr";
            // 
            // fldChannels9000
            // 
            this.fldChannels9000.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldChannels9000, "fldChannels9000");
            this.fldChannels9000.BackColor = System.Drawing.SystemColors.Control;
            this.fldChannels9000.ButtonAdd = false;
            this.fldChannels9000.ButtonDelete = false;
            this.fldChannels9000.ButtonRepeat = false;
            this.fldChannels9000.CopyAllSupported = true;
            this.fldChannels9000.Fields = resources.GetString("fldChannels9000.Fields");
            this.fldChannels9000.ID = "Channels9000";
            this.fldChannels9000.Name = "fldChannels9000";
            // 
            // fldFrame6
            // 
            this.fldFrame6.Controls.Add(this.fldComboField1);
            this.fldFrame6.Controls.Add(this.DSDBM_CHANNEL_APCO_TX_NAC_HEX);
            this.fldFrame6.Controls.Add(this.DSDBM_CHANNEL_APCO_RX_NAC_HEX);
            this.fldFrame6.Controls.Add(this.DSDBM_CHANNEL_TALKGROUP_ROW_ID);
            this.fldFrame6.Controls.Add(this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE);
            this.fldFrame6.Controls.Add(this.DSDBM_CHANNEL_CHANNEL_NUMBER);
            this.fldFrame6.Controls.Add(this.fldTextField1);
            this.fldFrame6.Controls.Add(this.RxBusyDetect_t9k);
            this.fldFrame6.Controls.Add(this.ChannelNetworkId_t9k);
            this.fldFrame6.Controls.Add(this.TxSignalling_t9k);
            this.fldFrame6.Controls.Add(this.TxInhibit_t9k);
            this.fldFrame6.Controls.Add(this.ChannelBandwidth_t9k);
            this.fldFrame6.Controls.Add(this.TxPower_t9k);
            this.fldFrame6.Controls.Add(this.RxSignalling_t9k);
            this.fldFrame6.Controls.Add(this.TxFreq_t9k);
            this.fldFrame6.Controls.Add(this.RxFreq_t9k);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            // 
            // fldComboField1
            // 
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER";
            this.fldComboField1.LabelWidthFactor = 0.5D;
            this.fldComboField1.Name = "fldComboField1";
            this.fldComboField1.NavigatorStream = 1;
            // 
            // DSDBM_CHANNEL_APCO_TX_NAC_HEX
            // 
            this.DSDBM_CHANNEL_APCO_TX_NAC_HEX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_APCO_TX_NAC_HEX, "DSDBM_CHANNEL_APCO_TX_NAC_HEX");
            this.DSDBM_CHANNEL_APCO_TX_NAC_HEX.ID = "DSDBM_CHANNEL_APCO_TX_NAC_HEX";
            this.DSDBM_CHANNEL_APCO_TX_NAC_HEX.LabelWidthFactor = 0.5D;
            this.DSDBM_CHANNEL_APCO_TX_NAC_HEX.Name = "DSDBM_CHANNEL_APCO_TX_NAC_HEX";
            this.DSDBM_CHANNEL_APCO_TX_NAC_HEX.NavigatorStream = 1;
            this.DSDBM_CHANNEL_APCO_TX_NAC_HEX.ReadOnly = false;
            // 
            // DSDBM_CHANNEL_APCO_RX_NAC_HEX
            // 
            this.DSDBM_CHANNEL_APCO_RX_NAC_HEX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_APCO_RX_NAC_HEX, "DSDBM_CHANNEL_APCO_RX_NAC_HEX");
            this.DSDBM_CHANNEL_APCO_RX_NAC_HEX.ID = "DSDBM_CHANNEL_APCO_RX_NAC_HEX";
            this.DSDBM_CHANNEL_APCO_RX_NAC_HEX.LabelWidthFactor = 0.5D;
            this.DSDBM_CHANNEL_APCO_RX_NAC_HEX.Name = "DSDBM_CHANNEL_APCO_RX_NAC_HEX";
            this.DSDBM_CHANNEL_APCO_RX_NAC_HEX.NavigatorStream = 1;
            this.DSDBM_CHANNEL_APCO_RX_NAC_HEX.ReadOnly = false;
            // 
            // DSDBM_CHANNEL_TALKGROUP_ROW_ID
            // 
            this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.AllowDrop = true;
            this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_TALKGROUP_ROW_ID, "DSDBM_CHANNEL_TALKGROUP_ROW_ID");
            this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.ID = "DSDBM_CHANNEL_TALKGROUP_ROW_ID";
            this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.LabelWidthFactor = 0.5D;
            this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.Name = "DSDBM_CHANNEL_TALKGROUP_ROW_ID";
            this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.NavigatorStream = 1;
            // 
            // DSDBM_CHANNEL_APCO_MODULATOR_TYPE
            // 
            this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE.AllowDrop = true;
            this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE, "DSDBM_CHANNEL_APCO_MODULATOR_TYPE");
            this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE.ID = "DSDBM_CHANNEL_APCO_MODULATOR_TYPE";
            this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE.LabelWidthFactor = 0.5D;
            this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE.Name = "DSDBM_CHANNEL_APCO_MODULATOR_TYPE";
            this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE.NavigatorStream = 1;
            // 
            // DSDBM_CHANNEL_CHANNEL_NUMBER
            // 
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.AllowDrop = true;
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_CHANNEL_NUMBER, "DSDBM_CHANNEL_CHANNEL_NUMBER");
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.ID = "DSDBM_CHANNEL_CHANNEL_NUMBER";
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.LabelWidthFactor = 0.5D;
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.Name = "DSDBM_CHANNEL_CHANNEL_NUMBER";
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.NavigatorStream = 1;
            // 
            // fldTextField1
            // 
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "ChannelLabel";
            this.fldTextField1.LabelWidthFactor = 0.5D;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = 1;
            this.fldTextField1.ReadOnly = false;
            // 
            // RxBusyDetect_t9k
            // 
            this.RxBusyDetect_t9k.AllowDrop = true;
            this.RxBusyDetect_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RxBusyDetect_t9k, "RxBusyDetect_t9k");
            this.RxBusyDetect_t9k.ID = "RxBusyDetect_t9k";
            this.RxBusyDetect_t9k.LabelWidthFactor = 0.5D;
            this.RxBusyDetect_t9k.Name = "RxBusyDetect_t9k";
            this.RxBusyDetect_t9k.NavigatorStream = 1;
            // 
            // ChannelNetworkId_t9k
            // 
            this.ChannelNetworkId_t9k.AllowDrop = true;
            this.ChannelNetworkId_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ChannelNetworkId_t9k, "ChannelNetworkId_t9k");
            this.ChannelNetworkId_t9k.ID = "ChannelNetworkId_t9k";
            this.ChannelNetworkId_t9k.LabelWidthFactor = 0.5D;
            this.ChannelNetworkId_t9k.Name = "ChannelNetworkId_t9k";
            this.ChannelNetworkId_t9k.NavigatorStream = 1;
            // 
            // TxSignalling_t9k
            // 
            this.TxSignalling_t9k.AllowDrop = true;
            this.TxSignalling_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxSignalling_t9k, "TxSignalling_t9k");
            this.TxSignalling_t9k.ID = "TxSignalling_t9k";
            this.TxSignalling_t9k.LabelWidthFactor = 0.5D;
            this.TxSignalling_t9k.Name = "TxSignalling_t9k";
            this.TxSignalling_t9k.NavigatorStream = 1;
            // 
            // TxInhibit_t9k
            // 
            this.TxInhibit_t9k.AllowDrop = true;
            this.TxInhibit_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxInhibit_t9k, "TxInhibit_t9k");
            this.TxInhibit_t9k.ID = "TxInhibit_t9k";
            this.TxInhibit_t9k.LabelWidthFactor = 0.5D;
            this.TxInhibit_t9k.Name = "TxInhibit_t9k";
            this.TxInhibit_t9k.NavigatorStream = 1;
            // 
            // ChannelBandwidth_t9k
            // 
            this.ChannelBandwidth_t9k.AllowDrop = true;
            this.ChannelBandwidth_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ChannelBandwidth_t9k, "ChannelBandwidth_t9k");
            this.ChannelBandwidth_t9k.ID = "ChannelBandwidth_t9k";
            this.ChannelBandwidth_t9k.LabelWidthFactor = 0.5D;
            this.ChannelBandwidth_t9k.Name = "ChannelBandwidth_t9k";
            this.ChannelBandwidth_t9k.NavigatorStream = 1;
            // 
            // TxPower_t9k
            // 
            this.TxPower_t9k.AllowDrop = true;
            this.TxPower_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxPower_t9k, "TxPower_t9k");
            this.TxPower_t9k.ID = "TxPower_t9k";
            this.TxPower_t9k.LabelWidthFactor = 0.5D;
            this.TxPower_t9k.Name = "TxPower_t9k";
            this.TxPower_t9k.NavigatorStream = 1;
            // 
            // RxSignalling_t9k
            // 
            this.RxSignalling_t9k.AllowDrop = true;
            this.RxSignalling_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RxSignalling_t9k, "RxSignalling_t9k");
            this.RxSignalling_t9k.ID = "RxSignalling_t9k";
            this.RxSignalling_t9k.LabelWidthFactor = 0.5D;
            this.RxSignalling_t9k.Name = "RxSignalling_t9k";
            this.RxSignalling_t9k.NavigatorStream = 1;
            // 
            // TxFreq_t9k
            // 
            this.TxFreq_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxFreq_t9k, "TxFreq_t9k");
            this.TxFreq_t9k.ID = "TxFreq_t9k";
            this.TxFreq_t9k.LabelWidthFactor = 0.5D;
            this.TxFreq_t9k.Name = "TxFreq_t9k";
            this.TxFreq_t9k.NavigatorStream = 1;
            this.TxFreq_t9k.ReadOnly = false;
            // 
            // RxFreq_t9k
            // 
            this.RxFreq_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RxFreq_t9k, "RxFreq_t9k");
            this.RxFreq_t9k.ID = "RxFreq_t9k";
            this.RxFreq_t9k.LabelWidthFactor = 0.5D;
            this.RxFreq_t9k.Name = "RxFreq_t9k";
            this.RxFreq_t9k.NavigatorStream = 1;
            this.RxFreq_t9k.ReadOnly = false;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.ChannelRTApermit);
            this.fldFrame1.Controls.Add(this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY);
            this.fldFrame1.Controls.Add(this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY);
            this.fldFrame1.Controls.Add(this.fldCheckboxField1);
            this.fldFrame1.Controls.Add(this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED);
            this.fldFrame1.Controls.Add(this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL);
            this.fldFrame1.Controls.Add(this.ChannelCompanding);
            this.fldFrame1.Controls.Add(this.ChannelANR);
            this.fldFrame1.Controls.Add(this.NoiseBlanker_t9k);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // ChannelRTApermit
            // 
            this.ChannelRTApermit.AllowDrop = true;
            this.ChannelRTApermit.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ChannelRTApermit, "ChannelRTApermit");
            this.ChannelRTApermit.ID = "ChannelRTApermit";
            this.ChannelRTApermit.LabelWidthFactor = 0.7D;
            this.ChannelRTApermit.Name = "ChannelRTApermit";
            this.ChannelRTApermit.NavigatorStream = 1;
            this.ChannelRTApermit.Value = 0;
            // 
            // DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY
            // 
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.AllowDrop = true;
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY, "DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY");
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.ID = "DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY";
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.LabelWidthFactor = 0.7D;
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.Name = "DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY";
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.NavigatorStream = 1;
            // 
            // DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY
            // 
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.AllowDrop = true;
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY, "DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY");
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.ID = "DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY";
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.LabelWidthFactor = 0.7D;
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.Name = "DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY";
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.NavigatorStream = 1;
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "HiddenChannel";
            this.fldCheckboxField1.LabelWidthFactor = 0.7D;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 1;
            this.fldCheckboxField1.Value = 0;
            // 
            // DSDBM_CHANNEL_EXTENDED_ALC_ENABLED
            // 
            this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.AllowDrop = true;
            this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED, "DSDBM_CHANNEL_EXTENDED_ALC_ENABLED");
            this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.ID = "DSDBM_CHANNEL_EXTENDED_ALC_ENABLED";
            this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.LabelWidthFactor = 0.7D;
            this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.Name = "DSDBM_CHANNEL_EXTENDED_ALC_ENABLED";
            this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.NavigatorStream = 1;
            this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.Value = 0;
            // 
            // DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL
            // 
            this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.AllowDrop = true;
            this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL, "DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL");
            this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.ID = "DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL";
            this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.LabelWidthFactor = 0.7D;
            this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.Name = "DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL";
            this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.NavigatorStream = 1;
            this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.Value = 0;
            // 
            // ChannelCompanding
            // 
            this.ChannelCompanding.AllowDrop = true;
            this.ChannelCompanding.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ChannelCompanding, "ChannelCompanding");
            this.ChannelCompanding.ID = "ChannelCompanding";
            this.ChannelCompanding.LabelWidthFactor = 0.7D;
            this.ChannelCompanding.Name = "ChannelCompanding";
            this.ChannelCompanding.NavigatorStream = 1;
            this.ChannelCompanding.Value = 0;
            // 
            // ChannelANR
            // 
            this.ChannelANR.AllowDrop = true;
            this.ChannelANR.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ChannelANR, "ChannelANR");
            this.ChannelANR.ID = "ChannelANR";
            this.ChannelANR.LabelWidthFactor = 0.7D;
            this.ChannelANR.Name = "ChannelANR";
            this.ChannelANR.NavigatorStream = 1;
            this.ChannelANR.Value = 0;
            // 
            // NoiseBlanker_t9k
            // 
            this.NoiseBlanker_t9k.AllowDrop = true;
            this.NoiseBlanker_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NoiseBlanker_t9k, "NoiseBlanker_t9k");
            this.NoiseBlanker_t9k.ID = "NoiseBlanker_t9k";
            this.NoiseBlanker_t9k.LabelWidthFactor = 0.7D;
            this.NoiseBlanker_t9k.Name = "NoiseBlanker_t9k";
            this.NoiseBlanker_t9k.NavigatorStream = 1;
            this.NoiseBlanker_t9k.Value = 0;
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.T99IndividualCallReceive_t9k);
            this.fldFrame2.Controls.Add(this.T99AllCallReceive_t9k);
            this.fldFrame2.Controls.Add(this.T99GroupCallReceive_t9k);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // T99IndividualCallReceive_t9k
            // 
            this.T99IndividualCallReceive_t9k.AllowDrop = true;
            this.T99IndividualCallReceive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99IndividualCallReceive_t9k, "T99IndividualCallReceive_t9k");
            this.T99IndividualCallReceive_t9k.ID = "T99IndividualCallReceive_t9k";
            this.T99IndividualCallReceive_t9k.LabelWidthFactor = 0.8D;
            this.T99IndividualCallReceive_t9k.Name = "T99IndividualCallReceive_t9k";
            this.T99IndividualCallReceive_t9k.NavigatorStream = 1;
            this.T99IndividualCallReceive_t9k.Value = 0;
            // 
            // T99AllCallReceive_t9k
            // 
            this.T99AllCallReceive_t9k.AllowDrop = true;
            this.T99AllCallReceive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99AllCallReceive_t9k, "T99AllCallReceive_t9k");
            this.T99AllCallReceive_t9k.ID = "T99AllCallReceive_t9k";
            this.T99AllCallReceive_t9k.LabelWidthFactor = 0.8D;
            this.T99AllCallReceive_t9k.Name = "T99AllCallReceive_t9k";
            this.T99AllCallReceive_t9k.NavigatorStream = 1;
            this.T99AllCallReceive_t9k.Value = 0;
            // 
            // T99GroupCallReceive_t9k
            // 
            this.T99GroupCallReceive_t9k.AllowDrop = true;
            this.T99GroupCallReceive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99GroupCallReceive_t9k, "T99GroupCallReceive_t9k");
            this.T99GroupCallReceive_t9k.ID = "T99GroupCallReceive_t9k";
            this.T99GroupCallReceive_t9k.LabelWidthFactor = 0.8D;
            this.T99GroupCallReceive_t9k.Name = "T99GroupCallReceive_t9k";
            this.T99GroupCallReceive_t9k.NavigatorStream = 1;
            this.T99GroupCallReceive_t9k.Value = 0;
            // 
            // fldNavZone
            // 
            resources.ApplyResources(this.fldNavZone, "fldNavZone");
            this.fldNavZone.BackColor = System.Drawing.SystemColors.Control;
            this.fldNavZone.ButtonAdd = false;
            this.fldNavZone.ButtonDelete = false;
            this.fldNavZone.ButtonRepeat = false;
            this.fldNavZone.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldNavZone.GridID = "Zones";
            this.fldNavZone.GuideUIID = "DSDBM_ZONE_LABEL";
            this.fldNavZone.Name = "fldNavZone";
            this.fldNavZone.NavigatorStream = 2;
            this.fldNavZone.PositionStorageUIID = "DSDBM_CURRENT_ZONE_NR";
            this.fldNavZone.SubNavigator = "ChannelLabel";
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
            this.TabPage1.Controls.Add(this.fldChannels9000);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldFrame6);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fldFrame2);
            this.TabPage3.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // usrctlChannelsApco
            // 
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.fldNavZone);
            this.Name = "usrctlChannelsApco";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldNavZone, 0);
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.fldFrame6.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.TabPage TabPage3;
        #endregion
        private fldPageNavigator fldPageNavigator1;
        private fldGridField fldChannels9000;
        private fldFrame fldFrame6;
        private fldComboField fldComboField1;
        private fldTextField DSDBM_CHANNEL_APCO_TX_NAC_HEX;
        private fldTextField DSDBM_CHANNEL_APCO_RX_NAC_HEX;
        private fldIdTrackerField DSDBM_CHANNEL_TALKGROUP_ROW_ID;
        private fldComboField DSDBM_CHANNEL_APCO_MODULATOR_TYPE;
        private fldIdTrackerField DSDBM_CHANNEL_CHANNEL_NUMBER;
        private fldTextField fldTextField1;
        private fldComboField RxBusyDetect_t9k;
        private fldIdTrackerField ChannelNetworkId_t9k;
        private fldComboField TxSignalling_t9k;
        private fldComboField TxInhibit_t9k;
        private fldComboField ChannelBandwidth_t9k;
        private fldComboField TxPower_t9k;
        private fldComboField RxSignalling_t9k;
        private fldTextField TxFreq_t9k;
        private fldTextField RxFreq_t9k;
        private fldFrame fldFrame1;
        private fldCheckboxField ChannelRTApermit;
        private fldComboField DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY;
        private fldComboField DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY;
        private fldCheckboxField fldCheckboxField1;
        private fldCheckboxField DSDBM_CHANNEL_EXTENDED_ALC_ENABLED;
        private fldCheckboxField DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL;
        private fldCheckboxField ChannelCompanding;
        private fldCheckboxField ChannelANR;
        private fldCheckboxField NoiseBlanker_t9k;
        private fldFrame fldFrame2;
        private fldCheckboxField T99IndividualCallReceive_t9k;
        private fldCheckboxField T99AllCallReceive_t9k;
        private fldCheckboxField T99GroupCallReceive_t9k;
        private fldPageNavigator fldNavZone;
    }
}
