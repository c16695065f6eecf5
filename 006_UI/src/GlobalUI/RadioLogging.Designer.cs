namespace UI.GlobalUI
{
    partial class RadioLogging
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadioLogging));
            this._grpTerminalLoggingGeneral = new System.Windows.Forms.GroupBox();
            this.DSDBM_RADIO_LOGGING_INITIAL_STATE = new fldComboField();
            this.DSDBM_RADIO_LOGGING_KEY_PRESSES = new fldCheckboxField();
            this.DSDBM_RADIO_LOGGING_LOCATION = new fldCheckboxField();
            this.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS = new fldCheckboxField();
            this.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE = new fldCheckboxField();
            this.cboDSDBM_RADIO_LOGGING_DESTINATION = new fldComboField();
            this.cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE = new fldComboField();
            this.cboDSDBM_RADIO_LOGGING_PORT = new UI.fldIdTrackerField();
            this._grpTerminalLoggingGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // _grpTerminalLoggingGeneral
            // 
            this._grpTerminalLoggingGeneral.Controls.Add(this.DSDBM_RADIO_LOGGING_INITIAL_STATE);
            this._grpTerminalLoggingGeneral.Controls.Add(this.DSDBM_RADIO_LOGGING_KEY_PRESSES);
            this._grpTerminalLoggingGeneral.Controls.Add(this.DSDBM_RADIO_LOGGING_LOCATION);
            this._grpTerminalLoggingGeneral.Controls.Add(this.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS);
            this._grpTerminalLoggingGeneral.Controls.Add(this.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE);
            this._grpTerminalLoggingGeneral.Controls.Add(this.cboDSDBM_RADIO_LOGGING_DESTINATION);
            this._grpTerminalLoggingGeneral.Controls.Add(this.cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE);
            this._grpTerminalLoggingGeneral.Controls.Add(this.cboDSDBM_RADIO_LOGGING_PORT);
            resources.ApplyResources(this._grpTerminalLoggingGeneral, "_grpTerminalLoggingGeneral");
            this._grpTerminalLoggingGeneral.Name = "_grpTerminalLoggingGeneral";
            this._grpTerminalLoggingGeneral.TabStop = false;
            // 
            // DSDBM_RADIO_LOGGING_INITIAL_STATE
            // 
            this.DSDBM_RADIO_LOGGING_INITIAL_STATE.AllowDrop = true;
            this.DSDBM_RADIO_LOGGING_INITIAL_STATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_RADIO_LOGGING_INITIAL_STATE, "DSDBM_RADIO_LOGGING_INITIAL_STATE");
            this.DSDBM_RADIO_LOGGING_INITIAL_STATE.ID = "DSDBM_RADIO_LOGGING_INITIAL_STATE";
            this.DSDBM_RADIO_LOGGING_INITIAL_STATE.LabelWidthFactor = 0.5D;
            this.DSDBM_RADIO_LOGGING_INITIAL_STATE.Name = "DSDBM_RADIO_LOGGING_INITIAL_STATE";
            // 
            // DSDBM_RADIO_LOGGING_KEY_PRESSES
            // 
            this.DSDBM_RADIO_LOGGING_KEY_PRESSES.AllowDrop = true;
            this.DSDBM_RADIO_LOGGING_KEY_PRESSES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_RADIO_LOGGING_KEY_PRESSES, "DSDBM_RADIO_LOGGING_KEY_PRESSES");
            this.DSDBM_RADIO_LOGGING_KEY_PRESSES.ID = "DSDBM_RADIO_LOGGING_KEY_PRESSES";
            this.DSDBM_RADIO_LOGGING_KEY_PRESSES.LabelWidthFactor = 0.5D;
            this.DSDBM_RADIO_LOGGING_KEY_PRESSES.Name = "DSDBM_RADIO_LOGGING_KEY_PRESSES";
            this.DSDBM_RADIO_LOGGING_KEY_PRESSES.Value = 0;
            // 
            // DSDBM_RADIO_LOGGING_LOCATION
            // 
            this.DSDBM_RADIO_LOGGING_LOCATION.AllowDrop = true;
            this.DSDBM_RADIO_LOGGING_LOCATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_RADIO_LOGGING_LOCATION, "DSDBM_RADIO_LOGGING_LOCATION");
            this.DSDBM_RADIO_LOGGING_LOCATION.ID = "DSDBM_RADIO_LOGGING_LOCATION";
            this.DSDBM_RADIO_LOGGING_LOCATION.LabelWidthFactor = 0.5D;
            this.DSDBM_RADIO_LOGGING_LOCATION.Name = "DSDBM_RADIO_LOGGING_LOCATION";
            this.DSDBM_RADIO_LOGGING_LOCATION.Value = 0;
            // 
            // DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS
            // 
            this.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS.AllowDrop = true;
            this.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS, "DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS");
            this.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS.ID = "DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS";
            this.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS.LabelWidthFactor = 0.5D;
            this.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS.Name = "DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS";
            this.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS.Value = 0;
            // 
            // DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE
            // 
            this.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE.AllowDrop = true;
            this.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE, "DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE");
            this.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE.ID = "DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE";
            this.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE.LabelWidthFactor = 0.5D;
            this.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE.Name = "DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE";
            this.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE.Value = 0;
            // 
            // cboDSDBM_RADIO_LOGGING_DESTINATION
            // 
            this.cboDSDBM_RADIO_LOGGING_DESTINATION.AllowDrop = true;
            this.cboDSDBM_RADIO_LOGGING_DESTINATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_RADIO_LOGGING_DESTINATION, "cboDSDBM_RADIO_LOGGING_DESTINATION");
            this.cboDSDBM_RADIO_LOGGING_DESTINATION.ID = "DSDBM_RADIO_LOGGING_DESTINATION";
            this.cboDSDBM_RADIO_LOGGING_DESTINATION.LabelWidthFactor = 0.5D;
            this.cboDSDBM_RADIO_LOGGING_DESTINATION.Name = "cboDSDBM_RADIO_LOGGING_DESTINATION";
            // 
            // cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE
            // 
            this.cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE.AllowDrop = true;
            this.cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE, "cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE");
            this.cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE.ID = "DSDBM_RADIO_LOGGING_PORT_BAUD_RATE";
            this.cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE.LabelWidthFactor = 0.5D;
            this.cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE.Name = "cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE";
            // 
            // cboDSDBM_RADIO_LOGGING_PORT
            // 
            this.cboDSDBM_RADIO_LOGGING_PORT.AllowDrop = true;
            this.cboDSDBM_RADIO_LOGGING_PORT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_RADIO_LOGGING_PORT, "cboDSDBM_RADIO_LOGGING_PORT");
            this.cboDSDBM_RADIO_LOGGING_PORT.ID = "DSDBM_RADIO_LOGGING_PORT";
            this.cboDSDBM_RADIO_LOGGING_PORT.LabelWidthFactor = 0.5D;
            this.cboDSDBM_RADIO_LOGGING_PORT.Name = "cboDSDBM_RADIO_LOGGING_PORT";
            // 
            // RadioLogging
            // 
            this.Controls.Add(this._grpTerminalLoggingGeneral);
            this.Name = "RadioLogging";
            resources.ApplyResources(this, "$this");
            this._grpTerminalLoggingGeneral.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _grpTerminalLoggingGeneral;
        private UI.fldComboField cboDSDBM_RADIO_LOGGING_DESTINATION;
        private UI.fldComboField cboDSDBM_RADIO_LOGGING_PORT_BAUD_RATE;
        private UI.fldIdTrackerField cboDSDBM_RADIO_LOGGING_PORT;
        private UI.fldCheckboxField DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE;
        private UI.fldCheckboxField DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS;
        private UI.fldCheckboxField DSDBM_RADIO_LOGGING_LOCATION;
        private UI.fldCheckboxField DSDBM_RADIO_LOGGING_KEY_PRESSES;
        private UI.fldComboField DSDBM_RADIO_LOGGING_INITIAL_STATE;
    }
}
