/*
 * Builds a four-page tabbed panel of settings fields grouped into frames. InitializeComponent
 * creates every control, suspends layout on each container, nests fields into frames and frames
 * into tab pages, then resumes layout. Sizes, positions and text come from the resource file
 * through ApplyResources, keyed by each control's name. Each field's ID string is set in code, and
 * every checkbox starts at Value 0.
 */
#define CODE_ANALYSIS
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace UI
{
    internal class usrctlDMRConvDataParams : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds TabPage0 to TabPage3 in that order, and SelectedIndex 0 opens on TabPage0.
        /// </summary>
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame Data;
        private fldTextField DSDBM_DATA_UART_WRITE_DELAY;
        /// <summary>
        /// Its ID is "DataIgnoreEsc", not its Name, as with several txt-prefixed fields; renaming a
        /// control changes its resource key but not its ID.
        /// </summary>
        private fldCheckboxField chkDataIgnoreEsc;
        private fldCheckboxField DataOptionsEnabled;
        private fldFrame fldFrame1;
        private fldComboField DataPowerupState;
        private fldFrame fldFrame3;
        private fldCheckboxField DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED;
        private fldCheckboxField DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED;
        private fldCheckboxField DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED;
        private fldCheckboxField CCDISDMOutputEnabled;
        private fldCheckboxField CCDISelcallOutputEnabled;
        private fldCheckboxField CCDIProgressMessageEnabled;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame CCDIOptions;
        private fldComboField DSDBM_DATA_FFSK_BAUD_RATE;
        private fldCheckboxField MuteOnFFSKReceiving;
        private fldTextField DataLeadInDelay;
        private fldCheckboxField DataIgnoreSubAud;
        private fldTextField DataLeadOutDelay;
        private System.Windows.Forms.TabPage TabPage2;
        /// <summary>
        /// Contains _identityFrame, so frames on this page nest two levels deep.
        /// </summary>
        private fldFrame _generalFrame;
        private fldTextField DataIdentity;
        private fldCheckboxField DataSDMOptionsEnabled;
        private fldFrame _ackFrameAnalog;
        private fldCheckboxField TextSDMIndicator;
        private fldTextField DataSDMWaitForAck;
        private fldCheckboxField TextSDMAutoAckReception;
        private fldTextField DataSDMAutoAckDelay;
        private fldCheckboxField SDMEncodeCallerIDEnabled;
        private fldCheckboxField TextSDMAutoAckTransmission;
        private System.Windows.Forms.TabPage TabPage3;
        private fldFrame fraTransportOptions;
        private fldTextField txtGPSSDMLeadInDelay;
        private fldTextField GPSPollResponseDelayTime;
        private fldFrame fraAlarmMode;
        private fldTextField txtCalloutInterval;
        private fldTextField txtGPSMaxNumberCallouts;
        private fldFrame fraChannels;
        private fldIdTrackerField DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR;
        private fldIdTrackerField DSDBM_GPSPOLL_RESPONSE_ZONE_ID;
        private fldComboField GPSPollResponseChannelType;
        private fldFrame fraGeneral;
        private fldCheckboxField GPSEnabled;
        private fldTextField txtGPSAVLDespatcherAddress;
        private fldFrame _identityFrame;
        private fldFrame _ackFrameDmr;
        private fldCheckboxField DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT;
        private fldComboField GPSSDMCompatibility;
        private fldCheckboxField DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlDMRConvDataParams()
        {
            // Every control field stays null until this call returns.
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The container is released only on an explicit Dispose call, when disposing is
                // true.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so base cleanup still happens if releasing the components
                // throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// SuppressMessage is conditional on CODE_ANALYSIS, so the define at the top keeps this
        /// attribute in the compiled assembly.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRConvDataParams));
            TabControl = new System.Windows.Forms.TabControl();
            TabPage0 = new System.Windows.Forms.TabPage();
            Data = new fldFrame();
            DSDBM_DATA_UART_WRITE_DELAY = new fldTextField();
            chkDataIgnoreEsc = new fldCheckboxField();
            DataOptionsEnabled = new fldCheckboxField();
            fldFrame1 = new fldFrame();
            DataPowerupState = new fldComboField();
            fldFrame3 = new fldFrame();
            DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED = new fldCheckboxField();
            DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED = new fldCheckboxField();
            DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED = new fldCheckboxField();
            CCDISDMOutputEnabled = new fldCheckboxField();
            CCDISelcallOutputEnabled = new fldCheckboxField();
            CCDIProgressMessageEnabled = new fldCheckboxField();
            TabPage1 = new System.Windows.Forms.TabPage();
            CCDIOptions = new fldFrame();
            DSDBM_DATA_FFSK_BAUD_RATE = new fldComboField();
            MuteOnFFSKReceiving = new fldCheckboxField();
            DataLeadInDelay = new fldTextField();
            DataIgnoreSubAud = new fldCheckboxField();
            DataLeadOutDelay = new fldTextField();
            TabPage2 = new System.Windows.Forms.TabPage();
            _ackFrameDmr = new fldFrame();
            DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT = new fldCheckboxField();
            _generalFrame = new fldFrame();
            GPSSDMCompatibility = new fldComboField();
            _identityFrame = new fldFrame();
            DataIdentity = new fldTextField();
            SDMEncodeCallerIDEnabled = new fldCheckboxField();
            TextSDMIndicator = new fldCheckboxField();
            DataSDMOptionsEnabled = new fldCheckboxField();
            _ackFrameAnalog = new fldFrame();
            DataSDMWaitForAck = new fldTextField();
            TextSDMAutoAckReception = new fldCheckboxField();
            DataSDMAutoAckDelay = new fldTextField();
            TextSDMAutoAckTransmission = new fldCheckboxField();
            TabPage3 = new System.Windows.Forms.TabPage();
            fraTransportOptions = new fldFrame();
            txtGPSSDMLeadInDelay = new fldTextField();
            GPSPollResponseDelayTime = new fldTextField();
            fraAlarmMode = new fldFrame();
            txtCalloutInterval = new fldTextField();
            txtGPSMaxNumberCallouts = new fldTextField();
            fraChannels = new fldFrame();
            DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR = new fldIdTrackerField();
            DSDBM_GPSPOLL_RESPONSE_ZONE_ID = new fldIdTrackerField();
            GPSPollResponseChannelType = new fldComboField();
            fraGeneral = new fldFrame();
            GPSEnabled = new fldCheckboxField();
            txtGPSAVLDespatcherAddress = new fldTextField();
            DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS = new fldCheckboxField();
            TabControl.SuspendLayout();
            TabPage0.SuspendLayout();
            Data.SuspendLayout();
            fldFrame1.SuspendLayout();
            fldFrame3.SuspendLayout();
            TabPage1.SuspendLayout();
            CCDIOptions.SuspendLayout();
            TabPage2.SuspendLayout();
            _ackFrameDmr.SuspendLayout();
            _generalFrame.SuspendLayout();
            _identityFrame.SuspendLayout();
            _ackFrameAnalog.SuspendLayout();
            TabPage3.SuspendLayout();
            fraTransportOptions.SuspendLayout();
            fraAlarmMode.SuspendLayout();
            fraChannels.SuspendLayout();
            fraGeneral.SuspendLayout();
            this.SuspendLayout();
            //
            // TabControl
            //
            resources.ApplyResources(TabControl, "TabControl");
            TabControl.Controls.Add(TabPage0);
            TabControl.Controls.Add(TabPage1);
            TabControl.Controls.Add(TabPage2);
            TabControl.Controls.Add(TabPage3);
            TabControl.Name = "TabControl";
            TabControl.SelectedIndex = 0;
            //
            // TabPage0
            //
            TabPage0.BackColor = System.Drawing.SystemColors.Control;
            TabPage0.Controls.Add(Data);
            TabPage0.Controls.Add(fldFrame1);
            TabPage0.Controls.Add(fldFrame3);
            resources.ApplyResources(TabPage0, "TabPage0");
            TabPage0.Name = "TabPage0";
            //
            // Data
            //
            Data.Controls.Add(DSDBM_DATA_UART_WRITE_DELAY);
            Data.Controls.Add(chkDataIgnoreEsc);
            Data.Controls.Add(DataOptionsEnabled);
            resources.ApplyResources(Data, "Data");
            Data.Name = "Data";
            Data.TabStop = false;
            //
            // DSDBM_DATA_UART_WRITE_DELAY
            //
            DSDBM_DATA_UART_WRITE_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DATA_UART_WRITE_DELAY, "DSDBM_DATA_UART_WRITE_DELAY");
            DSDBM_DATA_UART_WRITE_DELAY.ID = "DSDBM_DATA_UART_WRITE_DELAY";
            DSDBM_DATA_UART_WRITE_DELAY.LabelWidthFactor = 0.7;
            DSDBM_DATA_UART_WRITE_DELAY.Name = "DSDBM_DATA_UART_WRITE_DELAY";
            DSDBM_DATA_UART_WRITE_DELAY.ReadOnly = false;
            //
            // chkDataIgnoreEsc
            //
            chkDataIgnoreEsc.AllowDrop = true;
            chkDataIgnoreEsc.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(chkDataIgnoreEsc, "chkDataIgnoreEsc");
            chkDataIgnoreEsc.ID = "DataIgnoreEsc";
            chkDataIgnoreEsc.LabelWidthFactor = 0.7;
            chkDataIgnoreEsc.Name = "chkDataIgnoreEsc";
            chkDataIgnoreEsc.Value = 0;
            //
            // DataOptionsEnabled
            //
            DataOptionsEnabled.AllowDrop = true;
            DataOptionsEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DataOptionsEnabled, "DataOptionsEnabled");
            DataOptionsEnabled.ID = "DataOptionsEnabled";
            DataOptionsEnabled.LabelWidthFactor = 0.7;
            DataOptionsEnabled.Name = "DataOptionsEnabled";
            DataOptionsEnabled.Value = 0;
            //
            // fldFrame1
            //
            fldFrame1.Controls.Add(DataPowerupState);
            resources.ApplyResources(fldFrame1, "fldFrame1");
            fldFrame1.Name = "fldFrame1";
            fldFrame1.TabStop = false;
            //
            // DataPowerupState
            //
            DataPowerupState.AllowDrop = true;
            DataPowerupState.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DataPowerupState, "DataPowerupState");
            DataPowerupState.ID = "DataPowerupState";
            DataPowerupState.LabelWidthFactor = 0.55;
            DataPowerupState.Name = "DataPowerupState";
            //
            // fldFrame3
            //
            fldFrame3.Controls.Add(DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED);
            fldFrame3.Controls.Add(DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED);
            fldFrame3.Controls.Add(DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED);
            fldFrame3.Controls.Add(CCDISDMOutputEnabled);
            fldFrame3.Controls.Add(CCDISelcallOutputEnabled);
            fldFrame3.Controls.Add(CCDIProgressMessageEnabled);
            resources.ApplyResources(fldFrame3, "fldFrame3");
            fldFrame3.Name = "fldFrame3";
            fldFrame3.TabStop = false;
            //
            // DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED
            //
            DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.AllowDrop = true;
            DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED, "DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED");
            DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.ID = "DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED";
            DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.LabelWidthFactor = 0.7;
            DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.Name = "DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED";
            DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.Value = 0;
            //
            // DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED
            //
            DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.AllowDrop = true;
            DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED, "DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED");
            DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.ID = "DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED";
            DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.LabelWidthFactor = 0.7;
            DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.Name = "DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED";
            DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.Value = 0;
            //
            // DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED
            //
            DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.AllowDrop = true;
            DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED, "DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED");
            DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.ID = "DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED";
            DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.LabelWidthFactor = 0.7;
            DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.Name = "DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED";
            DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.Value = 0;
            //
            // CCDISDMOutputEnabled
            //
            CCDISDMOutputEnabled.AllowDrop = true;
            CCDISDMOutputEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(CCDISDMOutputEnabled, "CCDISDMOutputEnabled");
            CCDISDMOutputEnabled.ID = "CCDISDMOutputEnabled";
            CCDISDMOutputEnabled.LabelWidthFactor = 0.7;
            CCDISDMOutputEnabled.Name = "CCDISDMOutputEnabled";
            CCDISDMOutputEnabled.Value = 0;
            //
            // CCDISelcallOutputEnabled
            //
            CCDISelcallOutputEnabled.AllowDrop = true;
            CCDISelcallOutputEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(CCDISelcallOutputEnabled, "CCDISelcallOutputEnabled");
            CCDISelcallOutputEnabled.ID = "CCDISelcallOutputEnabled";
            CCDISelcallOutputEnabled.LabelWidthFactor = 0.7;
            CCDISelcallOutputEnabled.Name = "CCDISelcallOutputEnabled";
            CCDISelcallOutputEnabled.Value = 0;
            //
            // CCDIProgressMessageEnabled
            //
            CCDIProgressMessageEnabled.AllowDrop = true;
            CCDIProgressMessageEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(CCDIProgressMessageEnabled, "CCDIProgressMessageEnabled");
            CCDIProgressMessageEnabled.ID = "CCDIProgressMessageEnabled";
            CCDIProgressMessageEnabled.LabelWidthFactor = 0.7;
            CCDIProgressMessageEnabled.Name = "CCDIProgressMessageEnabled";
            CCDIProgressMessageEnabled.Value = 0;
            //
            // TabPage1
            //
            TabPage1.BackColor = System.Drawing.SystemColors.Control;
            TabPage1.Controls.Add(CCDIOptions);
            resources.ApplyResources(TabPage1, "TabPage1");
            TabPage1.Name = "TabPage1";
            //
            // CCDIOptions
            //
            CCDIOptions.Controls.Add(DSDBM_DATA_FFSK_BAUD_RATE);
            CCDIOptions.Controls.Add(MuteOnFFSKReceiving);
            CCDIOptions.Controls.Add(DataLeadInDelay);
            CCDIOptions.Controls.Add(DataIgnoreSubAud);
            CCDIOptions.Controls.Add(DataLeadOutDelay);
            resources.ApplyResources(CCDIOptions, "CCDIOptions");
            CCDIOptions.Name = "CCDIOptions";
            CCDIOptions.TabStop = false;
            //
            // DSDBM_DATA_FFSK_BAUD_RATE
            //
            DSDBM_DATA_FFSK_BAUD_RATE.AllowDrop = true;
            DSDBM_DATA_FFSK_BAUD_RATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DATA_FFSK_BAUD_RATE, "DSDBM_DATA_FFSK_BAUD_RATE");
            DSDBM_DATA_FFSK_BAUD_RATE.ID = "DSDBM_DATA_FFSK_BAUD_RATE";
            DSDBM_DATA_FFSK_BAUD_RATE.LabelWidthFactor = 0.7;
            DSDBM_DATA_FFSK_BAUD_RATE.Name = "DSDBM_DATA_FFSK_BAUD_RATE";
            //
            // MuteOnFFSKReceiving
            //
            MuteOnFFSKReceiving.AllowDrop = true;
            MuteOnFFSKReceiving.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(MuteOnFFSKReceiving, "MuteOnFFSKReceiving");
            MuteOnFFSKReceiving.ID = "MuteOnFFSKReceiving";
            MuteOnFFSKReceiving.LabelWidthFactor = 0.7;
            MuteOnFFSKReceiving.Name = "MuteOnFFSKReceiving";
            MuteOnFFSKReceiving.Value = 0;
            //
            // DataLeadInDelay
            //
            DataLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DataLeadInDelay, "DataLeadInDelay");
            DataLeadInDelay.ID = "DataLeadInDelay";
            DataLeadInDelay.LabelWidthFactor = 0.7;
            DataLeadInDelay.Name = "DataLeadInDelay";
            DataLeadInDelay.ReadOnly = false;
            //
            // DataIgnoreSubAud
            //
            DataIgnoreSubAud.AllowDrop = true;
            DataIgnoreSubAud.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DataIgnoreSubAud, "DataIgnoreSubAud");
            DataIgnoreSubAud.ID = "DataIgnoreSubAud";
            DataIgnoreSubAud.LabelWidthFactor = 0.7;
            DataIgnoreSubAud.Name = "DataIgnoreSubAud";
            DataIgnoreSubAud.Value = 0;
            //
            // DataLeadOutDelay
            //
            DataLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DataLeadOutDelay, "DataLeadOutDelay");
            DataLeadOutDelay.ID = "DataLeadOutDelay";
            DataLeadOutDelay.LabelWidthFactor = 0.7;
            DataLeadOutDelay.Name = "DataLeadOutDelay";
            DataLeadOutDelay.ReadOnly = false;
            //
            // TabPage2
            //
            TabPage2.BackColor = System.Drawing.SystemColors.Control;
            TabPage2.Controls.Add(_ackFrameDmr);
            TabPage2.Controls.Add(_generalFrame);
            TabPage2.Controls.Add(_ackFrameAnalog);
            resources.ApplyResources(TabPage2, "TabPage2");
            TabPage2.Name = "TabPage2";
            //
            // _ackFrameDmr
            //
            _ackFrameDmr.Controls.Add(DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT);
            resources.ApplyResources(_ackFrameDmr, "_ackFrameDmr");
            _ackFrameDmr.Name = "_ackFrameDmr";
            _ackFrameDmr.TabStop = false;
            //
            // DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT
            //
            DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.AllowDrop = true;
            DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT, "DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT");
            DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.ID = "DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT";
            DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.LabelWidthFactor = 0.65;
            DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.Name = "DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT";
            DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.Value = 0;
            //
            // _generalFrame
            //
            _generalFrame.Controls.Add(DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS);
            _generalFrame.Controls.Add(GPSSDMCompatibility);
            _generalFrame.Controls.Add(_identityFrame);
            _generalFrame.Controls.Add(TextSDMIndicator);
            _generalFrame.Controls.Add(DataSDMOptionsEnabled);
            resources.ApplyResources(_generalFrame, "_generalFrame");
            _generalFrame.Name = "_generalFrame";
            _generalFrame.TabStop = false;
            //
            // GPSSDMCompatibility
            //
            GPSSDMCompatibility.AllowDrop = true;
            GPSSDMCompatibility.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(GPSSDMCompatibility, "GPSSDMCompatibility");
            GPSSDMCompatibility.ID = "GPSSDMCompatibility";
            GPSSDMCompatibility.LabelWidthFactor = 0.65;
            GPSSDMCompatibility.Name = "GPSSDMCompatibility";
            //
            // _identityFrame
            //
            _identityFrame.Controls.Add(DataIdentity);
            _identityFrame.Controls.Add(SDMEncodeCallerIDEnabled);
            resources.ApplyResources(_identityFrame, "_identityFrame");
            _identityFrame.Name = "_identityFrame";
            _identityFrame.TabStop = false;
            //
            // DataIdentity
            //
            DataIdentity.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DataIdentity, "DataIdentity");
            DataIdentity.ID = "DataIdentity";
            DataIdentity.LabelWidthFactor = 0.65;
            DataIdentity.Name = "DataIdentity";
            DataIdentity.ReadOnly = false;
            //
            // SDMEncodeCallerIDEnabled
            //
            SDMEncodeCallerIDEnabled.AllowDrop = true;
            SDMEncodeCallerIDEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(SDMEncodeCallerIDEnabled, "SDMEncodeCallerIDEnabled");
            SDMEncodeCallerIDEnabled.ID = "SDMEncodeCallerIDEnabled";
            SDMEncodeCallerIDEnabled.LabelWidthFactor = 0.65;
            SDMEncodeCallerIDEnabled.Name = "SDMEncodeCallerIDEnabled";
            SDMEncodeCallerIDEnabled.Value = 0;
            //
            // TextSDMIndicator
            //
            TextSDMIndicator.AllowDrop = true;
            TextSDMIndicator.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(TextSDMIndicator, "TextSDMIndicator");
            TextSDMIndicator.ID = "TextSDMIndicator";
            TextSDMIndicator.LabelWidthFactor = 0.65;
            TextSDMIndicator.Name = "TextSDMIndicator";
            TextSDMIndicator.Value = 0;
            //
            // DataSDMOptionsEnabled
            //
            DataSDMOptionsEnabled.AllowDrop = true;
            DataSDMOptionsEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DataSDMOptionsEnabled, "DataSDMOptionsEnabled");
            DataSDMOptionsEnabled.ID = "DataSDMOptionsEnabled";
            DataSDMOptionsEnabled.LabelWidthFactor = 0.65;
            DataSDMOptionsEnabled.Name = "DataSDMOptionsEnabled";
            DataSDMOptionsEnabled.Value = 0;
            //
            // _ackFrameAnalog
            //
            _ackFrameAnalog.Controls.Add(DataSDMWaitForAck);
            _ackFrameAnalog.Controls.Add(TextSDMAutoAckReception);
            _ackFrameAnalog.Controls.Add(DataSDMAutoAckDelay);
            _ackFrameAnalog.Controls.Add(TextSDMAutoAckTransmission);
            resources.ApplyResources(_ackFrameAnalog, "_ackFrameAnalog");
            _ackFrameAnalog.Name = "_ackFrameAnalog";
            _ackFrameAnalog.TabStop = false;
            //
            // DataSDMWaitForAck
            //
            DataSDMWaitForAck.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DataSDMWaitForAck, "DataSDMWaitForAck");
            DataSDMWaitForAck.ID = "DataSDMWaitForAck";
            DataSDMWaitForAck.LabelWidthFactor = 0.65;
            DataSDMWaitForAck.Name = "DataSDMWaitForAck";
            DataSDMWaitForAck.ReadOnly = false;
            //
            // TextSDMAutoAckReception
            //
            TextSDMAutoAckReception.AllowDrop = true;
            TextSDMAutoAckReception.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(TextSDMAutoAckReception, "TextSDMAutoAckReception");
            TextSDMAutoAckReception.ID = "TextSDMAutoAckReception";
            TextSDMAutoAckReception.LabelWidthFactor = 0.65;
            TextSDMAutoAckReception.Name = "TextSDMAutoAckReception";
            TextSDMAutoAckReception.Value = 0;
            //
            // DataSDMAutoAckDelay
            //
            DataSDMAutoAckDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DataSDMAutoAckDelay, "DataSDMAutoAckDelay");
            DataSDMAutoAckDelay.ID = "DataSDMAutoAckDelay";
            DataSDMAutoAckDelay.LabelWidthFactor = 0.65;
            DataSDMAutoAckDelay.Name = "DataSDMAutoAckDelay";
            DataSDMAutoAckDelay.ReadOnly = false;
            //
            // TextSDMAutoAckTransmission
            //
            TextSDMAutoAckTransmission.AllowDrop = true;
            TextSDMAutoAckTransmission.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(TextSDMAutoAckTransmission, "TextSDMAutoAckTransmission");
            TextSDMAutoAckTransmission.ID = "TextSDMAutoAckTransmission";
            TextSDMAutoAckTransmission.LabelWidthFactor = 0.65;
            TextSDMAutoAckTransmission.Name = "TextSDMAutoAckTransmission";
            TextSDMAutoAckTransmission.Value = 0;
            //
            // TabPage3
            //
            TabPage3.BackColor = System.Drawing.SystemColors.Control;
            TabPage3.Controls.Add(fraTransportOptions);
            TabPage3.Controls.Add(fraAlarmMode);
            TabPage3.Controls.Add(fraChannels);
            TabPage3.Controls.Add(fraGeneral);
            resources.ApplyResources(TabPage3, "TabPage3");
            TabPage3.Name = "TabPage3";
            //
            // fraTransportOptions
            //
            fraTransportOptions.Controls.Add(txtGPSSDMLeadInDelay);
            fraTransportOptions.Controls.Add(GPSPollResponseDelayTime);
            resources.ApplyResources(fraTransportOptions, "fraTransportOptions");
            fraTransportOptions.Name = "fraTransportOptions";
            fraTransportOptions.TabStop = false;
            //
            // txtGPSSDMLeadInDelay
            //
            txtGPSSDMLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtGPSSDMLeadInDelay, "txtGPSSDMLeadInDelay");
            txtGPSSDMLeadInDelay.ID = "GPSSDMLeadInDelay";
            txtGPSSDMLeadInDelay.LabelWidthFactor = 0.52;
            txtGPSSDMLeadInDelay.Name = "txtGPSSDMLeadInDelay";
            txtGPSSDMLeadInDelay.ReadOnly = false;
            //
            // GPSPollResponseDelayTime
            //
            GPSPollResponseDelayTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(GPSPollResponseDelayTime, "GPSPollResponseDelayTime");
            GPSPollResponseDelayTime.ID = "GPSPollResponseDelayTime";
            GPSPollResponseDelayTime.LabelWidthFactor = 0.52;
            GPSPollResponseDelayTime.Name = "GPSPollResponseDelayTime";
            GPSPollResponseDelayTime.ReadOnly = false;
            //
            // fraAlarmMode
            //
            fraAlarmMode.Controls.Add(txtCalloutInterval);
            fraAlarmMode.Controls.Add(txtGPSMaxNumberCallouts);
            resources.ApplyResources(fraAlarmMode, "fraAlarmMode");
            fraAlarmMode.Name = "fraAlarmMode";
            fraAlarmMode.TabStop = false;
            //
            // txtCalloutInterval
            //
            txtCalloutInterval.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtCalloutInterval, "txtCalloutInterval");
            txtCalloutInterval.ID = "GPSAlarmCalloutInterval";
            txtCalloutInterval.LabelWidthFactor = 0.6;
            txtCalloutInterval.Name = "txtCalloutInterval";
            txtCalloutInterval.ReadOnly = false;
            //
            // txtGPSMaxNumberCallouts
            //
            txtGPSMaxNumberCallouts.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtGPSMaxNumberCallouts, "txtGPSMaxNumberCallouts");
            txtGPSMaxNumberCallouts.ID = "GPSMaxNumberCallouts";
            txtGPSMaxNumberCallouts.LabelWidthFactor = 0.6;
            txtGPSMaxNumberCallouts.Name = "txtGPSMaxNumberCallouts";
            txtGPSMaxNumberCallouts.ReadOnly = false;
            //
            // fraChannels
            //
            fraChannels.Controls.Add(DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR);
            fraChannels.Controls.Add(DSDBM_GPSPOLL_RESPONSE_ZONE_ID);
            fraChannels.Controls.Add(GPSPollResponseChannelType);
            resources.ApplyResources(fraChannels, "fraChannels");
            fraChannels.Name = "fraChannels";
            fraChannels.TabStop = false;
            //
            // DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR
            //
            DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.AllowDrop = true;
            DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR, "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR");
            DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.ID = "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR";
            DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.LabelWidthFactor = 0.52;
            DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.Name = "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR";
            //
            // DSDBM_GPSPOLL_RESPONSE_ZONE_ID
            //
            DSDBM_GPSPOLL_RESPONSE_ZONE_ID.AllowDrop = true;
            DSDBM_GPSPOLL_RESPONSE_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_GPSPOLL_RESPONSE_ZONE_ID, "DSDBM_GPSPOLL_RESPONSE_ZONE_ID");
            DSDBM_GPSPOLL_RESPONSE_ZONE_ID.ID = "DSDBM_GPSPOLL_RESPONSE_ZONE_ID";
            DSDBM_GPSPOLL_RESPONSE_ZONE_ID.LabelWidthFactor = 0.52;
            DSDBM_GPSPOLL_RESPONSE_ZONE_ID.Name = "DSDBM_GPSPOLL_RESPONSE_ZONE_ID";
            //
            // GPSPollResponseChannelType
            //
            GPSPollResponseChannelType.AllowDrop = true;
            GPSPollResponseChannelType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(GPSPollResponseChannelType, "GPSPollResponseChannelType");
            GPSPollResponseChannelType.ID = "GPSPollResponseChannelType";
            GPSPollResponseChannelType.LabelWidthFactor = 0.52;
            GPSPollResponseChannelType.Name = "GPSPollResponseChannelType";
            //
            // fraGeneral
            //
            fraGeneral.Controls.Add(GPSEnabled);
            fraGeneral.Controls.Add(txtGPSAVLDespatcherAddress);
            resources.ApplyResources(fraGeneral, "fraGeneral");
            fraGeneral.Name = "fraGeneral";
            fraGeneral.TabStop = false;
            //
            // GPSEnabled
            //
            GPSEnabled.AllowDrop = true;
            GPSEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(GPSEnabled, "GPSEnabled");
            GPSEnabled.ID = "GPSEnabled";
            GPSEnabled.LabelWidthFactor = 0.6;
            GPSEnabled.Name = "GPSEnabled";
            GPSEnabled.Value = 0;
            //
            // txtGPSAVLDespatcherAddress
            //
            txtGPSAVLDespatcherAddress.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtGPSAVLDespatcherAddress, "txtGPSAVLDespatcherAddress");
            txtGPSAVLDespatcherAddress.ID = "GPSAVLDespatcherAddress";
            txtGPSAVLDespatcherAddress.LabelWidthFactor = 0.6;
            txtGPSAVLDespatcherAddress.Name = "txtGPSAVLDespatcherAddress";
            txtGPSAVLDespatcherAddress.ReadOnly = false;
            //
            // DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS
            //
            DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS.AllowDrop = true;
            DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS, "DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS");
            DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS.ID = "DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS";
            DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS.LabelWidthFactor = 0.65;
            DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS.Name = "DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS";
            DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS.Value = 0;
            //
            // usrctlDMRConvDataParams
            //
            this.Controls.Add(TabControl);
            this.Name = "usrctlDMRConvDataParams";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(TabControl, 0);
            TabControl.ResumeLayout(false);
            TabPage0.ResumeLayout(false);
            Data.ResumeLayout(false);
            fldFrame1.ResumeLayout(false);
            fldFrame3.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            CCDIOptions.ResumeLayout(false);
            TabPage2.ResumeLayout(false);
            _ackFrameDmr.ResumeLayout(false);
            _generalFrame.ResumeLayout(false);
            _identityFrame.ResumeLayout(false);
            _ackFrameAnalog.ResumeLayout(false);
            TabPage3.ResumeLayout(false);
            fraTransportOptions.ResumeLayout(false);
            fraAlarmMode.ResumeLayout(false);
            fraChannels.ResumeLayout(false);
            fraGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
