/*
 * Builds a channel editor panel: a tabbed layout with a grid of channels on the summary tab, and
 * single-value fields on the other tabs, each bound by its ID string. A page navigator tied to
 * that grid steps through channel rows. It shows the ChannelLabel field as its guide and keeps the
 * current position under CurrentChannelNr. A second navigator, on stream 2, walks zones and names
 * ChannelLabel as its sub-navigator. The field editors use stream 1. Sizes, text and the grid
 * column lists come from the resource file through ApplyResources and GetString.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace UI
{
    /// <summary>
    /// Holds no logic of its own beyond construction and disposal; all behaviour comes from the
    /// base class and the field controls it hosts.
    /// </summary>
    internal class usrctlChannelsApco9400 : XPAUserControlBase
    {

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlChannelsApco9400()
        {
            // Every control field below is null until this call assigns it, so nothing may touch
            // them before it returns.
            InitializeComponent();
        }

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // InitializeComponent never assigns components, so this branch is skipped in the
                // shown code and only the base disposal does work.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Sitting in finally, base disposal still runs if disposing components throws.
                base.Dispose(disposing);
            }
        }
        
        ///<summary>
        /// Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlChannelsApco9400));
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.fldChannels9000 = new UI.fldGridField();
            this.fldFrame6 = new UI.fldFrame();
            this.fldIdTrackerField1 = new UI.fldIdTrackerField();
            this.fldComboField1 = new UI.fldComboField();
            this.DSDBM_CHANNEL_APCO_TX_NAC_HEX = new UI.fldTextField();
            this.DSDBM_CHANNEL_APCO_RX_NAC_HEX = new UI.fldTextField();
            this.DSDBM_CHANNEL_TALKGROUP_ROW_ID = new UI.fldIdTrackerField();
            this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE = new UI.fldComboField();
            this.DSDBM_CHANNEL_CHANNEL_NUMBER = new UI.fldIdTrackerField();
            this.fldTextField1 = new UI.fldTextField();
            this.RxBusyDetect_t9k = new UI.fldComboField();
            this.ChannelNetworkId_t9k = new UI.fldIdTrackerField();
            this.TxSignalling_t9k = new UI.fldComboField();
            this.TxInhibit_t9k = new UI.fldComboField();
            this.ChannelBandwidth_t9k = new UI.fldComboField();
            this.TxPower_t9k = new UI.fldComboField();
            this.RxSignalling_t9k = new UI.fldComboField();
            this.TxFreq_t9k = new UI.fldTextField();
            this.RxFreq_t9k = new UI.fldTextField();
            this.fldFrame1 = new UI.fldFrame();
            this.ChannelRTApermit = new UI.fldCheckboxField();
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY = new UI.fldComboField();
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY = new UI.fldComboField();
            this.fldCheckboxField1 = new UI.fldCheckboxField();
            this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL = new UI.fldCheckboxField();
            this.NoiseBlanker_t9k = new UI.fldCheckboxField();
            this.fldNavZone = new UI.fldPageNavigator();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPageSummary = new System.Windows.Forms.TabPage();
            this.TabPageDetailed = new System.Windows.Forms.TabPage();
            this.TabPageAdvanced = new System.Windows.Forms.TabPage();
            this.FldFrame3 = new UI.fldFrame();
            this.DSDBM_CHANNEL_VA_FILENAME = new UI.VoiceAnnunciationFileName();
            this.TabPageSignallingPreset = new System.Windows.Forms.TabPage();
            this.fldFraSequences = new UI.fldFrame();
            this.fldEmergencySequence = new UI.fldIdTrackerFieldLegacy();
            this.fldAckSequence = new UI.fldIdTrackerFieldLegacy();
            this.fldAniSequence = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame8 = new UI.fldFrame();
            this.fldIdTrackerField6 = new UI.fldIdTrackerFieldLegacy();
            this.fldIdTrackerField4 = new UI.fldIdTrackerFieldLegacy();
            this.TabPageSelcallPresetCalls = new System.Windows.Forms.TabPage();
            this.fldPresetGrid = new UI.fldGridField();
            this.TabPageSignallingDecode = new System.Windows.Forms.TabPage();
            this.fldFrame5 = new UI.fldFrame();
            this.T99AllCallReceive_t9k = new UI.fldCheckboxField();
            this.T99GroupCallReceive_t9k = new UI.fldCheckboxField();
            this.T99IndividualCallReceive_t9k = new UI.fldCheckboxField();
            this.fldFrame7 = new UI.fldFrame();
            this.RxDecodeTwoEnabled_t9k = new UI.fldCheckboxField();
            this.RxDecodeOneenabled_t9k = new UI.fldCheckboxField();
            this.GroupCallDecode_t9k = new UI.fldCheckboxField();
            this.fldFrame6.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPageSummary.SuspendLayout();
            this.TabPageDetailed.SuspendLayout();
            this.TabPageAdvanced.SuspendLayout();
            this.FldFrame3.SuspendLayout();
            this.TabPageSignallingPreset.SuspendLayout();
            this.fldFraSequences.SuspendLayout();
            this.fldFrame8.SuspendLayout();
            this.TabPageSelcallPresetCalls.SuspendLayout();
            this.TabPageSignallingDecode.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this.fldFrame7.SuspendLayout();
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
            this.fldFrame6.Controls.Add(this.fldIdTrackerField1);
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
            // fldIdTrackerField1
            // 
            this.fldIdTrackerField1.AllowDrop = true;
            this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
            this.fldIdTrackerField1.ID = "DSDBM_CHANNEL_AUDIO_PROFILE_ID";
            this.fldIdTrackerField1.LabelWidthFactor = 0.5D;
            this.fldIdTrackerField1.Name = "fldIdTrackerField1";
            this.fldIdTrackerField1.NavigatorStream = 1;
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
            this.fldFrame1.Controls.Add(this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL);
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
            this.ChannelRTApermit.LabelWidthFactor = 0.69999999999999996D;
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
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.LabelWidthFactor = 0.70F;
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.Name = "DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY";
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.NavigatorStream = 1;
            // 
            // DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY
            // 
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.AllowDrop = true;
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY, "DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY");
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.ID = "DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY";
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.LabelWidthFactor = 0.70F;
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
            this.TabControl1.Controls.Add(this.TabPageSummary);
            this.TabControl1.Controls.Add(this.TabPageDetailed);
            this.TabControl1.Controls.Add(this.TabPageAdvanced);
            this.TabControl1.Controls.Add(this.TabPageSignallingPreset);
            this.TabControl1.Controls.Add(this.TabPageSelcallPresetCalls);
            this.TabControl1.Controls.Add(this.TabPageSignallingDecode);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // TabPageSummary
            // 
            this.TabPageSummary.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageSummary.Controls.Add(this.fldChannels9000);
            resources.ApplyResources(this.TabPageSummary, "TabPageSummary");
            this.TabPageSummary.Name = "TabPageSummary";
            // 
            // TabPageDetailed
            // 
            this.TabPageDetailed.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageDetailed.Controls.Add(this.fldFrame6);
            resources.ApplyResources(this.TabPageDetailed, "TabPageDetailed");
            this.TabPageDetailed.Name = "TabPageDetailed";
            // 
            // TabPageAdvanced
            // 
            this.TabPageAdvanced.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageAdvanced.Controls.Add(this.FldFrame3);
            this.TabPageAdvanced.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this.TabPageAdvanced, "TabPageAdvanced");
            this.TabPageAdvanced.Name = "TabPageAdvanced";
            // 
            // FldFrame3
            // 
            this.FldFrame3.Controls.Add(this.DSDBM_CHANNEL_VA_FILENAME);
            resources.ApplyResources(this.FldFrame3, "FldFrame3");
            this.FldFrame3.Name = "FldFrame3";
            this.FldFrame3.TabStop = false;
            // 
            // DSDBM_CHANNEL_VA_FILENAME
            // 
            this.DSDBM_CHANNEL_VA_FILENAME.FileNameUiid = "DSDBM_CHANNEL_VA_FILENAME";
            resources.ApplyResources(this.DSDBM_CHANNEL_VA_FILENAME, "DSDBM_CHANNEL_VA_FILENAME");
            this.DSDBM_CHANNEL_VA_FILENAME.Name = "DSDBM_CHANNEL_VA_FILENAME";
            this.DSDBM_CHANNEL_VA_FILENAME.NavigatorStream = 1;
            // 
            // TabPageSignallingPreset
            // 
            this.TabPageSignallingPreset.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageSignallingPreset.Controls.Add(this.fldFraSequences);
            this.TabPageSignallingPreset.Controls.Add(this.fldFrame8);
            resources.ApplyResources(this.TabPageSignallingPreset, "TabPageSignallingPreset");
            this.TabPageSignallingPreset.Name = "TabPageSignallingPreset";
            // 
            // fldFraSequences
            // 
            this.fldFraSequences.Controls.Add(this.fldEmergencySequence);
            this.fldFraSequences.Controls.Add(this.fldAckSequence);
            this.fldFraSequences.Controls.Add(this.fldAniSequence);
            resources.ApplyResources(this.fldFraSequences, "fldFraSequences");
            this.fldFraSequences.Name = "fldFraSequences";
            this.fldFraSequences.TabStop = false;
            // 
            // fldEmergencySequence
            // 
            this.fldEmergencySequence.AllowDrop = true;
            this.fldEmergencySequence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldEmergencySequence, "fldEmergencySequence");
            this.fldEmergencySequence.ID = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE";
            this.fldEmergencySequence.LabelWidthFactor = 0.55F;
            this.fldEmergencySequence.Name = "fldEmergencySequence";
            this.fldEmergencySequence.NavigatorStream = 1;
            // 
            // fldAckSequence
            // 
            this.fldAckSequence.AllowDrop = true;
            this.fldAckSequence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldAckSequence, "fldAckSequence");
            this.fldAckSequence.ID = "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE";
            this.fldAckSequence.LabelWidthFactor = 0.55F;
            this.fldAckSequence.Name = "fldAckSequence";
            this.fldAckSequence.NavigatorStream = 1;
            // 
            // fldAniSequence
            // 
            this.fldAniSequence.AllowDrop = true;
            this.fldAniSequence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldAniSequence, "fldAniSequence");
            this.fldAniSequence.ID = "DSDBM_CHANNEL_ANI_SEQUENCE";
            this.fldAniSequence.LabelWidthFactor = 0.55F;
            this.fldAniSequence.Name = "fldAniSequence";
            this.fldAniSequence.NavigatorStream = 1;
            // 
            // fldFrame8
            // 
            this.fldFrame8.Controls.Add(this.fldIdTrackerField6);
            this.fldFrame8.Controls.Add(this.fldIdTrackerField4);
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            // 
            // fldIdTrackerField6
            // 
            this.fldIdTrackerField6.AllowDrop = true;
            this.fldIdTrackerField6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField6, "fldIdTrackerField6");
            this.fldIdTrackerField6.ID = "Lead-In-ToneIndex_t9k";
            this.fldIdTrackerField6.LabelWidthFactor = 0.72F;
            this.fldIdTrackerField6.Name = "fldIdTrackerField6";
            this.fldIdTrackerField6.NavigatorStream = 1;
            // 
            // fldIdTrackerField4
            // 
            this.fldIdTrackerField4.AllowDrop = true;
            this.fldIdTrackerField4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField4, "fldIdTrackerField4");
            this.fldIdTrackerField4.ID = "RepeaterAccessToneIndex_t9k";
            this.fldIdTrackerField4.LabelWidthFactor = 0.72F;
            this.fldIdTrackerField4.Name = "fldIdTrackerField4";
            this.fldIdTrackerField4.NavigatorStream = 1;
            // 
            // TabPageSelcallPresetCalls
            // 
            this.TabPageSelcallPresetCalls.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageSelcallPresetCalls.Controls.Add(this.fldPresetGrid);
            resources.ApplyResources(this.TabPageSelcallPresetCalls, "TabPageSelcallPresetCalls");
            this.TabPageSelcallPresetCalls.Name = "TabPageSelcallPresetCalls";
            // 
            // fldPresetGrid
            // 
            this.fldPresetGrid.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldPresetGrid, "fldPresetGrid");
            this.fldPresetGrid.BackColor = System.Drawing.SystemColors.Control;
            this.fldPresetGrid.ButtonAdd = true;
            this.fldPresetGrid.ButtonDelete = true;
            this.fldPresetGrid.ButtonRepeat = false;
            this.fldPresetGrid.Fields = resources.GetString("fldPresetGrid.Fields");
            this.fldPresetGrid.ID = "ChannelPresets";
            this.fldPresetGrid.Name = "fldPresetGrid";
            // 
            // TabPageSignallingDecode
            // 
            this.TabPageSignallingDecode.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageSignallingDecode.Controls.Add(this.fldFrame5);
            this.TabPageSignallingDecode.Controls.Add(this.fldFrame7);
            resources.ApplyResources(this.TabPageSignallingDecode, "TabPageSignallingDecode");
            this.TabPageSignallingDecode.Name = "TabPageSignallingDecode";
            // 
            // fldFrame5
            // 
            this.fldFrame5.Controls.Add(this.T99AllCallReceive_t9k);
            this.fldFrame5.Controls.Add(this.T99GroupCallReceive_t9k);
            this.fldFrame5.Controls.Add(this.T99IndividualCallReceive_t9k);
            resources.ApplyResources(this.fldFrame5, "fldFrame5");
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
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
            // fldFrame7
            // 
            this.fldFrame7.Controls.Add(this.RxDecodeTwoEnabled_t9k);
            this.fldFrame7.Controls.Add(this.RxDecodeOneenabled_t9k);
            this.fldFrame7.Controls.Add(this.GroupCallDecode_t9k);
            resources.ApplyResources(this.fldFrame7, "fldFrame7");
            this.fldFrame7.Name = "fldFrame7";
            this.fldFrame7.TabStop = false;
            // 
            // RxDecodeTwoEnabled_t9k
            // 
            this.RxDecodeTwoEnabled_t9k.AllowDrop = true;
            this.RxDecodeTwoEnabled_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RxDecodeTwoEnabled_t9k, "RxDecodeTwoEnabled_t9k");
            this.RxDecodeTwoEnabled_t9k.ID = "RxDecodeTwoEnabled_t9k";
            this.RxDecodeTwoEnabled_t9k.LabelWidthFactor = 0.8D;
            this.RxDecodeTwoEnabled_t9k.Name = "RxDecodeTwoEnabled_t9k";
            this.RxDecodeTwoEnabled_t9k.NavigatorStream = 1;
            this.RxDecodeTwoEnabled_t9k.Value = 0;
            // 
            // RxDecodeOneenabled_t9k
            // 
            this.RxDecodeOneenabled_t9k.AllowDrop = true;
            this.RxDecodeOneenabled_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RxDecodeOneenabled_t9k, "RxDecodeOneenabled_t9k");
            this.RxDecodeOneenabled_t9k.ID = "RxDecodeOneenabled_t9k";
            this.RxDecodeOneenabled_t9k.LabelWidthFactor = 0.8D;
            this.RxDecodeOneenabled_t9k.Name = "RxDecodeOneenabled_t9k";
            this.RxDecodeOneenabled_t9k.NavigatorStream = 1;
            this.RxDecodeOneenabled_t9k.Value = 0;
            // 
            // GroupCallDecode_t9k
            // 
            this.GroupCallDecode_t9k.AllowDrop = true;
            this.GroupCallDecode_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GroupCallDecode_t9k, "GroupCallDecode_t9k");
            this.GroupCallDecode_t9k.ID = "GroupCallDecode_t9k";
            this.GroupCallDecode_t9k.LabelWidthFactor = 0.8D;
            this.GroupCallDecode_t9k.Name = "GroupCallDecode_t9k";
            this.GroupCallDecode_t9k.NavigatorStream = 1;
            this.GroupCallDecode_t9k.Value = 0;
            // 
            // usrctlChannelsApco9400
            // 
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.fldNavZone);
            this.Name = "usrctlChannelsApco9400";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldNavZone, 0);
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.fldFrame6.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPageSummary.ResumeLayout(false);
            this.TabPageDetailed.ResumeLayout(false);
            this.TabPageAdvanced.ResumeLayout(false);
            this.FldFrame3.ResumeLayout(false);
            this.TabPageSignallingPreset.ResumeLayout(false);
            this.fldFraSequences.ResumeLayout(false);
            this.fldFrame8.ResumeLayout(false);
            this.TabPageSelcallPresetCalls.ResumeLayout(false);
            this.TabPageSignallingDecode.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Each field is assigned only in InitializeComponent. fldChannels9000 is both the summary
        /// tab's grid and fldPageNavigator1's GridControl, so replacing one means rewiring the
        /// other.
        /// </summary>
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
        private fldCheckboxField DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL;
        private fldCheckboxField NoiseBlanker_t9k;
        private fldPageNavigator fldNavZone;
        /// <summary>
        /// The tab control, its pages and FldFrame3 are internal rather than private, so other code
        /// in the UI assembly can reach them.
        /// </summary>
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPageSummary;
        internal System.Windows.Forms.TabPage TabPageDetailed;
        internal System.Windows.Forms.TabPage TabPageAdvanced;
        internal System.Windows.Forms.TabPage TabPageSignallingDecode;
        private fldFrame fldFrame5;
        private fldCheckboxField T99AllCallReceive_t9k;
        private fldCheckboxField T99GroupCallReceive_t9k;
        private fldCheckboxField T99IndividualCallReceive_t9k;
        private fldFrame fldFrame7;
        private fldCheckboxField RxDecodeTwoEnabled_t9k;
        private fldCheckboxField RxDecodeOneenabled_t9k;
        private fldCheckboxField GroupCallDecode_t9k;
        internal System.Windows.Forms.TabPage TabPageSignallingPreset;
        private fldFrame fldFrame8;
        private fldIdTrackerFieldLegacy fldIdTrackerField6;
        private fldIdTrackerFieldLegacy fldIdTrackerField4;
        private fldFrame fldFraSequences;
        private fldIdTrackerFieldLegacy fldEmergencySequence;
        private fldIdTrackerFieldLegacy fldAckSequence;
        private fldIdTrackerFieldLegacy fldAniSequence;
        internal System.Windows.Forms.TabPage TabPageSelcallPresetCalls;
        private fldGridField fldPresetGrid;
        internal fldFrame FldFrame3;
        private VoiceAnnunciationFileName DSDBM_CHANNEL_VA_FILENAME;
        private fldIdTrackerField fldIdTrackerField1;
    }
}
