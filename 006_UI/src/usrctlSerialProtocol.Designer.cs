using Types;

namespace UI
{
    class usrctlSerialProtocol : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlSerialProtocol() : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if ((components != null))
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlSerialProtocol));
            this.DataFlow = new UI.fldFrame();
            this.chkDSDBM_DATA_CCDI_ENABLED = new UI.fldCheckboxField();
            this.DataCCDIPort = new UI.fldComboField();
            this.CMode = new UI.fldFrame();
            this.DataCMFlowControl = new UI.fldComboField();
            this.DataCMBaudRate = new UI.fldComboField();
            this.TMode = new UI.fldFrame();
            this.DataTMFlowControl = new UI.fldComboField();
            this.DataTMBaudRate = new UI.fldComboField();
            this.THSD = new UI.fldFrame();
            this.DataHSDFlowControl = new UI.fldComboField();
            this.DataHSDBaudRate = new UI.fldComboField();
            this.SoftwareFlowControl = new UI.fldFrame();
            this.DataXoff = new UI.fldTextField();
            this.DataXon = new UI.fldTextField();
            this.HardwareFlowControlLines = new UI.fldFrame();
            this.fldIOPCTS = new UI.fldComboField();
            this.fldIOPRTS = new UI.fldComboField();
            this.fraSerialPort = new UI.fldFrame();
            this.txtGPSConnectionTimeOut = new UI.fldTextField();
            this.DSDBM_GPS_SERIAL_PORT_ENABLED = new UI.fldCheckboxField();
            this.cboGPSSerialPort = new UI.fldComboField();
            this.cboGPSBaudRate = new UI.fldComboField();
            this.fldFrame4 = new UI.fldFrame();
            this.cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE = new UI.fldComboField();
            this.cboDSDBM_MAP27_LINK_LAYER_TYPE = new UI.fldComboField();
            this.cboDSDBM_MAP27_SERIAL_PORT = new UI.fldComboField();
            this.chkDSDBM_DATA_MAP27_ENABLED = new UI.fldCheckboxField();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.DataFlow.SuspendLayout();
            this.CMode.SuspendLayout();
            this.TMode.SuspendLayout();
            this.THSD.SuspendLayout();
            this.SoftwareFlowControl.SuspendLayout();
            this.HardwareFlowControlLines.SuspendLayout();
            this.fraSerialPort.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataFlow
            // 
            this.DataFlow.Controls.Add(this.chkDSDBM_DATA_CCDI_ENABLED);
            this.DataFlow.Controls.Add(this.DataCCDIPort);
            this.DataFlow.Controls.Add(this.CMode);
            this.DataFlow.Controls.Add(this.TMode);
            this.DataFlow.Controls.Add(this.THSD);
            resources.ApplyResources(this.DataFlow, "DataFlow");
            this.DataFlow.Name = "DataFlow";
            this.DataFlow.TabStop = false;
            // 
            // chkDSDBM_DATA_CCDI_ENABLED
            // 
            this.chkDSDBM_DATA_CCDI_ENABLED.AllowDrop = true;
            this.chkDSDBM_DATA_CCDI_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDSDBM_DATA_CCDI_ENABLED, "chkDSDBM_DATA_CCDI_ENABLED");
            this.chkDSDBM_DATA_CCDI_ENABLED.ID = "DSDBM_DATA_CCDI_ENABLED";
            this.chkDSDBM_DATA_CCDI_ENABLED.LabelWidthFactor = 0.5;
            this.chkDSDBM_DATA_CCDI_ENABLED.Name = "chkDSDBM_DATA_CCDI_ENABLED";
            this.chkDSDBM_DATA_CCDI_ENABLED.NavigatorStream = 0;
            this.chkDSDBM_DATA_CCDI_ENABLED.Value = 0;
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
            // CMode
            // 
            this.CMode.Controls.Add(this.DataCMFlowControl);
            this.CMode.Controls.Add(this.DataCMBaudRate);
            resources.ApplyResources(this.CMode, "CMode");
            this.CMode.Name = "CMode";
            this.CMode.TabStop = false;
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
            // TMode
            // 
            this.TMode.Controls.Add(this.DataTMFlowControl);
            this.TMode.Controls.Add(this.DataTMBaudRate);
            resources.ApplyResources(this.TMode, "TMode");
            this.TMode.Name = "TMode";
            this.TMode.TabStop = false;
            // 
            // DataTMFlowControl
            // 
            this.DataTMFlowControl.AllowDrop = true;
            this.DataTMFlowControl.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataTMFlowControl, "DataTMFlowControl");
            this.DataTMFlowControl.ID = "DataTMFlowControl";
            this.DataTMFlowControl.LabelWidthFactor = 0.015D;
            this.DataTMFlowControl.Name = "DataTMFlowControl";
            this.DataTMFlowControl.NavigatorStream = 0;
            // 
            // DataTMBaudRate
            // 
            this.DataTMBaudRate.AllowDrop = true;
            this.DataTMBaudRate.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataTMBaudRate, "DataTMBaudRate");
            this.DataTMBaudRate.ID = "DataTMBaudRate";
            this.DataTMBaudRate.LabelWidthFactor = 0.015D;
            this.DataTMBaudRate.Name = "DataTMBaudRate";
            this.DataTMBaudRate.NavigatorStream = 0;
            // 
            // THSD
            // 
            this.THSD.Controls.Add(this.DataHSDFlowControl);
            this.THSD.Controls.Add(this.DataHSDBaudRate);
            resources.ApplyResources(this.THSD, "THSD");
            this.THSD.Name = "THSD";
            this.THSD.TabStop = false;
            // 
            // DataHSDFlowControl
            // 
            this.DataHSDFlowControl.AllowDrop = true;
            this.DataHSDFlowControl.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataHSDFlowControl, "DataHSDFlowControl");
            this.DataHSDFlowControl.ID = "DataHSDFlowControl";
            this.DataHSDFlowControl.LabelWidthFactor = 0.015D;
            this.DataHSDFlowControl.Name = "DataHSDFlowControl";
            this.DataHSDFlowControl.NavigatorStream = 0;
            // 
            // DataHSDBaudRate
            // 
            this.DataHSDBaudRate.AllowDrop = true;
            this.DataHSDBaudRate.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataHSDBaudRate, "DataHSDBaudRate");
            this.DataHSDBaudRate.ID = "DataHSDBaudRate";
            this.DataHSDBaudRate.LabelWidthFactor = 0.015D;
            this.DataHSDBaudRate.Name = "DataHSDBaudRate";
            this.DataHSDBaudRate.NavigatorStream = 0;
            // 
            // SoftwareFlowControl
            // 
            this.SoftwareFlowControl.Controls.Add(this.DataXoff);
            this.SoftwareFlowControl.Controls.Add(this.DataXon);
            resources.ApplyResources(this.SoftwareFlowControl, "SoftwareFlowControl");
            this.SoftwareFlowControl.Name = "SoftwareFlowControl";
            this.SoftwareFlowControl.TabStop = false;
            // 
            // DataXoff
            // 
            this.DataXoff.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataXoff, "DataXoff");
            this.DataXoff.ID = "DataXoff";
            this.DataXoff.LabelWidthFactor = 0.5;
            this.DataXoff.Name = "DataXoff";
            this.DataXoff.NavigatorStream = 0;
            this.DataXoff.ReadOnly = false;
            // 
            // DataXon
            // 
            this.DataXon.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataXon, "DataXon");
            this.DataXon.ID = "DataXon";
            this.DataXon.LabelWidthFactor = 0.5;
            this.DataXon.Name = "DataXon";
            this.DataXon.NavigatorStream = 0;
            this.DataXon.ReadOnly = false;
            // 
            // HardwareFlowControlLines
            // 
            this.HardwareFlowControlLines.Controls.Add(this.fldIOPCTS);
            this.HardwareFlowControlLines.Controls.Add(this.fldIOPRTS);
            resources.ApplyResources(this.HardwareFlowControlLines, "HardwareFlowControlLines");
            this.HardwareFlowControlLines.Name = "HardwareFlowControlLines";
            this.HardwareFlowControlLines.TabStop = false;
            // 
            // fldIOPCTS
            // 
            this.fldIOPCTS.AllowDrop = true;
            this.fldIOPCTS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIOPCTS, "fldIOPCTS");
            this.fldIOPCTS.ID = "IOPCTS";
            this.fldIOPCTS.LabelWidthFactor = 0.5;
            this.fldIOPCTS.Name = "fldIOPCTS";
            this.fldIOPCTS.NavigatorStream = 0;
            // 
            // fldIOPRTS
            // 
            this.fldIOPRTS.AllowDrop = true;
            this.fldIOPRTS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIOPRTS, "fldIOPRTS");
            this.fldIOPRTS.ID = "IOPRTS";
            this.fldIOPRTS.LabelWidthFactor = 0.5;
            this.fldIOPRTS.Name = "fldIOPRTS";
            this.fldIOPRTS.NavigatorStream = 0;
            // 
            // fraSerialPort
            // 
            this.fraSerialPort.Controls.Add(this.txtGPSConnectionTimeOut);
            this.fraSerialPort.Controls.Add(this.DSDBM_GPS_SERIAL_PORT_ENABLED);
            this.fraSerialPort.Controls.Add(this.cboGPSSerialPort);
            this.fraSerialPort.Controls.Add(this.cboGPSBaudRate);
            resources.ApplyResources(this.fraSerialPort, "fraSerialPort");
            this.fraSerialPort.Name = "fraSerialPort";
            this.fraSerialPort.TabStop = false;
            // 
            // txtGPSConnectionTimeOut
            // 
            this.txtGPSConnectionTimeOut.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGPSConnectionTimeOut, "txtGPSConnectionTimeOut");
            this.txtGPSConnectionTimeOut.ID = "GPSConnectionTimeOut";
            this.txtGPSConnectionTimeOut.LabelWidthFactor = 0.5;
            this.txtGPSConnectionTimeOut.Name = "txtGPSConnectionTimeOut";
            this.txtGPSConnectionTimeOut.NavigatorStream = 0;
            this.txtGPSConnectionTimeOut.ReadOnly = false;
            // 
            // DSDBM_GPS_SERIAL_PORT_ENABLED
            // 
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.AllowDrop = true;
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_SERIAL_PORT_ENABLED, "DSDBM_GPS_SERIAL_PORT_ENABLED");
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.ID = "DSDBM_GPS_SERIAL_PORT_ENABLED";
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.LabelWidthFactor = 0.5;
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.Name = "DSDBM_GPS_SERIAL_PORT_ENABLED";
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.NavigatorStream = 0;
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.Value = 0;
            // 
            // cboGPSSerialPort
            // 
            this.cboGPSSerialPort.AllowDrop = true;
            this.cboGPSSerialPort.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboGPSSerialPort, "cboGPSSerialPort");
            this.cboGPSSerialPort.ID = "GPSSerialPort";
            this.cboGPSSerialPort.LabelWidthFactor = 0.5;
            this.cboGPSSerialPort.Name = "cboGPSSerialPort";
            this.cboGPSSerialPort.NavigatorStream = 0;
            // 
            // cboGPSBaudRate
            // 
            this.cboGPSBaudRate.AllowDrop = true;
            this.cboGPSBaudRate.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboGPSBaudRate, "cboGPSBaudRate");
            this.cboGPSBaudRate.ID = "GPSBaudRate";
            this.cboGPSBaudRate.LabelWidthFactor = 0.5;
            this.cboGPSBaudRate.Name = "cboGPSBaudRate";
            this.cboGPSBaudRate.NavigatorStream = 0;
            // 
            // fldFrame4
            // 
            this.fldFrame4.Controls.Add(this.cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE);
            this.fldFrame4.Controls.Add(this.cboDSDBM_MAP27_LINK_LAYER_TYPE);
            this.fldFrame4.Controls.Add(this.cboDSDBM_MAP27_SERIAL_PORT);
            this.fldFrame4.Controls.Add(this.chkDSDBM_DATA_MAP27_ENABLED);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            // 
            // cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE
            // 
            this.cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE.AllowDrop = true;
            this.cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE, "cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE");
            this.cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE.ID = "DSDBM_MAP27_SERIAL_PORT_BAUD_RATE";
            this.cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE.LabelWidthFactor = 0.5;
            this.cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE.Name = "cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE";
            this.cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE.NavigatorStream = 0;
            // 
            // cboDSDBM_MAP27_LINK_LAYER_TYPE
            // 
            this.cboDSDBM_MAP27_LINK_LAYER_TYPE.AllowDrop = true;
            this.cboDSDBM_MAP27_LINK_LAYER_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_MAP27_LINK_LAYER_TYPE, "cboDSDBM_MAP27_LINK_LAYER_TYPE");
            this.cboDSDBM_MAP27_LINK_LAYER_TYPE.ID = "DSDBM_MAP27_LINK_LAYER_TYPE";
            this.cboDSDBM_MAP27_LINK_LAYER_TYPE.LabelWidthFactor = 0.5;
            this.cboDSDBM_MAP27_LINK_LAYER_TYPE.Name = "cboDSDBM_MAP27_LINK_LAYER_TYPE";
            this.cboDSDBM_MAP27_LINK_LAYER_TYPE.NavigatorStream = 0;
            // 
            // cboDSDBM_MAP27_SERIAL_PORT
            // 
            this.cboDSDBM_MAP27_SERIAL_PORT.AllowDrop = true;
            this.cboDSDBM_MAP27_SERIAL_PORT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_MAP27_SERIAL_PORT, "cboDSDBM_MAP27_SERIAL_PORT");
            this.cboDSDBM_MAP27_SERIAL_PORT.ID = "DSDBM_MAP27_SERIAL_PORT";
            this.cboDSDBM_MAP27_SERIAL_PORT.LabelWidthFactor = 0.5;
            this.cboDSDBM_MAP27_SERIAL_PORT.Name = "cboDSDBM_MAP27_SERIAL_PORT";
            this.cboDSDBM_MAP27_SERIAL_PORT.NavigatorStream = 0;
            // 
            // chkDSDBM_DATA_MAP27_ENABLED
            // 
            this.chkDSDBM_DATA_MAP27_ENABLED.AllowDrop = true;
            this.chkDSDBM_DATA_MAP27_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDSDBM_DATA_MAP27_ENABLED, "chkDSDBM_DATA_MAP27_ENABLED");
            this.chkDSDBM_DATA_MAP27_ENABLED.ID = "DSDBM_DATA_MAP27_ENABLED";
            this.chkDSDBM_DATA_MAP27_ENABLED.LabelWidthFactor = 0.5;
            this.chkDSDBM_DATA_MAP27_ENABLED.Name = "chkDSDBM_DATA_MAP27_ENABLED";
            this.chkDSDBM_DATA_MAP27_ENABLED.NavigatorStream = 0;
            this.chkDSDBM_DATA_MAP27_ENABLED.Value = 0;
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
            this.TabPage1.Controls.Add(this.DataFlow);
            this.TabPage1.Controls.Add(this.SoftwareFlowControl);
            this.TabPage1.Controls.Add(this.HardwareFlowControlLines);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fraSerialPort);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fldFrame4);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // usrctlSerialProtocol
            // 
            this.Controls.Add(this.TabControl1);
            this.Name = "usrctlSerialProtocol";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.DataFlow.ResumeLayout(false);
            this.CMode.ResumeLayout(false);
            this.TMode.ResumeLayout(false);
            this.THSD.ResumeLayout(false);
            this.SoftwareFlowControl.ResumeLayout(false);
            this.HardwareFlowControlLines.ResumeLayout(false);
            this.fraSerialPort.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private fldFrame DataFlow;
        private fldCheckboxField chkDSDBM_DATA_CCDI_ENABLED;
        private fldComboField DataCCDIPort;
        private fldFrame CMode;
        private fldComboField DataCMFlowControl;
        private fldComboField DataCMBaudRate;
        private fldFrame TMode;
        private fldComboField DataTMFlowControl;
        private fldComboField DataTMBaudRate;
        private fldFrame THSD;
        private fldComboField DataHSDFlowControl;
        private fldComboField DataHSDBaudRate;
        private fldFrame SoftwareFlowControl;
        private fldTextField DataXoff;
        private fldTextField DataXon;
        private fldFrame HardwareFlowControlLines;
        private fldComboField fldIOPCTS;
        private fldComboField fldIOPRTS;
        private fldFrame fraSerialPort;
        private fldTextField txtGPSConnectionTimeOut;
        private fldCheckboxField DSDBM_GPS_SERIAL_PORT_ENABLED;
        private fldComboField cboGPSSerialPort;
        private fldComboField cboGPSBaudRate;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TabPage TabPage2;
        private fldFrame fldFrame4;
        private fldComboField cboDSDBM_MAP27_SERIAL_PORT_BAUD_RATE;
        private fldComboField cboDSDBM_MAP27_LINK_LAYER_TYPE;
        private fldComboField cboDSDBM_MAP27_SERIAL_PORT;
        private fldCheckboxField chkDSDBM_DATA_MAP27_ENABLED;
        internal System.Windows.Forms.TabPage TabPage3;
    }
}
