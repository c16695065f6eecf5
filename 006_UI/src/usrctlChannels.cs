/*
 * Builds a WinForms channel settings page. It spreads bound field controls over six tabs and adds
 * two page navigators. Each field carries an ID string and a NavigatorStream value.
 * fldPageNavigator1 uses stream 1, the same as every channel field, drives the fldChannels9000
 * grid and stores its position under "CurrentChannelNr". fldNavZone uses stream 2 over the "Zones"
 * grid and names "ChannelLabel" as its SubNavigator.
 */
namespace UI
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Garteno.DataSchema;

    /// <summary>
    /// Radio channel settings page
    /// </summary>
    internal class usrctlChannels : XPAUserControlBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private fldCheckboxField fldCheckboxField2;
        /// <summary>
        /// Its ID matches its own name, unlike most other fields here.
        /// </summary>
        private fldIdTrackerField DSDBM_CHANNEL_CHANNEL_NUMBER;
        private fldCheckboxField fldCheckboxField1;
        private fldTextField fldTextField1;
        private fldCheckboxField ChannelSIBTEnabled_t9k;
        private fldComboField RxBusyDetect_t9k;
        private fldCheckboxField IsDataChannel_t9k;
        private fldCheckboxField IsUserDefined_t9k;
        private fldCheckboxField NoiseBlanker_t9k;
        private fldIdTrackerField ChannelNetworkId_t9k;
        private fldComboField TxSignalling_t9k;
        private fldComboField TxInhibit_t9k;
        private fldComboField ChannelBandWidth_t9k;
        private fldComboField TxPower_t9k;
        private fldComboField RxSignalling_t9k;
        private fldTextField TxFreq_t9k;
        private fldTextField RxFreq_t9k;
        private fldCheckboxField ChannelANR;
        private fldCheckboxField ChannelCompanding;
        private fldFrame fldFrame8;
        /// <summary>
        /// This field and fldIdTrackerField4 sit in fldFrame8 on TabPage3 and use the legacy
        /// tracker type.
        /// </summary>
        private fldIdTrackerFieldLegacy fldIdTrackerField6;
        private fldIdTrackerFieldLegacy fldIdTrackerField4;
        private fldFrame fldFraSequences;
        private fldIdTrackerFieldLegacy fldEmergencySequence;
        private fldIdTrackerFieldLegacy fldAckSequence;
        private fldIdTrackerFieldLegacy fldAniSequence;
        /// <summary>
        /// The Fields column layout for this grid comes from resources, not from code.
        /// </summary>
        private fldGridField fldPresetGrid;
        /// <summary>
        /// Fields is set inline as pipe-delimited groups of column ID, width, type and 0, giving
        /// three columns.
        /// </summary>
        private fldGridField fldGridField1;
        private fldFrame fldFrame7;
        private fldCheckboxField RxDecodeTwoEnabled_t9k;
        private fldCheckboxField RxDecodeOneenabled_t9k;
        private fldCheckboxField GroupCallDecode_t9k;
        private fldFrame fldFrame5;
        private fldCheckboxField T99AllCallReceive_t9k;
        private fldCheckboxField T99GroupCallReceive_t9k;
        private fldCheckboxField T99IndividualCallReceive_t9k;
        private fldPageNavigator fldNavZone;
        /// <summary>
        /// Its own add and delete buttons are off; row add, delete and repeat buttons are on
        /// fldPageNavigator1, which is bound to this grid.
        /// </summary>
        private fldGridField fldChannels9000;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TabPage TabPage2;
        internal fldFrame FldFrame1;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.TabPage TabPage4;
        internal System.Windows.Forms.TabPage TabPage5;
        internal System.Windows.Forms.TabPage TabPage6;
        private fldPageNavigator fldPageNavigator1;

        [DebuggerNonUserCode()]
        public usrctlChannels()
        {
            // All controls are built and wired inside InitializeComponent.
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Clean up any resources being used.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // In the finally block, base disposal still runs if disposing components throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates all controls and suspends layout on each container. It then applies localized
        /// resources and nests the controls before resuming layout with ResumeLayout(false). The
        /// last SetChildIndex call puts fldPageNavigator1 at index 0, in front.
        /// </summary>
        [DebuggerStepThrough()]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlChannels));
            this.fldChannels9000 = new fldGridField();
            this.fldCheckboxField2 = new fldCheckboxField();
            this.DSDBM_CHANNEL_CHANNEL_NUMBER = new fldIdTrackerField();
            this.fldCheckboxField1 = new fldCheckboxField();
            this.fldTextField1 = new fldTextField();
            this.ChannelSIBTEnabled_t9k = new fldCheckboxField();
            this.RxBusyDetect_t9k = new fldComboField();
            this.IsDataChannel_t9k = new fldCheckboxField();
            this.IsUserDefined_t9k = new fldCheckboxField();
            this.NoiseBlanker_t9k = new fldCheckboxField();
            this.ChannelNetworkId_t9k = new fldIdTrackerField();
            this.TxSignalling_t9k = new fldComboField();
            this.TxInhibit_t9k = new fldComboField();
            this.ChannelBandWidth_t9k = new fldComboField();
            this.TxPower_t9k = new fldComboField();
            this.RxSignalling_t9k = new fldComboField();
            this.TxFreq_t9k = new fldTextField();
            this.RxFreq_t9k = new fldTextField();
            this.ChannelANR = new fldCheckboxField();
            this.ChannelCompanding = new fldCheckboxField();
            this.fldFrame8 = new fldFrame();
            this.fldIdTrackerField6 = new fldIdTrackerFieldLegacy();
            this.fldIdTrackerField4 = new fldIdTrackerFieldLegacy();
            this.fldFraSequences = new fldFrame();
            this.fldEmergencySequence = new fldIdTrackerFieldLegacy();
            this.fldAckSequence = new fldIdTrackerFieldLegacy();
            this.fldAniSequence = new fldIdTrackerFieldLegacy();
            this.fldPresetGrid = new fldGridField();
            this.fldGridField1 = new fldGridField();
            this.fldFrame7 = new fldFrame();
            this.RxDecodeTwoEnabled_t9k = new fldCheckboxField();
            this.RxDecodeOneenabled_t9k = new fldCheckboxField();
            this.GroupCallDecode_t9k = new fldCheckboxField();
            this.fldFrame5 = new fldFrame();
            this.T99AllCallReceive_t9k = new fldCheckboxField();
            this.T99GroupCallReceive_t9k = new fldCheckboxField();
            this.T99IndividualCallReceive_t9k = new fldCheckboxField();
            this.fldNavZone = new fldPageNavigator();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.FldFrame1 = new fldFrame();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.fldPageNavigator1 = new fldPageNavigator();
            this.fldFrame8.SuspendLayout();
            this.fldFraSequences.SuspendLayout();
            this.fldFrame7.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.FldFrame1.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.SuspendLayout();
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
            // fldCheckboxField2
            // 
            this.fldCheckboxField2.AllowDrop = true;
            this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
            this.fldCheckboxField2.ID = "DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED";
            this.fldCheckboxField2.LabelWidthFactor = 0.65;
            this.fldCheckboxField2.Name = "fldCheckboxField2";
            this.fldCheckboxField2.NavigatorStream = 1;
            this.fldCheckboxField2.Value = 0;
            // 
            // DSDBM_CHANNEL_CHANNEL_NUMBER
            // 
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.AllowDrop = true;
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_CHANNEL_NUMBER, "DSDBM_CHANNEL_CHANNEL_NUMBER");
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.ID = "DSDBM_CHANNEL_CHANNEL_NUMBER";
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.LabelWidthFactor = 0.5;
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.Name = "DSDBM_CHANNEL_CHANNEL_NUMBER";
            this.DSDBM_CHANNEL_CHANNEL_NUMBER.NavigatorStream = 1;
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "HiddenChannel";
            this.fldCheckboxField1.LabelWidthFactor = 0.65;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 1;
            this.fldCheckboxField1.Value = 0;
            // 
            // fldTextField1
            // 
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "ChannelLabel";
            this.fldTextField1.LabelWidthFactor = 0.5;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = 1;
            this.fldTextField1.ReadOnly = false;
            // 
            // ChannelSIBTEnabled_t9k
            // 
            this.ChannelSIBTEnabled_t9k.AllowDrop = true;
            this.ChannelSIBTEnabled_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ChannelSIBTEnabled_t9k, "ChannelSIBTEnabled_t9k");
            this.ChannelSIBTEnabled_t9k.ID = "ChannelSIBTEnabled_t9k";
            this.ChannelSIBTEnabled_t9k.LabelWidthFactor = 0.65;
            this.ChannelSIBTEnabled_t9k.Name = "ChannelSIBTEnabled_t9k";
            this.ChannelSIBTEnabled_t9k.NavigatorStream = 1;
            this.ChannelSIBTEnabled_t9k.Value = 0;
            // 
            // RxBusyDetect_t9k
            // 
            this.RxBusyDetect_t9k.AllowDrop = true;
            this.RxBusyDetect_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RxBusyDetect_t9k, "RxBusyDetect_t9k");
            this.RxBusyDetect_t9k.ID = "RxBusyDetect_t9k";
            this.RxBusyDetect_t9k.LabelWidthFactor = 0.5;
            this.RxBusyDetect_t9k.Name = "RxBusyDetect_t9k";
            this.RxBusyDetect_t9k.NavigatorStream = 1;
            // 
            // IsDataChannel_t9k
            // 
            this.IsDataChannel_t9k.AllowDrop = true;
            this.IsDataChannel_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.IsDataChannel_t9k, "IsDataChannel_t9k");
            this.IsDataChannel_t9k.ID = "IsDataChannel_t9k";
            this.IsDataChannel_t9k.LabelWidthFactor = 0.65;
            this.IsDataChannel_t9k.Name = "IsDataChannel_t9k";
            this.IsDataChannel_t9k.NavigatorStream = 1;
            this.IsDataChannel_t9k.Value = 0;
            // 
            // IsUserDefined_t9k
            // 
            this.IsUserDefined_t9k.AllowDrop = true;
            this.IsUserDefined_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.IsUserDefined_t9k, "IsUserDefined_t9k");
            this.IsUserDefined_t9k.ID = "IsUserDefined_t9k";
            this.IsUserDefined_t9k.LabelWidthFactor = 0.65;
            this.IsUserDefined_t9k.Name = "IsUserDefined_t9k";
            this.IsUserDefined_t9k.NavigatorStream = 1;
            this.IsUserDefined_t9k.Value = 0;
            // 
            // NoiseBlanker_t9k
            // 
            this.NoiseBlanker_t9k.AllowDrop = true;
            this.NoiseBlanker_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NoiseBlanker_t9k, "NoiseBlanker_t9k");
            this.NoiseBlanker_t9k.ID = "NoiseBlanker_t9k";
            this.NoiseBlanker_t9k.LabelWidthFactor = 0.65;
            this.NoiseBlanker_t9k.Name = "NoiseBlanker_t9k";
            this.NoiseBlanker_t9k.NavigatorStream = 1;
            this.NoiseBlanker_t9k.Value = 0;
            // 
            // ChannelNetworkId_t9k
            // 
            this.ChannelNetworkId_t9k.AllowDrop = true;
            this.ChannelNetworkId_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ChannelNetworkId_t9k, "ChannelNetworkId_t9k");
            this.ChannelNetworkId_t9k.ID = "ChannelNetworkId_t9k";
            this.ChannelNetworkId_t9k.LabelWidthFactor = 0.5;
            this.ChannelNetworkId_t9k.Name = "ChannelNetworkId_t9k";
            this.ChannelNetworkId_t9k.NavigatorStream = 1;
            // 
            // TxSignalling_t9k
            // 
            this.TxSignalling_t9k.AllowDrop = true;
            this.TxSignalling_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxSignalling_t9k, "TxSignalling_t9k");
            this.TxSignalling_t9k.ID = "TxSignalling_t9k";
            this.TxSignalling_t9k.LabelWidthFactor = 0.5;
            this.TxSignalling_t9k.Name = "TxSignalling_t9k";
            this.TxSignalling_t9k.NavigatorStream = 1;
            // 
            // TxInhibit_t9k
            // 
            this.TxInhibit_t9k.AllowDrop = true;
            this.TxInhibit_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxInhibit_t9k, "TxInhibit_t9k");
            this.TxInhibit_t9k.ID = "TxInhibit_t9k";
            this.TxInhibit_t9k.LabelWidthFactor = 0.65;
            this.TxInhibit_t9k.Name = "TxInhibit_t9k";
            this.TxInhibit_t9k.NavigatorStream = 1;
            // 
            // ChannelBandWidth_t9k
            // 
            this.ChannelBandWidth_t9k.AllowDrop = true;
            this.ChannelBandWidth_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ChannelBandWidth_t9k, "ChannelBandWidth_t9k");
            this.ChannelBandWidth_t9k.ID = "ChannelBandWidth_t9k";
            this.ChannelBandWidth_t9k.LabelWidthFactor = 0.5;
            this.ChannelBandWidth_t9k.Name = "ChannelBandWidth_t9k";
            this.ChannelBandWidth_t9k.NavigatorStream = 1;
            // 
            // TxPower_t9k
            // 
            this.TxPower_t9k.AllowDrop = true;
            this.TxPower_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxPower_t9k, "TxPower_t9k");
            this.TxPower_t9k.ID = "TxPower_t9k";
            this.TxPower_t9k.LabelWidthFactor = 0.5;
            this.TxPower_t9k.Name = "TxPower_t9k";
            this.TxPower_t9k.NavigatorStream = 1;
            // 
            // RxSignalling_t9k
            // 
            this.RxSignalling_t9k.AllowDrop = true;
            this.RxSignalling_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RxSignalling_t9k, "RxSignalling_t9k");
            this.RxSignalling_t9k.ID = "RxSignalling_t9k";
            this.RxSignalling_t9k.LabelWidthFactor = 0.5;
            this.RxSignalling_t9k.Name = "RxSignalling_t9k";
            this.RxSignalling_t9k.NavigatorStream = 1;
            // 
            // TxFreq_t9k
            // 
            this.TxFreq_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxFreq_t9k, "TxFreq_t9k");
            this.TxFreq_t9k.ID = "TxFreq_t9k";
            this.TxFreq_t9k.LabelWidthFactor = 0.5;
            this.TxFreq_t9k.Name = "TxFreq_t9k";
            this.TxFreq_t9k.NavigatorStream = 1;
            this.TxFreq_t9k.ReadOnly = false;
            // 
            // RxFreq_t9k
            // 
            this.RxFreq_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RxFreq_t9k, "RxFreq_t9k");
            this.RxFreq_t9k.ID = "RxFreq_t9k";
            this.RxFreq_t9k.LabelWidthFactor = 0.5;
            this.RxFreq_t9k.Name = "RxFreq_t9k";
            this.RxFreq_t9k.NavigatorStream = 1;
            this.RxFreq_t9k.ReadOnly = false;
            // 
            // ChannelANR
            // 
            this.ChannelANR.AllowDrop = true;
            this.ChannelANR.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ChannelANR, "ChannelANR");
            this.ChannelANR.ID = "ChannelANR";
            this.ChannelANR.LabelWidthFactor = 0.65;
            this.ChannelANR.Name = "ChannelANR";
            this.ChannelANR.NavigatorStream = 1;
            this.ChannelANR.Value = 0;
            // 
            // ChannelCompanding
            // 
            this.ChannelCompanding.AllowDrop = true;
            this.ChannelCompanding.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ChannelCompanding, "ChannelCompanding");
            this.ChannelCompanding.ID = "ChannelCompanding";
            this.ChannelCompanding.LabelWidthFactor = 0.65;
            this.ChannelCompanding.Name = "ChannelCompanding";
            this.ChannelCompanding.NavigatorStream = 1;
            this.ChannelCompanding.Value = 0;
            // 
            // fldFrame8
            // 
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Controls.Add(this.fldIdTrackerField6);
            this.fldFrame8.Controls.Add(this.fldIdTrackerField4);
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            // 
            // fldIdTrackerField6
            // 
            this.fldIdTrackerField6.AllowDrop = true;
            this.fldIdTrackerField6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField6, "fldIdTrackerField6");
            this.fldIdTrackerField6.ID = "Lead-In-ToneIndex_t9k";
            this.fldIdTrackerField6.LabelWidthFactor = 0.75;
            this.fldIdTrackerField6.Name = "fldIdTrackerField6";
            this.fldIdTrackerField6.NavigatorStream = 1;
            // 
            // fldIdTrackerField4
            // 
            this.fldIdTrackerField4.AllowDrop = true;
            this.fldIdTrackerField4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField4, "fldIdTrackerField4");
            this.fldIdTrackerField4.ID = "RepeaterAccessToneIndex_t9k";
            this.fldIdTrackerField4.LabelWidthFactor = 0.75;
            this.fldIdTrackerField4.Name = "fldIdTrackerField4";
            this.fldIdTrackerField4.NavigatorStream = 1;
            // 
            // fldFraSequences
            // 
            resources.ApplyResources(this.fldFraSequences, "fldFraSequences");
            this.fldFraSequences.Controls.Add(this.fldEmergencySequence);
            this.fldFraSequences.Controls.Add(this.fldAckSequence);
            this.fldFraSequences.Controls.Add(this.fldAniSequence);
            this.fldFraSequences.Name = "fldFraSequences";
            this.fldFraSequences.TabStop = false;
            // 
            // fldEmergencySequence
            // 
            this.fldEmergencySequence.AllowDrop = true;
            this.fldEmergencySequence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldEmergencySequence, "fldEmergencySequence");
            this.fldEmergencySequence.ID = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE";
            this.fldEmergencySequence.LabelWidthFactor = 0.5;
            this.fldEmergencySequence.Name = "fldEmergencySequence";
            this.fldEmergencySequence.NavigatorStream = 1;
            // 
            // fldAckSequence
            // 
            this.fldAckSequence.AllowDrop = true;
            this.fldAckSequence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldAckSequence, "fldAckSequence");
            this.fldAckSequence.ID = "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE";
            this.fldAckSequence.LabelWidthFactor = 0.5;
            this.fldAckSequence.Name = "fldAckSequence";
            this.fldAckSequence.NavigatorStream = 1;
            // 
            // fldAniSequence
            // 
            this.fldAniSequence.AllowDrop = true;
            this.fldAniSequence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldAniSequence, "fldAniSequence");
            this.fldAniSequence.ID = "DSDBM_CHANNEL_ANI_SEQUENCE";
            this.fldAniSequence.LabelWidthFactor = 0.5;
            this.fldAniSequence.Name = "fldAniSequence";
            this.fldAniSequence.NavigatorStream = 1;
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
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = true;
            this.fldGridField1.ButtonDelete = true;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = "|DSDBM_DTMF_CHANNEL_PRESET_CALL_ID|600   |ID Tracker|0||DSDBM_DTMF_CHANNEL_PRESET_" +
    "CALL_LABEL|1500  |Text|0||DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI|2600  |ID Tracke" +
    "r|0|";
            this.fldGridField1.ID = "DTMFChannelPresets";
            this.fldGridField1.Name = "fldGridField1";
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
            this.RxDecodeTwoEnabled_t9k.LabelWidthFactor = 0.8;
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
            this.RxDecodeOneenabled_t9k.LabelWidthFactor = 0.8;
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
            this.GroupCallDecode_t9k.LabelWidthFactor = 0.8;
            this.GroupCallDecode_t9k.Name = "GroupCallDecode_t9k";
            this.GroupCallDecode_t9k.NavigatorStream = 1;
            this.GroupCallDecode_t9k.Value = 0;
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
            this.T99AllCallReceive_t9k.LabelWidthFactor = 0.8;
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
            this.T99GroupCallReceive_t9k.LabelWidthFactor = 0.8;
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
            this.T99IndividualCallReceive_t9k.LabelWidthFactor = 0.8;
            this.T99IndividualCallReceive_t9k.Name = "T99IndividualCallReceive_t9k";
            this.T99IndividualCallReceive_t9k.NavigatorStream = 1;
            this.T99IndividualCallReceive_t9k.Value = 0;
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
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Controls.Add(this.TabPage6);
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
            this.TabPage2.Controls.Add(this.FldFrame1);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // FldFrame1
            // 
            resources.ApplyResources(this.FldFrame1, "FldFrame1");
            this.FldFrame1.BackColor = System.Drawing.SystemColors.Control;
            this.FldFrame1.Controls.Add(this.RxBusyDetect_t9k);
            this.FldFrame1.Controls.Add(this.fldCheckboxField2);
            this.FldFrame1.Controls.Add(this.DSDBM_CHANNEL_CHANNEL_NUMBER);
            this.FldFrame1.Controls.Add(this.TxSignalling_t9k);
            this.FldFrame1.Controls.Add(this.ChannelCompanding);
            this.FldFrame1.Controls.Add(this.ChannelNetworkId_t9k);
            this.FldFrame1.Controls.Add(this.fldCheckboxField1);
            this.FldFrame1.Controls.Add(this.TxInhibit_t9k);
            this.FldFrame1.Controls.Add(this.ChannelANR);
            this.FldFrame1.Controls.Add(this.NoiseBlanker_t9k);
            this.FldFrame1.Controls.Add(this.fldTextField1);
            this.FldFrame1.Controls.Add(this.ChannelBandWidth_t9k);
            this.FldFrame1.Controls.Add(this.RxFreq_t9k);
            this.FldFrame1.Controls.Add(this.IsUserDefined_t9k);
            this.FldFrame1.Controls.Add(this.ChannelSIBTEnabled_t9k);
            this.FldFrame1.Controls.Add(this.TxPower_t9k);
            this.FldFrame1.Controls.Add(this.TxFreq_t9k);
            this.FldFrame1.Controls.Add(this.IsDataChannel_t9k);
            this.FldFrame1.Controls.Add(this.RxSignalling_t9k);
            this.FldFrame1.Name = "FldFrame1";
            this.FldFrame1.TabStop = false;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fldFraSequences);
            this.TabPage3.Controls.Add(this.fldFrame8);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // TabPage4
            // 
            this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage4.Controls.Add(this.fldPresetGrid);
            resources.ApplyResources(this.TabPage4, "TabPage4");
            this.TabPage4.Name = "TabPage4";
            // 
            // TabPage5
            // 
            this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage5.Controls.Add(this.fldGridField1);
            resources.ApplyResources(this.TabPage5, "TabPage5");
            this.TabPage5.Name = "TabPage5";
            // 
            // TabPage6
            // 
            this.TabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage6.Controls.Add(this.fldFrame5);
            this.TabPage6.Controls.Add(this.fldFrame7);
            resources.ApplyResources(this.TabPage6, "TabPage6");
            this.TabPage6.Name = "TabPage6";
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
            // usrctlChannels
            // 
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.fldNavZone);
            this.Controls.Add(this.TabControl1);
            this.Name = "usrctlChannels";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.Controls.SetChildIndex(this.fldNavZone, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.fldFrame8.ResumeLayout(false);
            this.fldFraSequences.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.FldFrame1.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
