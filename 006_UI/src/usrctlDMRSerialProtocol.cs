/*
 * A user control that lays out serial-port settings across five tabs. The first tab holds
 * computer-interface data flow, with mobile and terminal mode baud rate and flow control, plus the
 * software and hardware flow-control fields. The others hold a location serial tab, radio
 * application port settings, radio logging and a Dsb tab. InitializeComponent creates every
 * control, gives each fld control an ID string and fills TabControl1 with the five pages. The
 * constructor then removes the Dsb tab unless Transformer.Branding.IsAlphaBuild is true, so that
 * tab only shows in alpha builds.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// Summary description for usrctlDMRSerialProtocol.
    /// </summary>
    internal class usrctlDMRSerialProtocol : XPAUserControlBase
    {
        #region Constructor/Dispose
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent has to run first, because TabControl1 and _dsbTab are only created
		/// there; removing the tab before that would hit null references.
		/// </summary>
		public usrctlDMRSerialProtocol()
		{
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // In non-alpha builds the page is taken out of the tab control, leaving four visible
            // tabs.
            if (!Transformer.Branding.IsAlphaBuild)
            {
                // Remove works on the page reference, so the remaining order is TabPage1,
                // TabPage2, TabPage3, then _radioLoggingTab.
                TabControl1.TabPages.Remove(_dsbTab);
            }

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
		{
            // The try/finally makes sure base.Dispose still runs if disposing the container
            // throws.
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
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRSerialProtocol));
            this.DataFlow = new fldFrame();
            this.chkDSDBM_DATA_CCDI_ENABLED = new fldCheckboxField();
            this.DataCCDIPort = new fldIdTrackerField();
            this.CMode = new fldFrame();
            this.DataCMFlowControl = new fldComboField();
            this.DataCMBaudRate = new fldComboField();
            this.TMode = new fldFrame();
            this.DataTMFlowControl = new fldComboField();
            this.DataTMBaudRate = new fldComboField();
            this.SoftwareFlowControl = new fldFrame();
            this.DataXoff = new fldTextField();
            this.DataXon = new fldTextField();
            this.HardwareFlowControlLines = new fldFrame();
            this.fldIOPCTS = new fldComboField();
            this.fldIOPRTS = new fldComboField();
            this.fldFrame4 = new fldFrame();
            this.cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE = new fldComboField();
            this.cboDSDBM_RAP_LINK_LAYER_TYP = new fldComboField();
            this.cboDSDBM_RAP_SERIAL_PORT = new fldIdTrackerField();
            this.chkDSDBM_DATA_RAP_ENABLED = new fldCheckboxField();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.gpsSerialTab1 = new UI.LocationSerialTab();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this._radioLoggingTab = new System.Windows.Forms.TabPage();
            this.radioLogging1 = new UI.GlobalUI.RadioLogging();
            this._dsbTab = new System.Windows.Forms.TabPage();
            this._dsbFields = new UI.GlobalUI.Dsb();
            this.DataFlow.SuspendLayout();
            this.CMode.SuspendLayout();
            this.TMode.SuspendLayout();
            this.SoftwareFlowControl.SuspendLayout();
            this.HardwareFlowControlLines.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this._radioLoggingTab.SuspendLayout();
            this._dsbTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataFlow
            // 
            this.DataFlow.Controls.Add(this.chkDSDBM_DATA_CCDI_ENABLED);
            this.DataFlow.Controls.Add(this.DataCCDIPort);
            this.DataFlow.Controls.Add(this.CMode);
            this.DataFlow.Controls.Add(this.TMode);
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
            this.chkDSDBM_DATA_CCDI_ENABLED.LabelWidthFactor = 0.5D;
            this.chkDSDBM_DATA_CCDI_ENABLED.Name = "chkDSDBM_DATA_CCDI_ENABLED";
            this.chkDSDBM_DATA_CCDI_ENABLED.Value = ((byte)(0));
            // 
            // DataCCDIPort
            // 
            this.DataCCDIPort.AllowDrop = true;
            this.DataCCDIPort.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataCCDIPort, "DataCCDIPort");
            this.DataCCDIPort.ID = "DataCCDIPort";
            this.DataCCDIPort.LabelWidthFactor = 0.5D;
            this.DataCCDIPort.Name = "DataCCDIPort";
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
            this.DataCMFlowControl.LabelWidthFactor = 0.44999998807907104D;
            this.DataCMFlowControl.Name = "DataCMFlowControl";
            // 
            // DataCMBaudRate
            // 
            this.DataCMBaudRate.AllowDrop = true;
            this.DataCMBaudRate.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataCMBaudRate, "DataCMBaudRate");
            this.DataCMBaudRate.ID = "DataCMBaudRate";
            this.DataCMBaudRate.LabelWidthFactor = 0.44999998807907104D;
            this.DataCMBaudRate.Name = "DataCMBaudRate";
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
            this.DataTMFlowControl.LabelWidthFactor = 0.014999999664723873D;
            this.DataTMFlowControl.Name = "DataTMFlowControl";
            // 
            // DataTMBaudRate
            // 
            this.DataTMBaudRate.AllowDrop = true;
            this.DataTMBaudRate.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataTMBaudRate, "DataTMBaudRate");
            this.DataTMBaudRate.ID = "DataTMBaudRate";
            this.DataTMBaudRate.LabelWidthFactor = 0.014999999664723873D;
            this.DataTMBaudRate.Name = "DataTMBaudRate";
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
            this.DataXoff.LabelWidthFactor = 0.5D;
            this.DataXoff.Name = "DataXoff";
            this.DataXoff.ReadOnly = false;
            // 
            // DataXon
            // 
            this.DataXon.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DataXon, "DataXon");
            this.DataXon.ID = "DataXon";
            this.DataXon.LabelWidthFactor = 0.5D;
            this.DataXon.Name = "DataXon";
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
            this.fldIOPCTS.LabelWidthFactor = 0.5D;
            this.fldIOPCTS.Name = "fldIOPCTS";
            // 
            // fldIOPRTS
            // 
            this.fldIOPRTS.AllowDrop = true;
            this.fldIOPRTS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIOPRTS, "fldIOPRTS");
            this.fldIOPRTS.ID = "IOPRTS";
            this.fldIOPRTS.LabelWidthFactor = 0.5D;
            this.fldIOPRTS.Name = "fldIOPRTS";
            // 
            // fldFrame4
            // 
            this.fldFrame4.Controls.Add(this.cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE);
            this.fldFrame4.Controls.Add(this.cboDSDBM_RAP_LINK_LAYER_TYP);
            this.fldFrame4.Controls.Add(this.cboDSDBM_RAP_SERIAL_PORT);
            this.fldFrame4.Controls.Add(this.chkDSDBM_DATA_RAP_ENABLED);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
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
            this.chkDSDBM_DATA_RAP_ENABLED.Value = ((byte)(0));
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this._radioLoggingTab);
            this.TabControl1.Controls.Add(this._dsbTab);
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
            this.TabPage2.Controls.Add(this.gpsSerialTab1);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // gpsSerialTab1
            // 
            resources.ApplyResources(this.gpsSerialTab1, "gpsSerialTab1");
            this.gpsSerialTab1.Name = "gpsSerialTab1";
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fldFrame4);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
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
            // usrctlDMRSerialProtocol
            // 
            this.Controls.Add(this.TabControl1);
            this.Name = "usrctlDMRSerialProtocol";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.DataFlow.ResumeLayout(false);
            this.CMode.ResumeLayout(false);
            this.TMode.ResumeLayout(false);
            this.SoftwareFlowControl.ResumeLayout(false);
            this.HardwareFlowControlLines.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this._radioLoggingTab.ResumeLayout(false);
            this._dsbTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Fields
        /// <summary>
        /// Enables/disables the computer interface.
        /// </summary>
        private fldCheckboxField chkDSDBM_DATA_CCDI_ENABLED;

        /// <summary>
        /// Controls the com port the computer interface uses.
        /// </summary>
        private fldIdTrackerField DataCCDIPort;

        /// <summary>
        /// Controls the computer interface's mobile serial protocol flow control.
        /// </summary>
        private fldComboField DataCMFlowControl;

        /// <summary>
        /// Controls the computer interface's mobile serial protocol baud rate.
        /// </summary>
        private fldComboField DataCMBaudRate;

        /// <summary>
        /// Controls the computer interface's terminal serial protocol flow control.
        /// </summary>
        private fldComboField DataTMFlowControl;

        /// <summary>
        /// Controls the computer interface's terminal serial protocol baud rate.
        /// </summary>
        private fldComboField DataTMBaudRate;

        /// <summary>
        /// Controls the computer interface's X-off software serial control character.
        /// </summary>
        private fldTextField DataXoff;

        /// <summary>
        /// Controls the computer interface's X-on software serial control character.
        /// </summary>
        private fldTextField DataXon;

        /// <summary>
        /// Enables/disables CTS hardware serial protocol control.
        /// </summary>
        private fldComboField fldIOPCTS;

        /// <summary>
        /// Controls the RTS hardware flow control line.
        /// </summary>
        private fldComboField fldIOPRTS;

        /// <summary>
        /// Controls the frame around the radio application port (rap).
        /// </summary>
        private fldFrame fldFrame4;

        /// <summary>
        /// Controls the frame around data flow controls.
        /// </summary>
        private fldFrame DataFlow;

        /// <summary>
        /// Controls the frame around the mobile serial protocol flow controls.
        /// </summary>
        private fldFrame CMode;

        /// <summary>
        /// Controls the frame around the terminal serial protocol flow controls.
        /// </summary>
        private fldFrame TMode;

        /// <summary>
        /// Controls the frame around the software serial protocol flow controls.
        /// </summary>
        private fldFrame SoftwareFlowControl;

        /// <summary>
        /// Controls the frame around the hardware flow controls.
        /// </summary>
        private fldFrame HardwareFlowControlLines;

        /// <summary>
        /// Enables/disables the radio application port.
        /// </summary>
        private fldCheckboxField chkDSDBM_DATA_RAP_ENABLED;

        /// <summary>
        /// Controls the RAP port.
        /// </summary>
        private fldIdTrackerField cboDSDBM_RAP_SERIAL_PORT;

        /// <summary>
        /// Controls the RAP serial link layer protocol.
        /// </summary>
        private fldComboField cboDSDBM_RAP_LINK_LAYER_TYP;

        /// <summary>
        /// Controls the RAP serial baud rate.
        /// </summary>
        private fldComboField cboDSDBM_RAP_SERIAL_PORT_BAUD_RATE;

        /// <summary>
        /// Holds the pages in the order they are added in InitializeComponent, with _dsbTab last.
        /// Being internal, it can be reached from elsewhere in the assembly.
        /// </summary>
        internal System.Windows.Forms.TabControl TabControl1;

        /// <summary>
        /// This tab contains the software serial protocol fields.
        /// </summary>
        internal System.Windows.Forms.TabPage TabPage1;

        /// <summary>
        /// This page contains the GPS data stream fields.
        /// </summary>
        internal System.Windows.Forms.TabPage TabPage2;

        /// <summary>
        /// This tab contains the RAP fields.
        /// </summary>
        internal System.Windows.Forms.TabPage TabPage3;

        /// <summary>
        /// Fourth tab, hosting radioLogging1.
        /// </summary>
        private System.Windows.Forms.TabPage _radioLoggingTab;
        private GlobalUI.RadioLogging radioLogging1;

        /// <summary>
        /// This control deals with the serial GPS tab.
        /// </summary>
        private UI.LocationSerialTab gpsSerialTab1;

        /// <summary>
        /// Fifth tab. It stays in TabControl1 only in alpha builds, but this field keeps the page
        /// reference either way.
        /// </summary>
        private System.Windows.Forms.TabPage _dsbTab;
        /// <summary>
        /// The Dsb control that fills _dsbTab. It is created in every build, even when its tab is
        /// removed.
        /// </summary>
        private GlobalUI.Dsb _dsbFields;
        #endregion

    }
}
