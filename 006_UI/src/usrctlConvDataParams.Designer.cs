#pragma warning disable 1591

namespace UI
{
    internal class usrctlConvDataParams : XPAUserControlBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private UI.fldFrame Data;
        private UI.fldTextField DSDBM_DATA_UART_WRITE_DELAY;
        private UI.fldCheckboxField chkTHSDModemEnabled;
        private UI.fldCheckboxField chkDataIgnoreEsc;
        private UI.fldCheckboxField DataOptionsEnabled;
        private UI.fldFrame fldFrame1;
        private UI.fldComboField DataPowerupState;
        private UI.fldFrame fldFrame3;
        private UI.fldCheckboxField DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED;
        private UI.fldCheckboxField DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED;
        private UI.fldCheckboxField DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED;
        private UI.fldCheckboxField CCDISDMOutputEnabled;
        private UI.fldCheckboxField CCDISelcallOutputEnabled;
        private UI.fldCheckboxField CCDIProgressMessageEnabled;
        private System.Windows.Forms.TabPage TabPage1;
        private UI.fldFrame fraTHSD;
        private UI.fldTextField THSDLeadOutDelay;
        private UI.fldTextField DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS;
        private UI.fldCheckboxField GartenoWidebandModem;
        private UI.fldCheckboxField THSDForwardErrorCorrection;
        private UI.fldTextField THSDLeadInDelay;
        private UI.fldCheckboxField chkDataTHSDLayer2Enabled;
        private UI.fldFrame CCDIOptions;
        private UI.fldComboField DSDBM_DATA_FFSK_BAUD_RATE;
        private UI.fldCheckboxField MuteOnFFSKReceiving;
        private UI.fldTextField DataLeadInDelay;
        private UI.fldCheckboxField DataIgnoreSubAud;
        private UI.fldTextField DataLeadOutDelay;
        private System.Windows.Forms.TabPage TabPage2;
        private UI.fldFrame fldFrame2;
        private UI.fldComboField GPSSDMCompatibility;
        private UI.fldTextField DataIdentity;
        private UI.fldCheckboxField DataSDMOptionsEnabled;
        private UI.fldFrame SDMOptions;
        private UI.fldCheckboxField TextSDMIndicator;
        private UI.fldTextField DataSDMWaitForAck;
        private UI.fldCheckboxField TextSDMAutoAckReception;
        private UI.fldTextField DataSDMAutoAckDelay;
        private UI.fldCheckboxField SDMEncodeCallerIDEnabled;
        private UI.fldCheckboxField TextSDMAutoAckTransmission;
        private System.Windows.Forms.TabPage TabPage3;
        private UI.fldFrame fraTransportOptions;
        private UI.fldTextField txtGPSSDMLeadInDelay;
        private UI.fldTextField GPSPollResponseDelayTime;
        private UI.fldFrame fraEmergency;
        private UI.fldCheckboxField chkGPSSendOnEmergencyCallout;
        private UI.fldFrame fraAlarmMode;
        private UI.fldTextField txtCalloutInterval;
        private UI.fldTextField txtGPSMaxNumberCallouts;
        private UI.fldFrame fraChannels;
        private UI.fldIdTrackerField DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR;
        private UI.fldIdTrackerField DSDBM_GPSPOLL_RESPONSE_ZONE_ID;
        private UI.fldComboField GPSPollResponseChannelType;
        private UI.fldFrame fraGeneral;
        private UI.fldCheckboxField GPSEnabled;
        private UI.fldTextField txtGPSAVLDespatcherAddress;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlConvDataParams()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// <b>INTERNAL</b><p/>
        /// Clean up any resources being used.<p/>
        /// <b>SEE ALSO</b><br/>
        ///  <see cref="Dispose()">Dispose</see><p/>
        /// </summary>
        /// <param name="disposing">Whether or not to release only managed resources.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlConvDataParams));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.Data = new UI.fldFrame();
            this.DSDBM_DATA_UART_WRITE_DELAY = new UI.fldTextField();
            this.chkTHSDModemEnabled = new UI.fldCheckboxField();
            this.chkDataIgnoreEsc = new UI.fldCheckboxField();
            this.DataOptionsEnabled = new UI.fldCheckboxField();
            this.fldFrame1 = new UI.fldFrame();
            this.DataPowerupState = new UI.fldComboField();
            this.fldFrame3 = new UI.fldFrame();
            this.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED = new UI.fldCheckboxField();
            this.CCDISDMOutputEnabled = new UI.fldCheckboxField();
            this.CCDISelcallOutputEnabled = new UI.fldCheckboxField();
            this.CCDIProgressMessageEnabled = new UI.fldCheckboxField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fraTHSD = new UI.fldFrame();
            this.THSDLeadOutDelay = new UI.fldTextField();
            this.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS = new UI.fldTextField();
            this.GartenoWidebandModem = new UI.fldCheckboxField();
            this.THSDForwardErrorCorrection = new UI.fldCheckboxField();
            this.THSDLeadInDelay = new UI.fldTextField();
            this.chkDataTHSDLayer2Enabled = new UI.fldCheckboxField();
            this.CCDIOptions = new UI.fldFrame();
            this.DSDBM_DATA_FFSK_BAUD_RATE = new UI.fldComboField();
            this.MuteOnFFSKReceiving = new UI.fldCheckboxField();
            this.DataLeadInDelay = new UI.fldTextField();
            this.DataIgnoreSubAud = new UI.fldCheckboxField();
            this.DataLeadOutDelay = new UI.fldTextField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldFrame2 = new UI.fldFrame();
            this.GPSSDMCompatibility = new UI.fldComboField();
            this.DataIdentity = new UI.fldTextField();
            this.DataSDMOptionsEnabled = new UI.fldCheckboxField();
            this.SDMOptions = new UI.fldFrame();
            this.TextSDMIndicator = new UI.fldCheckboxField();
            this.DataSDMWaitForAck = new UI.fldTextField();
            this.TextSDMAutoAckReception = new UI.fldCheckboxField();
            this.DataSDMAutoAckDelay = new UI.fldTextField();
            this.SDMEncodeCallerIDEnabled = new UI.fldCheckboxField();
            this.TextSDMAutoAckTransmission = new UI.fldCheckboxField();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.fraTransportOptions = new UI.fldFrame();
            this.txtGPSSDMLeadInDelay = new UI.fldTextField();
            this.GPSPollResponseDelayTime = new UI.fldTextField();
            this.fraEmergency = new UI.fldFrame();
            this.chkGPSSendOnEmergencyCallout = new UI.fldCheckboxField();
            this.fraAlarmMode = new UI.fldFrame();
            this.txtCalloutInterval = new UI.fldTextField();
            this.txtGPSMaxNumberCallouts = new UI.fldTextField();
            this.fraChannels = new UI.fldFrame();
            this.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR = new UI.fldIdTrackerField();
            this.DSDBM_GPSPOLL_RESPONSE_ZONE_ID = new UI.fldIdTrackerField();
            this.GPSPollResponseChannelType = new UI.fldComboField();
            this.fraGeneral = new UI.fldFrame();
            this.GPSEnabled = new UI.fldCheckboxField();
            this.txtGPSAVLDespatcherAddress = new UI.fldTextField();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.Data.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fraTHSD.SuspendLayout();
            this.CCDIOptions.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.SDMOptions.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.fraTransportOptions.SuspendLayout();
            this.fraEmergency.SuspendLayout();
            this.fraAlarmMode.SuspendLayout();
            this.fraChannels.SuspendLayout();
            this.fraGeneral.SuspendLayout();
            this.SuspendLayout();
            
            // Block: Code for Control TabControl
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Controls.Add(this.TabPage3);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            
            // Block: Code for Control TabPage0
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.Data);
            this.TabPage0.Controls.Add(this.fldFrame1);
            this.TabPage0.Controls.Add(this.fldFrame3);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            
            // Block: Code for Control Data
            this.Data.Controls.Add(this.DSDBM_DATA_UART_WRITE_DELAY);
            this.Data.Controls.Add(this.chkTHSDModemEnabled);
            this.Data.Controls.Add(this.chkDataIgnoreEsc);
            this.Data.Controls.Add(this.DataOptionsEnabled);
            resources.ApplyResources(this.Data, "Data");
            this.Data.Name = "Data";
            this.Data.TabStop = false;
            
            // Block: Code for Control DSDBM_DATA_UART_WRITE_DELAY
            this.DSDBM_DATA_UART_WRITE_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_UART_WRITE_DELAY, "DSDBM_DATA_UART_WRITE_DELAY");
            this.DSDBM_DATA_UART_WRITE_DELAY.ID = "DSDBM_DATA_UART_WRITE_DELAY";
            this.DSDBM_DATA_UART_WRITE_DELAY.LabelWidthFactor = 0.7D;
            this.DSDBM_DATA_UART_WRITE_DELAY.Name = "DSDBM_DATA_UART_WRITE_DELAY";
            this.DSDBM_DATA_UART_WRITE_DELAY.NavigatorStream = 0;
            this.DSDBM_DATA_UART_WRITE_DELAY.ReadOnly = false;
            
            // Block: Code for Control chkTHSDModemEnabled
            this.chkTHSDModemEnabled.AllowDrop = true;
            this.chkTHSDModemEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkTHSDModemEnabled, "chkTHSDModemEnabled");
            this.chkTHSDModemEnabled.ID = "DataTHSDModemEnabled";
            this.chkTHSDModemEnabled.LabelWidthFactor = 0.7D;
            this.chkTHSDModemEnabled.Name = "chkTHSDModemEnabled";
            this.chkTHSDModemEnabled.NavigatorStream = 0;
            this.chkTHSDModemEnabled.Value = 0;
            
            // Block: Code for Control chkDataIgnoreEsc
            this.chkDataIgnoreEsc.AllowDrop = true;
            this.chkDataIgnoreEsc.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDataIgnoreEsc, "chkDataIgnoreEsc");
            this.chkDataIgnoreEsc.ID = "DataIgnoreEsc";
            this.chkDataIgnoreEsc.LabelWidthFactor = 0.7D;
            this.chkDataIgnoreEsc.Name = "chkDataIgnoreEsc";
            this.chkDataIgnoreEsc.NavigatorStream = 0;
            this.chkDataIgnoreEsc.Value = 0;
            
            // Block: Code for Control DataOptionsEnabled
            this.DataOptionsEnabled.AllowDrop = true;
            this.DataOptionsEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataOptionsEnabled, "DataOptionsEnabled");
            this.DataOptionsEnabled.ID = "DataOptionsEnabled";
            this.DataOptionsEnabled.LabelWidthFactor = 0.7D;
            this.DataOptionsEnabled.Name = "DataOptionsEnabled";
            this.DataOptionsEnabled.NavigatorStream = 0;
            this.DataOptionsEnabled.Value = 0;
            
            // Block: Code for Control fldFrame1
            this.fldFrame1.Controls.Add(this.DataPowerupState);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            
            // Block: Code for Control DataPowerupState
            this.DataPowerupState.AllowDrop = true;
            this.DataPowerupState.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataPowerupState, "DataPowerupState");
            this.DataPowerupState.ID = "DataPowerupState";
            this.DataPowerupState.LabelWidthFactor = 0.55D;
            this.DataPowerupState.Name = "DataPowerupState";
            this.DataPowerupState.NavigatorStream = 0;
            
            // Block: Code for Control fldFrame3
            this.fldFrame3.Controls.Add(this.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED);
            this.fldFrame3.Controls.Add(this.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED);
            this.fldFrame3.Controls.Add(this.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED);
            this.fldFrame3.Controls.Add(this.CCDISDMOutputEnabled);
            this.fldFrame3.Controls.Add(this.CCDISelcallOutputEnabled);
            this.fldFrame3.Controls.Add(this.CCDIProgressMessageEnabled);
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            
            // Block: Code for Control DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED
            this.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.AllowDrop = true;
            this.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED, "DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED");
            this.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.ID = "DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED";
            this.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.LabelWidthFactor = 0.7D;
            this.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.Name = "DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED";
            this.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.NavigatorStream = 0;
            this.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.Value = 0;
            
            // Block: Code for Control DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED
            this.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.AllowDrop = true;
            this.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED, "DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED");
            this.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.ID = "DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED";
            this.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.LabelWidthFactor = 0.7D;
            this.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.Name = "DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED";
            this.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.NavigatorStream = 0;
            this.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.Value = 0;
            
            // Block: Code for Control DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED
            this.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.AllowDrop = true;
            this.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED, "DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED");
            this.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.ID = "DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED";
            this.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.LabelWidthFactor = 0.7D;
            this.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.Name = "DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED";
            this.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.NavigatorStream = 0;
            this.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.Value = 0;
            
            // Block: Code for Control CCDISDMOutputEnabled
            this.CCDISDMOutputEnabled.AllowDrop = true;
            this.CCDISDMOutputEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CCDISDMOutputEnabled, "CCDISDMOutputEnabled");
            this.CCDISDMOutputEnabled.ID = "CCDISDMOutputEnabled";
            this.CCDISDMOutputEnabled.LabelWidthFactor = 0.7D;
            this.CCDISDMOutputEnabled.Name = "CCDISDMOutputEnabled";
            this.CCDISDMOutputEnabled.NavigatorStream = 0;
            this.CCDISDMOutputEnabled.Value = 0;
            
            // Block: Code for Control CCDISelcallOutputEnabled
            this.CCDISelcallOutputEnabled.AllowDrop = true;
            this.CCDISelcallOutputEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CCDISelcallOutputEnabled, "CCDISelcallOutputEnabled");
            this.CCDISelcallOutputEnabled.ID = "CCDISelcallOutputEnabled";
            this.CCDISelcallOutputEnabled.LabelWidthFactor = 0.7D;
            this.CCDISelcallOutputEnabled.Name = "CCDISelcallOutputEnabled";
            this.CCDISelcallOutputEnabled.NavigatorStream = 0;
            this.CCDISelcallOutputEnabled.Value = 0;
            
            // Block: Code for Control CCDIProgressMessageEnabled
            this.CCDIProgressMessageEnabled.AllowDrop = true;
            this.CCDIProgressMessageEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CCDIProgressMessageEnabled, "CCDIProgressMessageEnabled");
            this.CCDIProgressMessageEnabled.ID = "CCDIProgressMessageEnabled";
            this.CCDIProgressMessageEnabled.LabelWidthFactor = 0.7D;
            this.CCDIProgressMessageEnabled.Name = "CCDIProgressMessageEnabled";
            this.CCDIProgressMessageEnabled.NavigatorStream = 0;
            this.CCDIProgressMessageEnabled.Value = 0;
            
            // Block: Code for Control TabPage1
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fraTHSD);
            this.TabPage1.Controls.Add(this.CCDIOptions);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            
            // Block: Code for Control fraTHSD
            this.fraTHSD.Controls.Add(this.THSDLeadOutDelay);
            this.fraTHSD.Controls.Add(this.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS);
            this.fraTHSD.Controls.Add(this.GartenoWidebandModem);
            this.fraTHSD.Controls.Add(this.THSDForwardErrorCorrection);
            this.fraTHSD.Controls.Add(this.THSDLeadInDelay);
            this.fraTHSD.Controls.Add(this.chkDataTHSDLayer2Enabled);
            resources.ApplyResources(this.fraTHSD, "fraTHSD");
            this.fraTHSD.Name = "fraTHSD";
            this.fraTHSD.TabStop = false;
            
            // Block: Code for Control THSDLeadOutDelay
            this.THSDLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.THSDLeadOutDelay, "THSDLeadOutDelay");
            this.THSDLeadOutDelay.ID = "THSDLeadOutDelay";
            this.THSDLeadOutDelay.LabelWidthFactor = 0.7D;
            this.THSDLeadOutDelay.Name = "THSDLeadOutDelay";
            this.THSDLeadOutDelay.NavigatorStream = 0;
            this.THSDLeadOutDelay.ReadOnly = false;
            
            // Block: Code for Control DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS
            this.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS, "DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS");
            this.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS.ID = "DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS";
            this.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS.LabelWidthFactor = 0.7D;
            this.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS.Name = "DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS";
            this.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS.NavigatorStream = 0;
            this.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS.ReadOnly = false;
            
            // Block: Code for Control GartenoWidebandModem
            this.GartenoWidebandModem.AllowDrop = true;
            this.GartenoWidebandModem.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GartenoWidebandModem, "GartenoWidebandModem");
            this.GartenoWidebandModem.ID = "GartenoWidebandModem";
            this.GartenoWidebandModem.LabelWidthFactor = 0.7D;
            this.GartenoWidebandModem.Name = "GartenoWidebandModem";
            this.GartenoWidebandModem.NavigatorStream = 0;
            this.GartenoWidebandModem.Value = 0;
            
            // Block: Code for Control THSDForwardErrorCorrection
            this.THSDForwardErrorCorrection.AllowDrop = true;
            this.THSDForwardErrorCorrection.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.THSDForwardErrorCorrection, "THSDForwardErrorCorrection");
            this.THSDForwardErrorCorrection.ID = "THSDForwardErrorCorrection";
            this.THSDForwardErrorCorrection.LabelWidthFactor = 0.7D;
            this.THSDForwardErrorCorrection.Name = "THSDForwardErrorCorrection";
            this.THSDForwardErrorCorrection.NavigatorStream = 0;
            this.THSDForwardErrorCorrection.Value = 0;
            
            // Block: Code for Control THSDLeadInDelay
            this.THSDLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.THSDLeadInDelay, "THSDLeadInDelay");
            this.THSDLeadInDelay.ID = "THSDLeadInDelay";
            this.THSDLeadInDelay.LabelWidthFactor = 0.7D;
            this.THSDLeadInDelay.Name = "THSDLeadInDelay";
            this.THSDLeadInDelay.NavigatorStream = 0;
            this.THSDLeadInDelay.ReadOnly = false;
            
            // Block: Code for Control chkDataTHSDLayer2Enabled
            this.chkDataTHSDLayer2Enabled.AllowDrop = true;
            this.chkDataTHSDLayer2Enabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDataTHSDLayer2Enabled, "chkDataTHSDLayer2Enabled");
            this.chkDataTHSDLayer2Enabled.ID = "DataTHSDLayer2Enabled";
            this.chkDataTHSDLayer2Enabled.LabelWidthFactor = 0.7D;
            this.chkDataTHSDLayer2Enabled.Name = "chkDataTHSDLayer2Enabled";
            this.chkDataTHSDLayer2Enabled.NavigatorStream = 0;
            this.chkDataTHSDLayer2Enabled.Value = 0;
            
            // Block: Code for Control CCDIOptions
            this.CCDIOptions.Controls.Add(this.DSDBM_DATA_FFSK_BAUD_RATE);
            this.CCDIOptions.Controls.Add(this.MuteOnFFSKReceiving);
            this.CCDIOptions.Controls.Add(this.DataLeadInDelay);
            this.CCDIOptions.Controls.Add(this.DataIgnoreSubAud);
            this.CCDIOptions.Controls.Add(this.DataLeadOutDelay);
            resources.ApplyResources(this.CCDIOptions, "CCDIOptions");
            this.CCDIOptions.Name = "CCDIOptions";
            this.CCDIOptions.TabStop = false;
            
            // Block: Code for Control DSDBM_DATA_FFSK_BAUD_RATE
            this.DSDBM_DATA_FFSK_BAUD_RATE.AllowDrop = true;
            this.DSDBM_DATA_FFSK_BAUD_RATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_FFSK_BAUD_RATE, "DSDBM_DATA_FFSK_BAUD_RATE");
            this.DSDBM_DATA_FFSK_BAUD_RATE.ID = "DSDBM_DATA_FFSK_BAUD_RATE";
            this.DSDBM_DATA_FFSK_BAUD_RATE.LabelWidthFactor = 0.7D;
            this.DSDBM_DATA_FFSK_BAUD_RATE.Name = "DSDBM_DATA_FFSK_BAUD_RATE";
            this.DSDBM_DATA_FFSK_BAUD_RATE.NavigatorStream = 0;
            
            // Block: Code for Control MuteOnFFSKReceiving
            this.MuteOnFFSKReceiving.AllowDrop = true;
            this.MuteOnFFSKReceiving.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MuteOnFFSKReceiving, "MuteOnFFSKReceiving");
            this.MuteOnFFSKReceiving.ID = "MuteOnFFSKReceiving";
            this.MuteOnFFSKReceiving.LabelWidthFactor = 0.7D;
            this.MuteOnFFSKReceiving.Name = "MuteOnFFSKReceiving";
            this.MuteOnFFSKReceiving.NavigatorStream = 0;
            this.MuteOnFFSKReceiving.Value = 0;
            
            // Block: Code for Control DataLeadInDelay
            this.DataLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataLeadInDelay, "DataLeadInDelay");
            this.DataLeadInDelay.ID = "DataLeadInDelay";
            this.DataLeadInDelay.LabelWidthFactor = 0.7D;
            this.DataLeadInDelay.Name = "DataLeadInDelay";
            this.DataLeadInDelay.NavigatorStream = 0;
            this.DataLeadInDelay.ReadOnly = false;
            
            // Block: Code for Control DataIgnoreSubAud
            this.DataIgnoreSubAud.AllowDrop = true;
            this.DataIgnoreSubAud.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataIgnoreSubAud, "DataIgnoreSubAud");
            this.DataIgnoreSubAud.ID = "DataIgnoreSubAud";
            this.DataIgnoreSubAud.LabelWidthFactor = 0.7D;
            this.DataIgnoreSubAud.Name = "DataIgnoreSubAud";
            this.DataIgnoreSubAud.NavigatorStream = 0;
            this.DataIgnoreSubAud.Value = 0;
            
            // Block: Code for Control DataLeadOutDelay
            this.DataLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataLeadOutDelay, "DataLeadOutDelay");
            this.DataLeadOutDelay.ID = "DataLeadOutDelay";
            this.DataLeadOutDelay.LabelWidthFactor = 0.7D;
            this.DataLeadOutDelay.Name = "DataLeadOutDelay";
            this.DataLeadOutDelay.NavigatorStream = 0;
            this.DataLeadOutDelay.ReadOnly = false;
            
            // Block: Code for Control TabPage2
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldFrame2);
            this.TabPage2.Controls.Add(this.SDMOptions);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            
            // Block: Code for Control fldFrame2
            this.fldFrame2.Controls.Add(this.GPSSDMCompatibility);
            this.fldFrame2.Controls.Add(this.DataIdentity);
            this.fldFrame2.Controls.Add(this.DataSDMOptionsEnabled);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            
            // Block: Code for Control GPSSDMCompatibility
            this.GPSSDMCompatibility.AllowDrop = true;
            this.GPSSDMCompatibility.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GPSSDMCompatibility, "GPSSDMCompatibility");
            this.GPSSDMCompatibility.ID = "GPSSDMCompatibility";
            this.GPSSDMCompatibility.LabelWidthFactor = 0.67D;
            this.GPSSDMCompatibility.Name = "GPSSDMCompatibility";
            this.GPSSDMCompatibility.NavigatorStream = 0;
            
            // Block: Code for Control DataIdentity
            this.DataIdentity.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataIdentity, "DataIdentity");
            this.DataIdentity.ID = "DataIdentity";
            this.DataIdentity.LabelWidthFactor = 0.67D;
            this.DataIdentity.Name = "DataIdentity";
            this.DataIdentity.NavigatorStream = 0;
            this.DataIdentity.ReadOnly = false;
            
            // Block: Code for Control DataSDMOptionsEnabled
            this.DataSDMOptionsEnabled.AllowDrop = true;
            this.DataSDMOptionsEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataSDMOptionsEnabled, "DataSDMOptionsEnabled");
            this.DataSDMOptionsEnabled.ID = "DataSDMOptionsEnabled";
            this.DataSDMOptionsEnabled.LabelWidthFactor = 0.67D;
            this.DataSDMOptionsEnabled.Name = "DataSDMOptionsEnabled";
            this.DataSDMOptionsEnabled.NavigatorStream = 0;
            this.DataSDMOptionsEnabled.Value = 0;
            
            // Block: Code for Control SDMOptions
            this.SDMOptions.Controls.Add(this.TextSDMIndicator);
            this.SDMOptions.Controls.Add(this.DataSDMWaitForAck);
            this.SDMOptions.Controls.Add(this.TextSDMAutoAckReception);
            this.SDMOptions.Controls.Add(this.DataSDMAutoAckDelay);
            this.SDMOptions.Controls.Add(this.SDMEncodeCallerIDEnabled);
            this.SDMOptions.Controls.Add(this.TextSDMAutoAckTransmission);
            resources.ApplyResources(this.SDMOptions, "SDMOptions");
            this.SDMOptions.Name = "SDMOptions";
            this.SDMOptions.TabStop = false;
            
            // Block: Code for Control TextSDMIndicator
            this.TextSDMIndicator.AllowDrop = true;
            this.TextSDMIndicator.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TextSDMIndicator, "TextSDMIndicator");
            this.TextSDMIndicator.ID = "TextSDMIndicator";
            this.TextSDMIndicator.LabelWidthFactor = 0.67D;
            this.TextSDMIndicator.Name = "TextSDMIndicator";
            this.TextSDMIndicator.NavigatorStream = 0;
            this.TextSDMIndicator.Value = 0;
            
            // Block: Code for Control DataSDMWaitForAck
            this.DataSDMWaitForAck.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataSDMWaitForAck, "DataSDMWaitForAck");
            this.DataSDMWaitForAck.ID = "DataSDMWaitForAck";
            this.DataSDMWaitForAck.LabelWidthFactor = 0.67D;
            this.DataSDMWaitForAck.Name = "DataSDMWaitForAck";
            this.DataSDMWaitForAck.NavigatorStream = 0;
            this.DataSDMWaitForAck.ReadOnly = false;
            
            // Block: Code for Control TextSDMAutoAckReception
            this.TextSDMAutoAckReception.AllowDrop = true;
            this.TextSDMAutoAckReception.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TextSDMAutoAckReception, "TextSDMAutoAckReception");
            this.TextSDMAutoAckReception.ID = "TextSDMAutoAckReception";
            this.TextSDMAutoAckReception.LabelWidthFactor = 0.67D;
            this.TextSDMAutoAckReception.Name = "TextSDMAutoAckReception";
            this.TextSDMAutoAckReception.NavigatorStream = 0;
            this.TextSDMAutoAckReception.Value = 0;
            
            // Block: Code for Control DataSDMAutoAckDelay
            this.DataSDMAutoAckDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataSDMAutoAckDelay, "DataSDMAutoAckDelay");
            this.DataSDMAutoAckDelay.ID = "DataSDMAutoAckDelay";
            this.DataSDMAutoAckDelay.LabelWidthFactor = 0.67D;
            this.DataSDMAutoAckDelay.Name = "DataSDMAutoAckDelay";
            this.DataSDMAutoAckDelay.NavigatorStream = 0;
            this.DataSDMAutoAckDelay.ReadOnly = false;
            
            // Block: Code for Control SDMEncodeCallerIDEnabled
            this.SDMEncodeCallerIDEnabled.AllowDrop = true;
            this.SDMEncodeCallerIDEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SDMEncodeCallerIDEnabled, "SDMEncodeCallerIDEnabled");
            this.SDMEncodeCallerIDEnabled.ID = "SDMEncodeCallerIDEnabled";
            this.SDMEncodeCallerIDEnabled.LabelWidthFactor = 0.67D;
            this.SDMEncodeCallerIDEnabled.Name = "SDMEncodeCallerIDEnabled";
            this.SDMEncodeCallerIDEnabled.NavigatorStream = 0;
            this.SDMEncodeCallerIDEnabled.Value = 0;
            
            // Block: Code for Control TextSDMAutoAckTransmission
            this.TextSDMAutoAckTransmission.AllowDrop = true;
            this.TextSDMAutoAckTransmission.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TextSDMAutoAckTransmission, "TextSDMAutoAckTransmission");
            this.TextSDMAutoAckTransmission.ID = "TextSDMAutoAckTransmission";
            this.TextSDMAutoAckTransmission.LabelWidthFactor = 0.67D;
            this.TextSDMAutoAckTransmission.Name = "TextSDMAutoAckTransmission";
            this.TextSDMAutoAckTransmission.NavigatorStream = 0;
            this.TextSDMAutoAckTransmission.Value = 0;
            
            // Block: Code for Control TabPage3
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fraTransportOptions);
            this.TabPage3.Controls.Add(this.fraEmergency);
            this.TabPage3.Controls.Add(this.fraAlarmMode);
            this.TabPage3.Controls.Add(this.fraChannels);
            this.TabPage3.Controls.Add(this.fraGeneral);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            
            // Block: Code for Control fraTransportOptions
            this.fraTransportOptions.Controls.Add(this.txtGPSSDMLeadInDelay);
            this.fraTransportOptions.Controls.Add(this.GPSPollResponseDelayTime);
            resources.ApplyResources(this.fraTransportOptions, "fraTransportOptions");
            this.fraTransportOptions.Name = "fraTransportOptions";
            this.fraTransportOptions.TabStop = false;
            
            // Block: Code for Control txtGPSSDMLeadInDelay
            this.txtGPSSDMLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGPSSDMLeadInDelay, "txtGPSSDMLeadInDelay");
            this.txtGPSSDMLeadInDelay.ID = "GPSSDMLeadInDelay";
            this.txtGPSSDMLeadInDelay.LabelWidthFactor = 0.52D;
            this.txtGPSSDMLeadInDelay.Name = "txtGPSSDMLeadInDelay";
            this.txtGPSSDMLeadInDelay.NavigatorStream = 0;
            this.txtGPSSDMLeadInDelay.ReadOnly = false;
            
            // Block: Code for Control GPSPollResponseDelayTime
            this.GPSPollResponseDelayTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GPSPollResponseDelayTime, "GPSPollResponseDelayTime");
            this.GPSPollResponseDelayTime.ID = "GPSPollResponseDelayTime";
            this.GPSPollResponseDelayTime.LabelWidthFactor = 0.52D;
            this.GPSPollResponseDelayTime.Name = "GPSPollResponseDelayTime";
            this.GPSPollResponseDelayTime.NavigatorStream = 0;
            this.GPSPollResponseDelayTime.ReadOnly = false;
            
            // Block: Code for Control fraEmergency
            this.fraEmergency.Controls.Add(this.chkGPSSendOnEmergencyCallout);
            resources.ApplyResources(this.fraEmergency, "fraEmergency");
            this.fraEmergency.Name = "fraEmergency";
            this.fraEmergency.TabStop = false;
            
            // Block: Code for Control chkGPSSendOnEmergencyCallout
            this.chkGPSSendOnEmergencyCallout.AllowDrop = true;
            this.chkGPSSendOnEmergencyCallout.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkGPSSendOnEmergencyCallout, "chkGPSSendOnEmergencyCallout");
            this.chkGPSSendOnEmergencyCallout.ID = "GPSSendOnEmergencyCallout";
            this.chkGPSSendOnEmergencyCallout.LabelWidthFactor = 0.6D;
            this.chkGPSSendOnEmergencyCallout.Name = "chkGPSSendOnEmergencyCallout";
            this.chkGPSSendOnEmergencyCallout.NavigatorStream = 0;
            this.chkGPSSendOnEmergencyCallout.Value = 0;
            
            // Block: Code for Control fraAlarmMode
            this.fraAlarmMode.Controls.Add(this.txtCalloutInterval);
            this.fraAlarmMode.Controls.Add(this.txtGPSMaxNumberCallouts);
            resources.ApplyResources(this.fraAlarmMode, "fraAlarmMode");
            this.fraAlarmMode.Name = "fraAlarmMode";
            this.fraAlarmMode.TabStop = false;
            
            // Block: Code for Control txtCalloutInterval
            this.txtCalloutInterval.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtCalloutInterval, "txtCalloutInterval");
            this.txtCalloutInterval.ID = "GPSAlarmCalloutInterval";
            this.txtCalloutInterval.LabelWidthFactor = 0.6D;
            this.txtCalloutInterval.Name = "txtCalloutInterval";
            this.txtCalloutInterval.NavigatorStream = 0;
            this.txtCalloutInterval.ReadOnly = false;
            
            // Block: Code for Control txtGPSMaxNumberCallouts
            this.txtGPSMaxNumberCallouts.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGPSMaxNumberCallouts, "txtGPSMaxNumberCallouts");
            this.txtGPSMaxNumberCallouts.ID = "GPSMaxNumberCallouts";
            this.txtGPSMaxNumberCallouts.LabelWidthFactor = 0.6D;
            this.txtGPSMaxNumberCallouts.Name = "txtGPSMaxNumberCallouts";
            this.txtGPSMaxNumberCallouts.NavigatorStream = 0;
            this.txtGPSMaxNumberCallouts.ReadOnly = false;
            
            // Block: Code for Control fraChannels
            this.fraChannels.Controls.Add(this.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR);
            this.fraChannels.Controls.Add(this.DSDBM_GPSPOLL_RESPONSE_ZONE_ID);
            this.fraChannels.Controls.Add(this.GPSPollResponseChannelType);
            resources.ApplyResources(this.fraChannels, "fraChannels");
            this.fraChannels.Name = "fraChannels";
            this.fraChannels.TabStop = false;
            
            // Block: Code for Control DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR
            this.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.AllowDrop = true;
            this.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR, "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR");
            this.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.ID = "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR";
            this.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.LabelWidthFactor = 0.52D;
            this.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.Name = "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR";
            this.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.NavigatorStream = 0;
            
            // Block: Code for Control DSDBM_GPSPOLL_RESPONSE_ZONE_ID
            this.DSDBM_GPSPOLL_RESPONSE_ZONE_ID.AllowDrop = true;
            this.DSDBM_GPSPOLL_RESPONSE_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPSPOLL_RESPONSE_ZONE_ID, "DSDBM_GPSPOLL_RESPONSE_ZONE_ID");
            this.DSDBM_GPSPOLL_RESPONSE_ZONE_ID.ID = "DSDBM_GPSPOLL_RESPONSE_ZONE_ID";
            this.DSDBM_GPSPOLL_RESPONSE_ZONE_ID.LabelWidthFactor = 0.52D;
            this.DSDBM_GPSPOLL_RESPONSE_ZONE_ID.Name = "DSDBM_GPSPOLL_RESPONSE_ZONE_ID";
            this.DSDBM_GPSPOLL_RESPONSE_ZONE_ID.NavigatorStream = 0;
            
            // Block: Code for Control GPSPollResponseChannelType
            this.GPSPollResponseChannelType.AllowDrop = true;
            this.GPSPollResponseChannelType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GPSPollResponseChannelType, "GPSPollResponseChannelType");
            this.GPSPollResponseChannelType.ID = "GPSPollResponseChannelType";
            this.GPSPollResponseChannelType.LabelWidthFactor = 0.52D;
            this.GPSPollResponseChannelType.Name = "GPSPollResponseChannelType";
            this.GPSPollResponseChannelType.NavigatorStream = 0;
            
            // Block: Code for Control fraGeneral
            this.fraGeneral.Controls.Add(this.GPSEnabled);
            this.fraGeneral.Controls.Add(this.txtGPSAVLDespatcherAddress);
            resources.ApplyResources(this.fraGeneral, "fraGeneral");
            this.fraGeneral.Name = "fraGeneral";
            this.fraGeneral.TabStop = false;
            
            // Block: Code for Control GPSEnabled
            this.GPSEnabled.AllowDrop = true;
            this.GPSEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GPSEnabled, "GPSEnabled");
            this.GPSEnabled.ID = "GPSEnabled";
            this.GPSEnabled.LabelWidthFactor = 0.6D;
            this.GPSEnabled.Name = "GPSEnabled";
            this.GPSEnabled.NavigatorStream = 0;
            this.GPSEnabled.Value = 0;
            
            // Block: Code for Control txtGPSAVLDespatcherAddress
            this.txtGPSAVLDespatcherAddress.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGPSAVLDespatcherAddress, "txtGPSAVLDespatcherAddress");
            this.txtGPSAVLDespatcherAddress.ID = "GPSAVLDespatcherAddress";
            this.txtGPSAVLDespatcherAddress.LabelWidthFactor = 0.6D;
            this.txtGPSAVLDespatcherAddress.Name = "txtGPSAVLDespatcherAddress";
            this.txtGPSAVLDespatcherAddress.NavigatorStream = 0;
            this.txtGPSAVLDespatcherAddress.ReadOnly = false;

            // Block: declaration of usrctlConvDataParams
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlConvDataParams";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.Data.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fraTHSD.ResumeLayout(false);
            this.CCDIOptions.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.SDMOptions.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.fraTransportOptions.ResumeLayout(false);
            this.fraEmergency.ResumeLayout(false);
            this.fraAlarmMode.ResumeLayout(false);
            this.fraChannels.ResumeLayout(false);
            this.fraGeneral.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
#pragma warning restore 1591
