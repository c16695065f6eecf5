namespace UI
{
    partial class LocationSerialTab
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationSerialTab));
            this._locationFixGroupBox = new System.Windows.Forms.GroupBox();
            this.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT = new UI.fldCheckboxField();
            this.DSDBM_GPS_FIX_TIMEOUT_TIME = new UI.fldTextField();
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.fraSerialPort = new UI.fldFrame();
            this.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_GPS_SBAS_LOCATION_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT = new UI.fldCheckboxField();
            this.txtGPSConnectionTimeOut = new UI.fldTextField();
            this.DSDBM_GPS_SERIAL_PORT_ENABLED = new UI.fldCheckboxField();
            this.cboGPSSerialPort = new UI.fldIdTrackerField();
            this.cboGPSBaudRate = new UI.fldComboField();
            this._clockSyncFrame = new UI.fldFrame();
            this._gpsSyncField = new UI.fldCheckboxField();
            this._locationFixGroupBox.SuspendLayout();
            this._tableLayoutPanel.SuspendLayout();
            this.fraSerialPort.SuspendLayout();
            this._clockSyncFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _locationFixGroupBox
            // 
            this._locationFixGroupBox.Controls.Add(this.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT);
            this._locationFixGroupBox.Controls.Add(this.DSDBM_GPS_FIX_TIMEOUT_TIME);
            resources.ApplyResources(this._locationFixGroupBox, "_locationFixGroupBox");
            this._locationFixGroupBox.Name = "_locationFixGroupBox";
            this._locationFixGroupBox.TabStop = false;
            // 
            // DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT
            // 
            this.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.AllowDrop = true;
            this.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT, "DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT");
            this.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.ID = "DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT";
            this.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.LabelWidthFactor = 0.5D;
            this.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.Name = "DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT";
            this.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.Value = 0;
            // 
            // DSDBM_GPS_FIX_TIMEOUT_TIME
            // 
            this.DSDBM_GPS_FIX_TIMEOUT_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_FIX_TIMEOUT_TIME, "DSDBM_GPS_FIX_TIMEOUT_TIME");
            this.DSDBM_GPS_FIX_TIMEOUT_TIME.ID = "DSDBM_GPS_FIX_TIMEOUT_TIME";
            this.DSDBM_GPS_FIX_TIMEOUT_TIME.LabelWidthFactor = 0.5D;
            this.DSDBM_GPS_FIX_TIMEOUT_TIME.Name = "DSDBM_GPS_FIX_TIMEOUT_TIME";
            this.DSDBM_GPS_FIX_TIMEOUT_TIME.ReadOnly = false;
            // 
            // _tableLayoutPanel
            // 
            resources.ApplyResources(this._tableLayoutPanel, "_tableLayoutPanel");
            this._tableLayoutPanel.Controls.Add(this.fraSerialPort, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._clockSyncFrame, 0, 2);
            this._tableLayoutPanel.Controls.Add(this._locationFixGroupBox, 0, 1);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            // 
            // fraSerialPort
            // 
            resources.ApplyResources(this.fraSerialPort, "fraSerialPort");
            this.fraSerialPort.Controls.Add(this.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED);
            this.fraSerialPort.Controls.Add(this.DSDBM_GPS_SBAS_LOCATION_ENABLED);
            this.fraSerialPort.Controls.Add(this.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT);
            this.fraSerialPort.Controls.Add(this.txtGPSConnectionTimeOut);
            this.fraSerialPort.Controls.Add(this.DSDBM_GPS_SERIAL_PORT_ENABLED);
            this.fraSerialPort.Controls.Add(this.cboGPSSerialPort);
            this.fraSerialPort.Controls.Add(this.cboGPSBaudRate);
            this.fraSerialPort.Name = "fraSerialPort";
            this.fraSerialPort.TabStop = false;
            // 
            // DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED
            // 
            this.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED.AllowDrop = true;
            this.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED, "DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED");
            this.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED.ID = "DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED";
            this.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED.LabelWidthFactor = 0.5D;
            this.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED.Name = "DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED";
            this.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED.Value = 0;
            // 
            // DSDBM_GPS_SBAS_LOCATION_ENABLED
            // 
            this.DSDBM_GPS_SBAS_LOCATION_ENABLED.AllowDrop = true;
            this.DSDBM_GPS_SBAS_LOCATION_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_SBAS_LOCATION_ENABLED, "DSDBM_GPS_SBAS_LOCATION_ENABLED");
            this.DSDBM_GPS_SBAS_LOCATION_ENABLED.ID = "DSDBM_GPS_SBAS_LOCATION_ENABLED";
            this.DSDBM_GPS_SBAS_LOCATION_ENABLED.LabelWidthFactor = 0.5D;
            this.DSDBM_GPS_SBAS_LOCATION_ENABLED.Name = "DSDBM_GPS_SBAS_LOCATION_ENABLED";
            this.DSDBM_GPS_SBAS_LOCATION_ENABLED.Value = 0;
            // 
            // DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT
            // 
            this.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.AllowDrop = true;
            this.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT, "DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT");
            this.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.ID = "DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT";
            this.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.LabelWidthFactor = 0.5D;
            this.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.Name = "DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT";
            this.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.Value = 0;
            // 
            // txtGPSConnectionTimeOut
            // 
            this.txtGPSConnectionTimeOut.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGPSConnectionTimeOut, "txtGPSConnectionTimeOut");
            this.txtGPSConnectionTimeOut.ID = "GPSConnectionTimeOut";
            this.txtGPSConnectionTimeOut.LabelWidthFactor = 0.5D;
            this.txtGPSConnectionTimeOut.Name = "txtGPSConnectionTimeOut";
            this.txtGPSConnectionTimeOut.ReadOnly = false;
            // 
            // DSDBM_GPS_SERIAL_PORT_ENABLED
            // 
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.AllowDrop = true;
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_SERIAL_PORT_ENABLED, "DSDBM_GPS_SERIAL_PORT_ENABLED");
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.ID = "DSDBM_GPS_SERIAL_PORT_ENABLED";
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.LabelWidthFactor = 0.5D;
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.Name = "DSDBM_GPS_SERIAL_PORT_ENABLED";
            this.DSDBM_GPS_SERIAL_PORT_ENABLED.Value = 0;
            // 
            // cboGPSSerialPort
            // 
            this.cboGPSSerialPort.AllowDrop = true;
            this.cboGPSSerialPort.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboGPSSerialPort, "cboGPSSerialPort");
            this.cboGPSSerialPort.ID = "GPSSerialPort";
            this.cboGPSSerialPort.LabelWidthFactor = 0.5D;
            this.cboGPSSerialPort.Name = "cboGPSSerialPort";
            // 
            // cboGPSBaudRate
            // 
            this.cboGPSBaudRate.AllowDrop = true;
            this.cboGPSBaudRate.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboGPSBaudRate, "cboGPSBaudRate");
            this.cboGPSBaudRate.ID = "GPSBaudRate";
            this.cboGPSBaudRate.LabelWidthFactor = 0.5D;
            this.cboGPSBaudRate.Name = "cboGPSBaudRate";
            // 
            // _clockSyncFrame
            // 
            resources.ApplyResources(this._clockSyncFrame, "_clockSyncFrame");
            this._clockSyncFrame.Controls.Add(this._gpsSyncField);
            this._clockSyncFrame.Name = "_clockSyncFrame";
            this._clockSyncFrame.TabStop = false;
            // 
            // _gpsSyncField
            // 
            this._gpsSyncField.AllowDrop = true;
            this._gpsSyncField.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this._gpsSyncField, "_gpsSyncField");
            this._gpsSyncField.ID = "DSDBM_SYNC_CLOCK_FROM_GPS";
            this._gpsSyncField.LabelWidthFactor = 0.5D;
            this._gpsSyncField.Name = "_gpsSyncField";
            this._gpsSyncField.Value = 0;
            // 
            // LocationSerialTab
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._tableLayoutPanel);
            this.Name = "LocationSerialTab";
            this._locationFixGroupBox.ResumeLayout(false);
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            this.fraSerialPort.ResumeLayout(false);
            this._clockSyncFrame.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.GroupBox _locationFixGroupBox;
        private fldCheckboxField DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT;
        private fldTextField DSDBM_GPS_FIX_TIMEOUT_TIME;
        private fldFrame _clockSyncFrame;
        private fldCheckboxField _gpsSyncField;
        private fldFrame fraSerialPort;
        private fldCheckboxField DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT;
        private fldTextField txtGPSConnectionTimeOut;
        private fldCheckboxField DSDBM_GPS_SERIAL_PORT_ENABLED;
        private fldIdTrackerField cboGPSSerialPort;
        private fldComboField cboGPSBaudRate;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
        private fldCheckboxField DSDBM_GPS_SBAS_LOCATION_ENABLED;
        private fldCheckboxField DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED;
    }
}
