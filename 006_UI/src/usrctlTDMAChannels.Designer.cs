using Garteno.DataSchema;

namespace UI
{
    partial class usrctlTDMAChannels
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTDMAChannels));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.TDMAChannels = new UI.fldGridField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame6 = new UI.fldFrame();
            this.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED = new UI.fldCheckboxField();
            this.DSDBM_TDMA_CHANNEL_RX_FREQ_UI = new UI.fldTextField();
            this.DSDBM_TDMA_CHANNEL_TX_FREQ_UI = new UI.fldTextField();
            this.TDMATxPower = new UI.fldComboField();
            this.TDMAChannelBandwidth = new UI.fldComboField();
            this.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL = new UI.fldCheckboxField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.Frame1 = new UI.fldFrame();
            this.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL = new UI.fldComboField();
            this.DSDBM_TDMA_CHANNEL_PACKET_SIZE = new UI.fldTextField();
            this.Frame2 = new UI.fldFrame();
            this.DSDBM_TDMA_MOD_SCHEME = new UI.fldComboField();
            this.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY = new UI.fldTextField();
            this.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY = new UI.fldTextField();
            this.DSDBM_TDMA_CHANNEL_SCRAMBLER = new UI.fldCheckboxField();
            this.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX = new UI.fldTextField();
            this.DSDBM_TDMA_FEC = new UI.fldCheckboxField();
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.Frame2.SuspendLayout();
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
            this.TabPage0.Controls.Add(this.TDMAChannels);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // TDMAChannels
            // 
            this.TDMAChannels.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.TDMAChannels, "TDMAChannels");
            this.TDMAChannels.BackColor = System.Drawing.SystemColors.Control;
            this.TDMAChannels.ButtonAdd = false;
            this.TDMAChannels.ButtonDelete = false;
            this.TDMAChannels.ButtonRepeat = false;
            this.TDMAChannels.Fields = resources.GetString("TDMAChannels.Fields");
            this.TDMAChannels.ID = "TDMAChannels";
            this.TDMAChannels.Name = "TDMAChannels";
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldFrame6);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldFrame6
            // 
            this.fldFrame6.Controls.Add(this.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED);
            this.fldFrame6.Controls.Add(this.DSDBM_TDMA_CHANNEL_RX_FREQ_UI);
            this.fldFrame6.Controls.Add(this.DSDBM_TDMA_CHANNEL_TX_FREQ_UI);
            this.fldFrame6.Controls.Add(this.TDMATxPower);
            this.fldFrame6.Controls.Add(this.TDMAChannelBandwidth);
            this.fldFrame6.Controls.Add(this.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED);
            this.fldFrame6.Controls.Add(this.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            // 
            // DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED
            // 
            this.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED.AllowDrop = true;
            this.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED, "DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED");
            this.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED.ID = "DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED";
            this.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED.LabelWidthFactor = 0.8;
            this.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED.Name = "DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED";
            this.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED.NavigatorStream = 1;
            this.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED.Value = 0;
            // 
            // DSDBM_TDMA_CHANNEL_RX_FREQ_UI
            // 
            this.DSDBM_TDMA_CHANNEL_RX_FREQ_UI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_RX_FREQ_UI, "DSDBM_TDMA_CHANNEL_RX_FREQ_UI");
            this.DSDBM_TDMA_CHANNEL_RX_FREQ_UI.ID = "DSDBM_TDMA_CHANNEL_RX_FREQ_UI";
            this.DSDBM_TDMA_CHANNEL_RX_FREQ_UI.LabelWidthFactor = 0.5;
            this.DSDBM_TDMA_CHANNEL_RX_FREQ_UI.Name = "DSDBM_TDMA_CHANNEL_RX_FREQ_UI";
            this.DSDBM_TDMA_CHANNEL_RX_FREQ_UI.NavigatorStream = 1;
            this.DSDBM_TDMA_CHANNEL_RX_FREQ_UI.ReadOnly = false;
            // 
            // DSDBM_TDMA_CHANNEL_TX_FREQ_UI
            // 
            this.DSDBM_TDMA_CHANNEL_TX_FREQ_UI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_TX_FREQ_UI, "DSDBM_TDMA_CHANNEL_TX_FREQ_UI");
            this.DSDBM_TDMA_CHANNEL_TX_FREQ_UI.ID = "DSDBM_TDMA_CHANNEL_TX_FREQ_UI";
            this.DSDBM_TDMA_CHANNEL_TX_FREQ_UI.LabelWidthFactor = 0.5;
            this.DSDBM_TDMA_CHANNEL_TX_FREQ_UI.Name = "DSDBM_TDMA_CHANNEL_TX_FREQ_UI";
            this.DSDBM_TDMA_CHANNEL_TX_FREQ_UI.NavigatorStream = 1;
            this.DSDBM_TDMA_CHANNEL_TX_FREQ_UI.ReadOnly = false;
            // 
            // TDMATxPower
            // 
            this.TDMATxPower.AllowDrop = true;
            this.TDMATxPower.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TDMATxPower, "TDMATxPower");
            this.TDMATxPower.ID = "DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL";
            this.TDMATxPower.LabelWidthFactor = 0.5;
            this.TDMATxPower.Name = "TDMATxPower";
            this.TDMATxPower.NavigatorStream = 1;
            // 
            // TDMAChannelBandwidth
            // 
            this.TDMAChannelBandwidth.AllowDrop = true;
            this.TDMAChannelBandwidth.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TDMAChannelBandwidth, "TDMAChannelBandwidth");
            this.TDMAChannelBandwidth.ID = "DSDBM_TDMA_CHANNEL_BANDWIDTH";
            this.TDMAChannelBandwidth.LabelWidthFactor = 0.5;
            this.TDMAChannelBandwidth.Name = "TDMAChannelBandwidth";
            this.TDMAChannelBandwidth.NavigatorStream = 1;
            // 
            // DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED
            // 
            this.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED.AllowDrop = true;
            this.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED, "DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED");
            this.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED.ID = "DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED";
            this.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED.LabelWidthFactor = 0.8;
            this.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED.Name = "DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED";
            this.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED.NavigatorStream = 1;
            this.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED.Value = 0;
            // 
            // DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL
            // 
            this.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL.AllowDrop = true;
            this.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL, "DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL");
            this.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL.ID = "DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL";
            this.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL.LabelWidthFactor = 0.8;
            this.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL.Name = "DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL";
            this.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL.NavigatorStream = 1;
            this.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL.Value = 0;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.Frame1);
            this.TabPage2.Controls.Add(this.Frame2);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL);
            this.Frame1.Controls.Add(this.DSDBM_TDMA_CHANNEL_PACKET_SIZE);
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL
            // 
            this.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL.AllowDrop = true;
            this.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL, "DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL");
            this.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL.ID = "DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL";
            this.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL.LabelWidthFactor = 0.5;
            this.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL.Name = "DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL";
            this.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL.NavigatorStream = 1;
            // 
            // DSDBM_TDMA_CHANNEL_PACKET_SIZE
            // 
            this.DSDBM_TDMA_CHANNEL_PACKET_SIZE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_PACKET_SIZE, "DSDBM_TDMA_CHANNEL_PACKET_SIZE");
            this.DSDBM_TDMA_CHANNEL_PACKET_SIZE.ID = "DSDBM_TDMA_CHANNEL_PACKET_SIZE";
            this.DSDBM_TDMA_CHANNEL_PACKET_SIZE.LabelWidthFactor = 0.5;
            this.DSDBM_TDMA_CHANNEL_PACKET_SIZE.Name = "DSDBM_TDMA_CHANNEL_PACKET_SIZE";
            this.DSDBM_TDMA_CHANNEL_PACKET_SIZE.NavigatorStream = 1;
            this.DSDBM_TDMA_CHANNEL_PACKET_SIZE.ReadOnly = false;
            // 
            // Frame2
            // 
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Controls.Add(this.DSDBM_TDMA_MOD_SCHEME);
            this.Frame2.Controls.Add(this.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY);
            this.Frame2.Controls.Add(this.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY);
            this.Frame2.Controls.Add(this.DSDBM_TDMA_CHANNEL_SCRAMBLER);
            this.Frame2.Controls.Add(this.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX);
            this.Frame2.Controls.Add(this.DSDBM_TDMA_FEC);
            resources.ApplyResources(this.Frame2, "Frame2");
            this.Frame2.Name = "Frame2";
            this.Frame2.TabStop = false;
            // 
            // DSDBM_TDMA_MOD_SCHEME
            // 
            this.DSDBM_TDMA_MOD_SCHEME.AllowDrop = true;
            this.DSDBM_TDMA_MOD_SCHEME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_MOD_SCHEME, "DSDBM_TDMA_MOD_SCHEME");
            this.DSDBM_TDMA_MOD_SCHEME.ID = "DSDBM_TDMA_MOD_SCHEME";
            this.DSDBM_TDMA_MOD_SCHEME.LabelWidthFactor = 0.5;
            this.DSDBM_TDMA_MOD_SCHEME.Name = "DSDBM_TDMA_MOD_SCHEME";
            this.DSDBM_TDMA_MOD_SCHEME.NavigatorStream = 1;
            // 
            // DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY
            // 
            this.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY, "DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY");
            this.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY.ID = "DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY";
            this.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY.LabelWidthFactor = 0.5;
            this.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY.Name = "DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY";
            this.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY.NavigatorStream = 1;
            this.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY.ReadOnly = false;
            // 
            // DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY
            // 
            this.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY, "DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY");
            this.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY.ID = "DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY";
            this.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY.LabelWidthFactor = 0.5;
            this.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY.Name = "DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY";
            this.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY.NavigatorStream = 1;
            this.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY.ReadOnly = false;
            // 
            // DSDBM_TDMA_CHANNEL_SCRAMBLER
            // 
            this.DSDBM_TDMA_CHANNEL_SCRAMBLER.AllowDrop = true;
            this.DSDBM_TDMA_CHANNEL_SCRAMBLER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_SCRAMBLER, "DSDBM_TDMA_CHANNEL_SCRAMBLER");
            this.DSDBM_TDMA_CHANNEL_SCRAMBLER.ID = "DSDBM_TDMA_CHANNEL_SCRAMBLER";
            this.DSDBM_TDMA_CHANNEL_SCRAMBLER.LabelWidthFactor = 0.5;
            this.DSDBM_TDMA_CHANNEL_SCRAMBLER.Name = "DSDBM_TDMA_CHANNEL_SCRAMBLER";
            this.DSDBM_TDMA_CHANNEL_SCRAMBLER.NavigatorStream = 1;
            this.DSDBM_TDMA_CHANNEL_SCRAMBLER.Value = 0;
            // 
            // DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX
            // 
            this.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX, "DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX");
            this.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX.ID = "DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX";
            this.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX.LabelWidthFactor = 0.5;
            this.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX.Name = "DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX";
            this.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX.NavigatorStream = 1;
            this.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX.ReadOnly = false;
            // 
            // DSDBM_TDMA_FEC
            // 
            this.DSDBM_TDMA_FEC.AllowDrop = true;
            this.DSDBM_TDMA_FEC.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TDMA_FEC, "DSDBM_TDMA_FEC");
            this.DSDBM_TDMA_FEC.ID = "DSDBM_TDMA_FEC";
            this.DSDBM_TDMA_FEC.LabelWidthFactor = 0.5;
            this.DSDBM_TDMA_FEC.Name = "DSDBM_TDMA_FEC";
            this.DSDBM_TDMA_FEC.NavigatorStream = 1;
            this.DSDBM_TDMA_FEC.Value = 0;
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = true;
            this.fldPageNavigator1.ButtonDelete = true;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = this.TDMAChannels;
            this.fldPageNavigator1.GridID = "TDMAChannels";
            this.fldPageNavigator1.GuideUIID = "DSDBM_TDMA_CHANNEL_ID";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_TDMA_CHANNEL_NR";
            // 
            // usrctlTDMAChannels
            // 
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlTDMAChannels";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.Frame1.ResumeLayout(false);
            this.Frame2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private global::System.Windows.Forms.TabControl TabControl;
        private global::System.Windows.Forms.TabPage TabPage0;
        /// <summary>
        /// The navigator is bound to this grid both by reference and by the grid ID string, so
        /// renaming the grid or its ID must keep the two in step.
        /// </summary>
        private UI.fldGridField TDMAChannels;
        private global::System.Windows.Forms.TabPage TabPage1;
        private UI.fldFrame fldFrame6;
        /// <summary>
        /// This field's ID is the bandwidth data key rather than its control name, so lookups by
        /// data key must use the ID, not the name.
        /// </summary>
        private UI.fldComboField TDMAChannelBandwidth;
        private UI.fldCheckboxField DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED;
        private UI.fldCheckboxField DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL;
        private UI.fldTextField DSDBM_TDMA_CHANNEL_RX_FREQ_UI;
        private UI.fldTextField DSDBM_TDMA_CHANNEL_TX_FREQ_UI;
        /// <summary>
        /// Like the bandwidth combo, this control's name differs from its data ID, which is the
        /// transmit power level key.
        /// </summary>
        private UI.fldComboField TDMATxPower;
        private global::System.Windows.Forms.TabPage TabPage2;
        private UI.fldCheckboxField DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED;
        /// <summary>
        /// Binds to the grid and stores the current channel position under its own data key; it and
        /// every per-channel field share navigator stream 1, so a field given another stream would
        /// not follow channel paging.
        /// </summary>
        private UI.fldPageNavigator fldPageNavigator1;
        private UI.fldFrame Frame1;
        private UI.fldComboField DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL;
        private UI.fldTextField DSDBM_TDMA_CHANNEL_PACKET_SIZE;
        private UI.fldFrame Frame2;
        private UI.fldCheckboxField DSDBM_TDMA_FEC;
        private UI.fldTextField DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY;
        private UI.fldCheckboxField DSDBM_TDMA_CHANNEL_SCRAMBLER;
        private UI.fldTextField DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX;
        private UI.fldTextField DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY;
        private UI.fldComboField DSDBM_TDMA_MOD_SCHEME;
    }
}
