using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Types;


namespace UI
{
	internal partial class usrctlGartenoRadioAPI9400 : XPAUserControlBase
	{
        //UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlGartenoRadioAPI9400));
			TabControl0 = new System.Windows.Forms.TabControl();
			TabPage0 = new System.Windows.Forms.TabPage();
			fldFrame5 = new fldFrame();
			IOPCTS = new fldComboField();
			IOPRTS = new fldComboField();
			fldFrame2 = new fldFrame();
			DataCCDIPort = new fldIdTrackerField();
			fldFrame3 = new fldFrame();
			DataTMBaudRate = new fldComboField();
			DataTMFlowControl = new fldComboField();
			DSDBM_DATA_CCDI_ENABLED = new fldCheckboxField();
			fldFrame1 = new fldFrame();
			DataCMFlowControl = new fldComboField();
			DataCMBaudRate = new fldComboField();
			fldFrame4 = new fldFrame();
			DataXoff = new fldTextField();
			DataXon = new fldTextField();
			TabPage1 = new System.Windows.Forms.TabPage();
			fldFrame8 = new fldFrame();
			DataIgnoreEsc = new fldCheckboxField();
			DataOptionsEnabled = new fldCheckboxField();
			fldFrame7 = new fldFrame();
			CCDIProgressMessageEnabled = new fldCheckboxField();
			fldFrame6 = new fldFrame();
			DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE = new fldCheckboxField();
			DataPowerupState = new fldComboField();
			TabPage2 = new System.Windows.Forms.TabPage();
			fldFrame10 = new fldFrame();
			DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX = new fldTextField();
			DSDBM_DATA_APCO_CAI_CCDI_TYPE = new fldComboField();
			DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING = new fldTextField();
			DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY = new fldTextField();
			fldFrame9 = new fldFrame();
			DSDBM_DATA_FFSK_BAUD_RATE = new fldComboField();
			DataLeadOutDelay = new fldTextField();
			MuteOnFFSKReceiving = new fldCheckboxField();
			DataIgnoreSubAud = new fldCheckboxField();
			DataLeadInDelay = new fldTextField();
			TabPage4 = new System.Windows.Forms.TabPage();
            this._radioLoggingTab = new System.Windows.Forms.TabPage();
            this.radioLogging1 = new UI.GlobalUI.RadioLogging();
            this.gpsSerialTab1 = new LocationSerialTab();
            this._dsbTab = new System.Windows.Forms.TabPage();
            this._dsbFields = new GlobalUI.Dsb();
            this._rapTab = new System.Windows.Forms.TabPage();
            this.fldFrame11 = new UI.fldFrame();
            this.cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE = new UI.fldComboField();
            this.cboDSDBM_RAP_LINK_LAYER_TYP = new UI.fldComboField();
            this.cboDSDBM_RAP_SERIAL_PORT = new UI.fldIdTrackerField();
            this.chkDSDBM_DATA_RAP_ENABLED = new UI.fldCheckboxField();
            TabControl0.SuspendLayout();
			TabPage0.SuspendLayout();
			fldFrame5.SuspendLayout();
			fldFrame2.SuspendLayout();
			fldFrame3.SuspendLayout();
			fldFrame1.SuspendLayout();
			fldFrame4.SuspendLayout();
			TabPage1.SuspendLayout();
			fldFrame8.SuspendLayout();
			fldFrame7.SuspendLayout();
			fldFrame6.SuspendLayout();
			TabPage2.SuspendLayout();
			fldFrame10.SuspendLayout();
			fldFrame9.SuspendLayout();
			TabPage4.SuspendLayout();
            this._radioLoggingTab.SuspendLayout();
            this._dsbTab.SuspendLayout();
            this._rapTab.SuspendLayout();
            this.fldFrame11.SuspendLayout();
            this.SuspendLayout();
			// 
			// TabControl0
			// 
			resources.ApplyResources(TabControl0, "TabControl0");
			TabControl0.Controls.Add(TabPage0);
			TabControl0.Controls.Add(TabPage1);
			TabControl0.Controls.Add(TabPage2);
			TabControl0.Controls.Add(TabPage4);
            TabControl0.Controls.Add(this._rapTab);
            TabControl0.Controls.Add(this._radioLoggingTab);
            TabControl0.Controls.Add(this._dsbTab);
            TabControl0.Name = "TabControl0";
			TabControl0.SelectedIndex = 0;
			// 
			// TabPage0
			// 
			TabPage0.BackColor = System.Drawing.SystemColors.Control;
			TabPage0.Controls.Add(fldFrame5);
			TabPage0.Controls.Add(fldFrame2);
			TabPage0.Controls.Add(fldFrame4);
			resources.ApplyResources(TabPage0, "TabPage0");
			TabPage0.Name = "TabPage0";
			// 
			// fldFrame5
			// 
			fldFrame5.Controls.Add(IOPCTS);
			fldFrame5.Controls.Add(IOPRTS);
			resources.ApplyResources(fldFrame5, "fldFrame5");
			fldFrame5.Name = "fldFrame5";
			fldFrame5.TabStop = false;
			// 
			// IOPCTS
			// 
			IOPCTS.AllowDrop = true;
			IOPCTS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(IOPCTS, "IOPCTS");
			IOPCTS.ID = "IOPCTS";
			IOPCTS.LabelWidthFactor = 0.4000000059604645;
			IOPCTS.Name = "IOPCTS";
			// 
			// IOPRTS
			// 
			IOPRTS.AllowDrop = true;
			IOPRTS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(IOPRTS, "IOPRTS");
			IOPRTS.ID = "IOPRTS";
			IOPRTS.LabelWidthFactor = 0.4000000059604645;
			IOPRTS.Name = "IOPRTS";
			// 
			// fldFrame2
			// 
			fldFrame2.Controls.Add(DataCCDIPort);
			fldFrame2.Controls.Add(fldFrame3);
			fldFrame2.Controls.Add(DSDBM_DATA_CCDI_ENABLED);
			fldFrame2.Controls.Add(fldFrame1);
			resources.ApplyResources(fldFrame2, "fldFrame2");
			fldFrame2.Name = "fldFrame2";
			fldFrame2.TabStop = false;
			// 
			// DataCCDIPort
			// 
			DataCCDIPort.AllowDrop = true;
			DataCCDIPort.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataCCDIPort, "DataCCDIPort");
			DataCCDIPort.ID = "DataCCDIPort";
			DataCCDIPort.LabelWidthFactor = 0.5;
			DataCCDIPort.Name = "DataCCDIPort";
			// 
			// fldFrame3
			// 
			fldFrame3.Controls.Add(DataTMBaudRate);
			fldFrame3.Controls.Add(DataTMFlowControl);
			resources.ApplyResources(fldFrame3, "fldFrame3");
			fldFrame3.Name = "fldFrame3";
			fldFrame3.TabStop = false;
			// 
			// DataTMBaudRate
			// 
			DataTMBaudRate.AllowDrop = true;
			DataTMBaudRate.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataTMBaudRate, "DataTMBaudRate");
			DataTMBaudRate.ID = "DataTMBaudRate";
			DataTMBaudRate.LabelWidthFactor = 0.5;
			DataTMBaudRate.Name = "DataTMBaudRate";
			// 
			// DataTMFlowControl
			// 
			DataTMFlowControl.AllowDrop = true;
			DataTMFlowControl.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataTMFlowControl, "DataTMFlowControl");
			DataTMFlowControl.ID = "DataTMFlowControl";
			DataTMFlowControl.LabelWidthFactor = 0.5;
			DataTMFlowControl.Name = "DataTMFlowControl";
			// 
			// DSDBM_DATA_CCDI_ENABLED
			// 
			DSDBM_DATA_CCDI_ENABLED.AllowDrop = true;
			DSDBM_DATA_CCDI_ENABLED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DSDBM_DATA_CCDI_ENABLED, "DSDBM_DATA_CCDI_ENABLED");
			DSDBM_DATA_CCDI_ENABLED.ID = "DSDBM_DATA_CCDI_ENABLED";
			DSDBM_DATA_CCDI_ENABLED.LabelWidthFactor = 0.5;
			DSDBM_DATA_CCDI_ENABLED.Name = "DSDBM_DATA_CCDI_ENABLED";
			DSDBM_DATA_CCDI_ENABLED.Value = 0;
			// 
			// fldFrame1
			// 
			fldFrame1.Controls.Add(DataCMFlowControl);
			fldFrame1.Controls.Add(DataCMBaudRate);
			resources.ApplyResources(fldFrame1, "fldFrame1");
			fldFrame1.Name = "fldFrame1";
			fldFrame1.TabStop = false;
			// 
			// DataCMFlowControl
			// 
			DataCMFlowControl.AllowDrop = true;
			DataCMFlowControl.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataCMFlowControl, "DataCMFlowControl");
			DataCMFlowControl.ID = "DataCMFlowControl";
			DataCMFlowControl.LabelWidthFactor = 0.5;
			DataCMFlowControl.Name = "DataCMFlowControl";
			// 
			// DataCMBaudRate
			// 
			DataCMBaudRate.AllowDrop = true;
			DataCMBaudRate.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataCMBaudRate, "DataCMBaudRate");
			DataCMBaudRate.ID = "DataCMBaudRate";
			DataCMBaudRate.LabelWidthFactor = 0.5;
			DataCMBaudRate.Name = "DataCMBaudRate";
			// 
			// fldFrame4
			// 
			fldFrame4.Controls.Add(DataXoff);
			fldFrame4.Controls.Add(DataXon);
			resources.ApplyResources(fldFrame4, "fldFrame4");
			fldFrame4.Name = "fldFrame4";
			fldFrame4.TabStop = false;
			// 
			// DataXoff
			// 
			DataXoff.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataXoff, "DataXoff");
			DataXoff.ID = "DataXoff";
			DataXoff.LabelWidthFactor = 0.4;
			DataXoff.Name = "DataXoff";
			DataXoff.ReadOnly = false;
			// 
			// DataXon
			// 
			DataXon.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataXon, "DataXon");
			DataXon.ID = "DataXon";
			DataXon.LabelWidthFactor = 0.4;
			DataXon.Name = "DataXon";
			DataXon.ReadOnly = false;
			// 
			// TabPage1
			// 
			TabPage1.BackColor = System.Drawing.SystemColors.Control;
			TabPage1.Controls.Add(fldFrame8);
			TabPage1.Controls.Add(fldFrame7);
			TabPage1.Controls.Add(fldFrame6);
			resources.ApplyResources(TabPage1, "TabPage1");
			TabPage1.Name = "TabPage1";
			// 
			// fldFrame8
			// 
			fldFrame8.Controls.Add(DataIgnoreEsc);
			fldFrame8.Controls.Add(DataOptionsEnabled);
			resources.ApplyResources(fldFrame8, "fldFrame8");
			fldFrame8.Name = "fldFrame8";
			fldFrame8.TabStop = false;
			// 
			// DataIgnoreEsc
			// 
			DataIgnoreEsc.AllowDrop = true;
			DataIgnoreEsc.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataIgnoreEsc, "DataIgnoreEsc");
			DataIgnoreEsc.ID = "DataIgnoreEsc";
			DataIgnoreEsc.LabelWidthFactor = 0.5;
			DataIgnoreEsc.Name = "DataIgnoreEsc";
			DataIgnoreEsc.Value = 0;
			// 
			// DataOptionsEnabled
			// 
			DataOptionsEnabled.AllowDrop = true;
			DataOptionsEnabled.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataOptionsEnabled, "DataOptionsEnabled");
			DataOptionsEnabled.ID = "DataOptionsEnabled";
			DataOptionsEnabled.LabelWidthFactor = 0.5;
			DataOptionsEnabled.Name = "DataOptionsEnabled";
			DataOptionsEnabled.Value = 0;
			// 
			// fldFrame7
			// 
			fldFrame7.Controls.Add(CCDIProgressMessageEnabled);
			resources.ApplyResources(fldFrame7, "fldFrame7");
			fldFrame7.Name = "fldFrame7";
			fldFrame7.TabStop = false;
			// 
			// CCDIProgressMessageEnabled
			// 
			CCDIProgressMessageEnabled.AllowDrop = true;
			CCDIProgressMessageEnabled.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(CCDIProgressMessageEnabled, "CCDIProgressMessageEnabled");
			CCDIProgressMessageEnabled.ID = "CCDIProgressMessageEnabled";
			CCDIProgressMessageEnabled.LabelWidthFactor = 0.5;
			CCDIProgressMessageEnabled.Name = "CCDIProgressMessageEnabled";
			CCDIProgressMessageEnabled.Value = 0;
			// 
			// fldFrame6
			// 
			fldFrame6.Controls.Add(DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE);
			fldFrame6.Controls.Add(DataPowerupState);
			resources.ApplyResources(fldFrame6, "fldFrame6");
			fldFrame6.Name = "fldFrame6";
			fldFrame6.TabStop = false;
			// 
			// DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE
			// 
			DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.AllowDrop = true;
			DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE, "DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE");
			DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.ID = "DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE";
			DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.LabelWidthFactor = 0.5;
			DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.Name = "DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE";
			DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.Value = 0;
			// 
			// DataPowerupState
			// 
			DataPowerupState.AllowDrop = true;
			DataPowerupState.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataPowerupState, "DataPowerupState");
			DataPowerupState.ID = "DataPowerupState";
			DataPowerupState.LabelWidthFactor = 0.5;
			DataPowerupState.Name = "DataPowerupState";
			// 
			// TabPage2
			// 
			TabPage2.BackColor = System.Drawing.SystemColors.Control;
			TabPage2.Controls.Add(fldFrame10);
			TabPage2.Controls.Add(fldFrame9);
			resources.ApplyResources(TabPage2, "TabPage2");
			TabPage2.Name = "TabPage2";
			// 
			// fldFrame10
			// 
			fldFrame10.Controls.Add(DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX);
			fldFrame10.Controls.Add(DSDBM_DATA_APCO_CAI_CCDI_TYPE);
			fldFrame10.Controls.Add(DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING);
			fldFrame10.Controls.Add(DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY);
			resources.ApplyResources(fldFrame10, "fldFrame10");
			fldFrame10.Name = "fldFrame10";
			fldFrame10.TabStop = false;
			// 
			// DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX
			// 
			DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX, "DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX");
			DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.ID = "DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX";
			DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.LabelWidthFactor = 0.6;
			DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.Name = "DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX";
			DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.ReadOnly = false;
			// 
			// DSDBM_DATA_APCO_CAI_CCDI_TYPE
			// 
			DSDBM_DATA_APCO_CAI_CCDI_TYPE.AllowDrop = true;
			DSDBM_DATA_APCO_CAI_CCDI_TYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DSDBM_DATA_APCO_CAI_CCDI_TYPE, "DSDBM_DATA_APCO_CAI_CCDI_TYPE");
			DSDBM_DATA_APCO_CAI_CCDI_TYPE.ID = "DSDBM_DATA_APCO_CAI_CCDI_TYPE";
			DSDBM_DATA_APCO_CAI_CCDI_TYPE.LabelWidthFactor = 0.6000000238418579;
			DSDBM_DATA_APCO_CAI_CCDI_TYPE.Name = "DSDBM_DATA_APCO_CAI_CCDI_TYPE";
			// 
			// DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING
			// 
			DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING, "DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING");
			DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.ID = "DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING";
			DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.LabelWidthFactor = 0.6;
			DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.Name = "DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING";
			DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.ReadOnly = false;
			// 
			// DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY
			// 
			DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY, "DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY");
			DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.ID = "DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY";
			DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.LabelWidthFactor = 0.6;
			DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.Name = "DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY";
			DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.ReadOnly = false;
			// 
			// fldFrame9
			// 
			fldFrame9.Controls.Add(DSDBM_DATA_FFSK_BAUD_RATE);
			fldFrame9.Controls.Add(DataLeadOutDelay);
			fldFrame9.Controls.Add(MuteOnFFSKReceiving);
			fldFrame9.Controls.Add(DataIgnoreSubAud);
			fldFrame9.Controls.Add(DataLeadInDelay);
			resources.ApplyResources(fldFrame9, "fldFrame9");
			fldFrame9.Name = "fldFrame9";
			fldFrame9.TabStop = false;
			// 
			// DSDBM_DATA_FFSK_BAUD_RATE
			// 
			DSDBM_DATA_FFSK_BAUD_RATE.AllowDrop = true;
			DSDBM_DATA_FFSK_BAUD_RATE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DSDBM_DATA_FFSK_BAUD_RATE, "DSDBM_DATA_FFSK_BAUD_RATE");
			DSDBM_DATA_FFSK_BAUD_RATE.ID = "DSDBM_DATA_FFSK_BAUD_RATE";
			DSDBM_DATA_FFSK_BAUD_RATE.LabelWidthFactor = 0.6000000238418579;
			DSDBM_DATA_FFSK_BAUD_RATE.Name = "DSDBM_DATA_FFSK_BAUD_RATE";
			// 
			// DataLeadOutDelay
			// 
			DataLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataLeadOutDelay, "DataLeadOutDelay");
			DataLeadOutDelay.ID = "DataLeadOutDelay";
			DataLeadOutDelay.LabelWidthFactor = 0.6;
			DataLeadOutDelay.Name = "DataLeadOutDelay";
			DataLeadOutDelay.ReadOnly = false;
			// 
			// MuteOnFFSKReceiving
			// 
			MuteOnFFSKReceiving.AllowDrop = true;
			MuteOnFFSKReceiving.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(MuteOnFFSKReceiving, "MuteOnFFSKReceiving");
			MuteOnFFSKReceiving.ID = "MuteOnFFSKReceiving";
			MuteOnFFSKReceiving.LabelWidthFactor = 0.6;
			MuteOnFFSKReceiving.Name = "MuteOnFFSKReceiving";
			MuteOnFFSKReceiving.Value = 0;
			// 
			// DataIgnoreSubAud
			// 
			DataIgnoreSubAud.AllowDrop = true;
			DataIgnoreSubAud.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataIgnoreSubAud, "DataIgnoreSubAud");
			DataIgnoreSubAud.ID = "DataIgnoreSubAud";
			DataIgnoreSubAud.LabelWidthFactor = 0.6;
			DataIgnoreSubAud.Name = "DataIgnoreSubAud";
			DataIgnoreSubAud.Value = 0;
			// 
			// DataLeadInDelay
			// 
			DataLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(DataLeadInDelay, "DataLeadInDelay");
			DataLeadInDelay.ID = "DataLeadInDelay";
			DataLeadInDelay.LabelWidthFactor = 0.6;
			DataLeadInDelay.Name = "DataLeadInDelay";
			DataLeadInDelay.ReadOnly = false;
			// 
			// TabPage4
			// 
			TabPage4.BackColor = System.Drawing.SystemColors.Control;
            TabPage4.Controls.Add(this.gpsSerialTab1);
			resources.ApplyResources(TabPage4, "TabPage4");
			TabPage4.Name = "TabPage4";
			// 
            // _radioLoggingTab
            // 
            this._radioLoggingTab.BackColor = System.Drawing.SystemColors.Control;
            this._radioLoggingTab.Controls.Add(this.radioLogging1);
            resources.ApplyResources(this._radioLoggingTab, "_radioLoggingTab");
            this._radioLoggingTab.Name = "_radioLoggingTab";
            // 
            // radioLogging1
            // 
            resources.ApplyResources(this.radioLogging1, "radioLogging1");
            this.radioLogging1.Name = "radioLogging1";
            // 
            // gpsSerialTab1
            // 
            resources.ApplyResources(this.gpsSerialTab1, "gpsSerialTab1");
            this.gpsSerialTab1.Name = "gpsSerialTab1";
            // 
            // _dsbTab
            // 
            this._dsbTab.BackColor = System.Drawing.SystemColors.Control;
            this._dsbTab.Controls.Add(this._dsbFields);
            resources.ApplyResources(this._dsbTab, "_dsbTab");
            this._dsbTab.Name = "_dsbTab";
            // 
            // _dsbFields
            // 
            resources.ApplyResources(this._dsbFields, "_dsbFields");
            this._dsbFields.Name = "_dsbFields";
            // 
            // _rapTab
            // 
            this._rapTab.BackColor = System.Drawing.SystemColors.Control;
            this._rapTab.Controls.Add(this.fldFrame11);
            resources.ApplyResources(this._rapTab, "_rapTab");
            this._rapTab.Name = "_rapTab";
            // 
            // fldFrame11
            // 
            this.fldFrame11.Controls.Add(this.cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE);
            this.fldFrame11.Controls.Add(this.cboDSDBM_RAP_LINK_LAYER_TYP);
            this.fldFrame11.Controls.Add(this.cboDSDBM_RAP_SERIAL_PORT);
            this.fldFrame11.Controls.Add(this.chkDSDBM_DATA_RAP_ENABLED);
            resources.ApplyResources(this.fldFrame11, "fldFrame11");
            this.fldFrame11.Name = "fldFrame11";
            this.fldFrame11.TabStop = false;
            // 
            // cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE
            // 
            this.cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE.AllowDrop = true;
            this.cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE, "cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE");
            this.cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE.ID = "DSDBM_RAP_SERIAL_PORT_BAUD_RATE";
            this.cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE.LabelWidthFactor = 0.5D;
            this.cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE.Name = "cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE";
            // 
            // cboDSDBM_RAP_LINK_LAYER_TYP
            // 
            this.cboDSDBM_RAP_LINK_LAYER_TYP.AllowDrop = true;
            this.cboDSDBM_RAP_LINK_LAYER_TYP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_RAP_LINK_LAYER_TYP, "cboDSDBM_RAP_LINK_LAYER_TYP");
            this.cboDSDBM_RAP_LINK_LAYER_TYP.ID = "DSDBM_RAP_LINK_LAYER_TYPE";
            this.cboDSDBM_RAP_LINK_LAYER_TYP.LabelWidthFactor = 0.5D;
            this.cboDSDBM_RAP_LINK_LAYER_TYP.Name = "cboDSDBM_RAP_LINK_LAYER_TYP";
            // 
            // cboDSDBM_RAP_SERIAL_PORT
            // 
            this.cboDSDBM_RAP_SERIAL_PORT.AllowDrop = true;
            this.cboDSDBM_RAP_SERIAL_PORT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_RAP_SERIAL_PORT, "cboDSDBM_RAP_SERIAL_PORT");
            this.cboDSDBM_RAP_SERIAL_PORT.ID = "DSDBM_RAP_SERIAL_PORT";
            this.cboDSDBM_RAP_SERIAL_PORT.LabelWidthFactor = 0.5D;
            this.cboDSDBM_RAP_SERIAL_PORT.Name = "cboDSDBM_RAP_SERIAL_PORT";
            // 
            // chkDSDBM_DATA_RAP_ENABLED
            // 
            this.chkDSDBM_DATA_RAP_ENABLED.AllowDrop = true;
            this.chkDSDBM_DATA_RAP_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDSDBM_DATA_RAP_ENABLED, "chkDSDBM_DATA_RAP_ENABLED");
            this.chkDSDBM_DATA_RAP_ENABLED.ID = "DSDBM_DATA_RAP_ENABLED";
            this.chkDSDBM_DATA_RAP_ENABLED.LabelWidthFactor = 0.5D;
            this.chkDSDBM_DATA_RAP_ENABLED.Name = "chkDSDBM_DATA_RAP_ENABLED";
            this.chkDSDBM_DATA_RAP_ENABLED.Value = 0;
            // 
            // usrctlGartenoRadioAPI9400
            // 
            this.Controls.Add(this.TabControl0);
            this.Name = "usrctlGartenoRadioAPI9400";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl0, 0);
            TabControl0.ResumeLayout(false);
            TabPage0.ResumeLayout(false);
            fldFrame5.ResumeLayout(false);
            fldFrame2.ResumeLayout(false);
            fldFrame3.ResumeLayout(false);
            fldFrame1.ResumeLayout(false);
            fldFrame4.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            fldFrame8.ResumeLayout(false);
            fldFrame7.ResumeLayout(false);
            fldFrame6.ResumeLayout(false);
            TabPage2.ResumeLayout(false);
            fldFrame10.ResumeLayout(false);
            fldFrame9.ResumeLayout(false);
            TabPage4.ResumeLayout(false);
            TabPage4.PerformLayout();
            this._radioLoggingTab.ResumeLayout(false);
            this._dsbTab.ResumeLayout(false);
            this._rapTab.ResumeLayout(false);
            this.fldFrame11.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #region "Controls"

		private TabControl TabControl0;
        private TabPage TabPage0;
        private fldComboField IOPCTS;
        private fldComboField IOPRTS;
        private fldFrame fldFrame5;
        private fldIdTrackerField DataCCDIPort;
        private fldComboField DataTMBaudRate;
        private fldComboField DataTMFlowControl;
        private fldFrame fldFrame3;
        private fldCheckboxField DSDBM_DATA_CCDI_ENABLED;
        private fldComboField DataCMFlowControl;
        private fldComboField DataCMBaudRate;
        private fldFrame fldFrame1;
        private fldFrame fldFrame2;
        private fldTextField DataXoff;
        private fldTextField DataXon;
        private fldFrame fldFrame4;
        private TabPage TabPage1;
        private fldCheckboxField DataIgnoreEsc;
        private fldCheckboxField DataOptionsEnabled;
        private fldFrame fldFrame8;
        private fldCheckboxField CCDIProgressMessageEnabled;
        private fldFrame fldFrame7;
        private fldComboField DataPowerupState;
        private fldFrame fldFrame6;
        private TabPage TabPage2;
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
        private TabPage TabPage4;
        private fldCheckboxField DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE;
        private TabPage _radioLoggingTab;
        private UI.GlobalUI.RadioLogging radioLogging1;
        private LocationSerialTab gpsSerialTab1;
        private TabPage _dsbTab;
        private GlobalUI.Dsb _dsbFields;
        private TabPage _rapTab;
        private fldFrame fldFrame11;
        private fldComboField cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE;
        private fldComboField cboDSDBM_RAP_LINK_LAYER_TYP;
        private fldIdTrackerField cboDSDBM_RAP_SERIAL_PORT;
        private fldCheckboxField chkDSDBM_DATA_RAP_ENABLED;

#endregion

  }
}
