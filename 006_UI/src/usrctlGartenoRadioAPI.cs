/*
 * Builds a settings panel: a tab control with four pages, each holding framed groups of combo,
 * text and checkbox field controls, with the last page hosting a LocationSerialTab. Each field
 * gets an ID equal to its name, a label width factor and layout from resources. Layout is
 * suspended on every container while children are added and resumed at the end.
 */
#define CODE_ANALYSIS

using System.Drawing;
using System.Windows.Forms;
using Garteno.XpaDiscovery2Interface;
using Types;
using UI;

namespace UI
{
    /// <summary>
    /// The tab control is added to this control's Controls and moved to child index 0.
    /// </summary>
    internal class usrctlGartenoRadioAPI : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds TabPage0, TabPage1, TabPage2 and TabPage4, added in that order, so TabPage4 is the
        /// fourth tab.
        /// </summary>
        private System.Windows.Forms.TabControl TabControl0;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame fldFrame5;
        private fldComboField IOPCTS;
        private fldComboField IOPRTS;
        private fldFrame fldFrame2;
        private fldComboField DataCCDIPort;
        private fldFrame fldFrame3;
        private fldComboField DataTMBaudRate;
        private fldComboField DataTMFlowControl;
        private fldCheckboxField DSDBM_DATA_CCDI_ENABLED;
        private fldFrame fldFrame1;
        private fldComboField DataCMFlowControl;
        private fldComboField DataCMBaudRate;
        private fldFrame fldFrame4;
        private fldTextField DataXoff;
        private fldTextField DataXon;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame fldFrame8;
        private fldCheckboxField DataIgnoreEsc;
        private fldCheckboxField DataOptionsEnabled;
        private fldFrame fldFrame7;
        private fldCheckboxField CCDIProgressMessageEnabled;
        private fldFrame fldFrame6;
        private fldComboField DataPowerupState;
        private System.Windows.Forms.TabPage TabPage2;
        private fldFrame fldFrame10;
        private fldTextField DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX;
        private fldComboField DSDBM_DATA_APCO_CAI_CCDI_TYPE;
        private fldTextField DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING;
        private fldTextField DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY;
        private fldFrame fldFrame9;
        private fldComboField DSDBM_DATA_FFSK_BAUD_RATE;
        private fldTextField DataLeadOutDelay;
        private fldCheckboxField MuteOnFFSKReceiving;
        private fldCheckboxField DataIgnoreSubAud;
        private fldTextField DataLeadInDelay;
        private System.Windows.Forms.TabPage TabPage4;
        private fldCheckboxField DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE;
        private LocationSerialTab gpsSerialTab1;

        /// <summary> Initiates a new instance of the <see cref="UI.usrctlGartenoRadioAPI"/> class. </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlGartenoRadioAPI()
        {
            // Creates every child control, so the fields stay null until this returns.
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the container throws.
            try
            {
                // The container is disposed only when disposing is true and a container exists.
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

        /// <summary>
        /// The suppression attribute is compiled in because CODE_ANALYSIS is defined at the top of
        /// the file.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlGartenoRadioAPI));
            this.TabControl0 = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fldFrame5 = new fldFrame();
            this.IOPCTS = new fldComboField();
            this.IOPRTS = new fldComboField();
            this.fldFrame2 = new fldFrame();
            this.DataCCDIPort = new fldComboField();
            this.fldFrame3 = new fldFrame();
            this.DataTMBaudRate = new fldComboField();
            this.DataTMFlowControl = new fldComboField();
            this.DSDBM_DATA_CCDI_ENABLED = new fldCheckboxField();
            this.fldFrame1 = new fldFrame();
            this.DataCMFlowControl = new fldComboField();
            this.DataCMBaudRate = new fldComboField();
            this.fldFrame4 = new fldFrame();
            this.DataXoff = new fldTextField();
            this.DataXon = new fldTextField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame8 = new fldFrame();
            this.DataIgnoreEsc = new fldCheckboxField();
            this.DataOptionsEnabled = new fldCheckboxField();
            this.fldFrame7 = new fldFrame();
            this.CCDIProgressMessageEnabled = new fldCheckboxField();
            this.fldFrame6 = new fldFrame();
            this.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE = new fldCheckboxField();
            this.DataPowerupState = new fldComboField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldFrame10 = new fldFrame();
            this.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX = new fldTextField();
            this.DSDBM_DATA_APCO_CAI_CCDI_TYPE = new fldComboField();
            this.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING = new fldTextField();
            this.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY = new fldTextField();
            this.fldFrame9 = new fldFrame();
            this.DSDBM_DATA_FFSK_BAUD_RATE = new fldComboField();
            this.DataLeadOutDelay = new fldTextField();
            this.MuteOnFFSKReceiving = new fldCheckboxField();
            this.DataIgnoreSubAud = new fldCheckboxField();
            this.DataLeadInDelay = new fldTextField();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.gpsSerialTab1 = new LocationSerialTab();
            this.TabControl0.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldFrame8.SuspendLayout();
            this.fldFrame7.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fldFrame10.SuspendLayout();
            this.fldFrame9.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl0
            // 
            resources.ApplyResources(this.TabControl0, "TabControl0");
            this.TabControl0.Controls.Add(this.TabPage0);
            this.TabControl0.Controls.Add(this.TabPage1);
            this.TabControl0.Controls.Add(this.TabPage2);
            this.TabControl0.Controls.Add(this.TabPage4);
            this.TabControl0.Name = "TabControl0";
            this.TabControl0.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fldFrame5);
            this.TabPage0.Controls.Add(this.fldFrame2);
            this.TabPage0.Controls.Add(this.fldFrame4);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fldFrame5
            // 
            this.fldFrame5.Controls.Add(this.IOPCTS);
            this.fldFrame5.Controls.Add(this.IOPRTS);
            resources.ApplyResources(this.fldFrame5, "fldFrame5");
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
            // 
            // IOPCTS
            // 
            this.IOPCTS.AllowDrop = true;
            this.IOPCTS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.IOPCTS, "IOPCTS");
            this.IOPCTS.ID = "IOPCTS";
            this.IOPCTS.LabelWidthFactor = 0.4;
            this.IOPCTS.Name = "IOPCTS";
            this.IOPCTS.NavigatorStream = 0;
            // 
            // IOPRTS
            // 
            this.IOPRTS.AllowDrop = true;
            this.IOPRTS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.IOPRTS, "IOPRTS");
            this.IOPRTS.ID = "IOPRTS";
            this.IOPRTS.LabelWidthFactor = 0.4;
            this.IOPRTS.Name = "IOPRTS";
            this.IOPRTS.NavigatorStream = 0;
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.DataCCDIPort);
            this.fldFrame2.Controls.Add(this.fldFrame3);
            this.fldFrame2.Controls.Add(this.DSDBM_DATA_CCDI_ENABLED);
            this.fldFrame2.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // DataCCDIPort
            // 
            this.DataCCDIPort.AllowDrop = true;
            this.DataCCDIPort.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataCCDIPort, "DataCCDIPort");
            this.DataCCDIPort.ID = "DataCCDIPort";
            this.DataCCDIPort.LabelWidthFactor = 0.5;
            this.DataCCDIPort.Name = "DataCCDIPort";
            this.DataCCDIPort.NavigatorStream = 0;
            // 
            // fldFrame3
            // 
            this.fldFrame3.Controls.Add(this.DataTMBaudRate);
            this.fldFrame3.Controls.Add(this.DataTMFlowControl);
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            // 
            // DataTMBaudRate
            // 
            this.DataTMBaudRate.AllowDrop = true;
            this.DataTMBaudRate.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataTMBaudRate, "DataTMBaudRate");
            this.DataTMBaudRate.ID = "DataTMBaudRate";
            this.DataTMBaudRate.LabelWidthFactor = 0.5;
            this.DataTMBaudRate.Name = "DataTMBaudRate";
            this.DataTMBaudRate.NavigatorStream = 0;
            // 
            // DataTMFlowControl
            // 
            this.DataTMFlowControl.AllowDrop = true;
            this.DataTMFlowControl.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataTMFlowControl, "DataTMFlowControl");
            this.DataTMFlowControl.ID = "DataTMFlowControl";
            this.DataTMFlowControl.LabelWidthFactor = 0.5;
            this.DataTMFlowControl.Name = "DataTMFlowControl";
            this.DataTMFlowControl.NavigatorStream = 0;
            // 
            // DSDBM_DATA_CCDI_ENABLED
            // 
            this.DSDBM_DATA_CCDI_ENABLED.AllowDrop = true;
            this.DSDBM_DATA_CCDI_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_CCDI_ENABLED, "DSDBM_DATA_CCDI_ENABLED");
            this.DSDBM_DATA_CCDI_ENABLED.ID = "DSDBM_DATA_CCDI_ENABLED";
            this.DSDBM_DATA_CCDI_ENABLED.LabelWidthFactor = 0.5;
            this.DSDBM_DATA_CCDI_ENABLED.Name = "DSDBM_DATA_CCDI_ENABLED";
            this.DSDBM_DATA_CCDI_ENABLED.NavigatorStream = 0;
            this.DSDBM_DATA_CCDI_ENABLED.Value = 0;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DataCMFlowControl);
            this.fldFrame1.Controls.Add(this.DataCMBaudRate);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DataCMFlowControl
            // 
            this.DataCMFlowControl.AllowDrop = true;
            this.DataCMFlowControl.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataCMFlowControl, "DataCMFlowControl");
            this.DataCMFlowControl.ID = "DataCMFlowControl";
            this.DataCMFlowControl.LabelWidthFactor = 0.5;
            this.DataCMFlowControl.Name = "DataCMFlowControl";
            this.DataCMFlowControl.NavigatorStream = 0;
            // 
            // DataCMBaudRate
            // 
            this.DataCMBaudRate.AllowDrop = true;
            this.DataCMBaudRate.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataCMBaudRate, "DataCMBaudRate");
            this.DataCMBaudRate.ID = "DataCMBaudRate";
            this.DataCMBaudRate.LabelWidthFactor = 0.5;
            this.DataCMBaudRate.Name = "DataCMBaudRate";
            this.DataCMBaudRate.NavigatorStream = 0;
            // 
            // fldFrame4
            // 
            this.fldFrame4.Controls.Add(this.DataXoff);
            this.fldFrame4.Controls.Add(this.DataXon);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            // 
            // DataXoff
            // 
            this.DataXoff.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataXoff, "DataXoff");
            this.DataXoff.ID = "DataXoff";
            this.DataXoff.LabelWidthFactor = 0.4;
            this.DataXoff.Name = "DataXoff";
            this.DataXoff.NavigatorStream = 0;
            this.DataXoff.ReadOnly = false;
            // 
            // DataXon
            // 
            this.DataXon.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataXon, "DataXon");
            this.DataXon.ID = "DataXon";
            this.DataXon.LabelWidthFactor = 0.4;
            this.DataXon.Name = "DataXon";
            this.DataXon.NavigatorStream = 0;
            this.DataXon.ReadOnly = false;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldFrame8);
            this.TabPage1.Controls.Add(this.fldFrame7);
            this.TabPage1.Controls.Add(this.fldFrame6);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldFrame8
            // 
            this.fldFrame8.Controls.Add(this.DataIgnoreEsc);
            this.fldFrame8.Controls.Add(this.DataOptionsEnabled);
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            // 
            // DataIgnoreEsc
            // 
            this.DataIgnoreEsc.AllowDrop = true;
            this.DataIgnoreEsc.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataIgnoreEsc, "DataIgnoreEsc");
            this.DataIgnoreEsc.ID = "DataIgnoreEsc";
            this.DataIgnoreEsc.LabelWidthFactor = 0.5;
            this.DataIgnoreEsc.Name = "DataIgnoreEsc";
            this.DataIgnoreEsc.NavigatorStream = 0;
            this.DataIgnoreEsc.Value = 0;
            // 
            // DataOptionsEnabled
            // 
            this.DataOptionsEnabled.AllowDrop = true;
            this.DataOptionsEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataOptionsEnabled, "DataOptionsEnabled");
            this.DataOptionsEnabled.ID = "DataOptionsEnabled";
            this.DataOptionsEnabled.LabelWidthFactor = 0.5;
            this.DataOptionsEnabled.Name = "DataOptionsEnabled";
            this.DataOptionsEnabled.NavigatorStream = 0;
            this.DataOptionsEnabled.Value = 0;
            // 
            // fldFrame7
            // 
            this.fldFrame7.Controls.Add(this.CCDIProgressMessageEnabled);
            resources.ApplyResources(this.fldFrame7, "fldFrame7");
            this.fldFrame7.Name = "fldFrame7";
            this.fldFrame7.TabStop = false;
            // 
            // CCDIProgressMessageEnabled
            // 
            this.CCDIProgressMessageEnabled.AllowDrop = true;
            this.CCDIProgressMessageEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CCDIProgressMessageEnabled, "CCDIProgressMessageEnabled");
            this.CCDIProgressMessageEnabled.ID = "CCDIProgressMessageEnabled";
            this.CCDIProgressMessageEnabled.LabelWidthFactor = 0.5;
            this.CCDIProgressMessageEnabled.Name = "CCDIProgressMessageEnabled";
            this.CCDIProgressMessageEnabled.NavigatorStream = 0;
            this.CCDIProgressMessageEnabled.Value = 0;
            // 
            // fldFrame6
            // 
            this.fldFrame6.Controls.Add(this.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE);
            this.fldFrame6.Controls.Add(this.DataPowerupState);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            // 
            // DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE
            // 
            this.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.AllowDrop = true;
            this.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE, "DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE");
            this.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.ID = "DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE";
            this.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.LabelWidthFactor = 0.5;
            this.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.Name = "DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE";
            this.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.NavigatorStream = 0;
            this.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.Value = 0;
            // 
            // DataPowerupState
            // 
            this.DataPowerupState.AllowDrop = true;
            this.DataPowerupState.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataPowerupState, "DataPowerupState");
            this.DataPowerupState.ID = "DataPowerupState";
            this.DataPowerupState.LabelWidthFactor = 0.5;
            this.DataPowerupState.Name = "DataPowerupState";
            this.DataPowerupState.NavigatorStream = 0;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldFrame10);
            this.TabPage2.Controls.Add(this.fldFrame9);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fldFrame10
            // 
            this.fldFrame10.Controls.Add(this.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX);
            this.fldFrame10.Controls.Add(this.DSDBM_DATA_APCO_CAI_CCDI_TYPE);
            this.fldFrame10.Controls.Add(this.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING);
            this.fldFrame10.Controls.Add(this.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY);
            resources.ApplyResources(this.fldFrame10, "fldFrame10");
            this.fldFrame10.Name = "fldFrame10";
            this.fldFrame10.TabStop = false;
            // 
            // DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX
            // 
            this.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX, "DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX");
            this.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.ID = "DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX";
            this.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.LabelWidthFactor = 0.6;
            this.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.Name = "DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX";
            this.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.NavigatorStream = 0;
            this.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.ReadOnly = false;
            // 
            // DSDBM_DATA_APCO_CAI_CCDI_TYPE
            // 
            this.DSDBM_DATA_APCO_CAI_CCDI_TYPE.AllowDrop = true;
            this.DSDBM_DATA_APCO_CAI_CCDI_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_APCO_CAI_CCDI_TYPE, "DSDBM_DATA_APCO_CAI_CCDI_TYPE");
            this.DSDBM_DATA_APCO_CAI_CCDI_TYPE.ID = "DSDBM_DATA_APCO_CAI_CCDI_TYPE";
            this.DSDBM_DATA_APCO_CAI_CCDI_TYPE.LabelWidthFactor = 0.6;
            this.DSDBM_DATA_APCO_CAI_CCDI_TYPE.Name = "DSDBM_DATA_APCO_CAI_CCDI_TYPE";
            this.DSDBM_DATA_APCO_CAI_CCDI_TYPE.NavigatorStream = 0;
            // 
            // DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING
            // 
            this.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING, "DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING");
            this.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.ID = "DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING";
            this.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.LabelWidthFactor = 0.6;
            this.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.Name = "DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING";
            this.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.NavigatorStream = 0;
            this.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.ReadOnly = false;
            // 
            // DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY
            // 
            this.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY, "DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY");
            this.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.ID = "DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY";
            this.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.LabelWidthFactor = 0.6;
            this.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.Name = "DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY";
            this.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.NavigatorStream = 0;
            this.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.ReadOnly = false;
            // 
            // fldFrame9
            // 
            this.fldFrame9.Controls.Add(this.DSDBM_DATA_FFSK_BAUD_RATE);
            this.fldFrame9.Controls.Add(this.DataLeadOutDelay);
            this.fldFrame9.Controls.Add(this.MuteOnFFSKReceiving);
            this.fldFrame9.Controls.Add(this.DataIgnoreSubAud);
            this.fldFrame9.Controls.Add(this.DataLeadInDelay);
            resources.ApplyResources(this.fldFrame9, "fldFrame9");
            this.fldFrame9.Name = "fldFrame9";
            this.fldFrame9.TabStop = false;
            // 
            // DSDBM_DATA_FFSK_BAUD_RATE
            // 
            this.DSDBM_DATA_FFSK_BAUD_RATE.AllowDrop = true;
            this.DSDBM_DATA_FFSK_BAUD_RATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DATA_FFSK_BAUD_RATE, "DSDBM_DATA_FFSK_BAUD_RATE");
            this.DSDBM_DATA_FFSK_BAUD_RATE.ID = "DSDBM_DATA_FFSK_BAUD_RATE";
            this.DSDBM_DATA_FFSK_BAUD_RATE.LabelWidthFactor = 0.6;
            this.DSDBM_DATA_FFSK_BAUD_RATE.Name = "DSDBM_DATA_FFSK_BAUD_RATE";
            this.DSDBM_DATA_FFSK_BAUD_RATE.NavigatorStream = 0;
            // 
            // DataLeadOutDelay
            // 
            this.DataLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataLeadOutDelay, "DataLeadOutDelay");
            this.DataLeadOutDelay.ID = "DataLeadOutDelay";
            this.DataLeadOutDelay.LabelWidthFactor = 0.6;
            this.DataLeadOutDelay.Name = "DataLeadOutDelay";
            this.DataLeadOutDelay.NavigatorStream = 0;
            this.DataLeadOutDelay.ReadOnly = false;
            // 
            // MuteOnFFSKReceiving
            // 
            this.MuteOnFFSKReceiving.AllowDrop = true;
            this.MuteOnFFSKReceiving.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MuteOnFFSKReceiving, "MuteOnFFSKReceiving");
            this.MuteOnFFSKReceiving.ID = "MuteOnFFSKReceiving";
            this.MuteOnFFSKReceiving.LabelWidthFactor = 0.6;
            this.MuteOnFFSKReceiving.Name = "MuteOnFFSKReceiving";
            this.MuteOnFFSKReceiving.NavigatorStream = 0;
            this.MuteOnFFSKReceiving.Value = 0;
            // 
            // DataIgnoreSubAud
            // 
            this.DataIgnoreSubAud.AllowDrop = true;
            this.DataIgnoreSubAud.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataIgnoreSubAud, "DataIgnoreSubAud");
            this.DataIgnoreSubAud.ID = "DataIgnoreSubAud";
            this.DataIgnoreSubAud.LabelWidthFactor = 0.6;
            this.DataIgnoreSubAud.Name = "DataIgnoreSubAud";
            this.DataIgnoreSubAud.NavigatorStream = 0;
            this.DataIgnoreSubAud.Value = 0;
            // 
            // DataLeadInDelay
            // 
            this.DataLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataLeadInDelay, "DataLeadInDelay");
            this.DataLeadInDelay.ID = "DataLeadInDelay";
            this.DataLeadInDelay.LabelWidthFactor = 0.6;
            this.DataLeadInDelay.Name = "DataLeadInDelay";
            this.DataLeadInDelay.NavigatorStream = 0;
            this.DataLeadInDelay.ReadOnly = false;
            // 
            // TabPage4
            // 
            this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage4.Controls.Add(this.gpsSerialTab1);
            resources.ApplyResources(this.TabPage4, "TabPage4");
            this.TabPage4.Name = "TabPage4";
            // 
            // gpsSerialTab1
            // 
            resources.ApplyResources(this.gpsSerialTab1, "gpsSerialTab1");
            this.gpsSerialTab1.Name = "gpsSerialTab1";
            // 
            // usrctlGartenoRadioAPI
            // 
            this.Controls.Add(this.TabControl0);
            this.Name = "usrctlGartenoRadioAPI";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl0, 0);
            this.TabControl0.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame8.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fldFrame10.ResumeLayout(false);
            this.fldFrame9.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.TabPage4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
