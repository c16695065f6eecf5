namespace UI
{
    partial class usrctlDMRDiagnostics
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRDiagnostics));
            this.fldFramePAI = new fldFrame();
            this.fldComboFieldPAIBaud = new fldComboField();
            this.fldComboFieldPAIPort = new fldComboField();
            this.fraSettings = new fldFrame();
            this.DSDBM_MPT_DIAGNOSTICS_GPS_SIM = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_TTO = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_RESPONDER = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_ROCM = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_HTO = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_CLO = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_CLF = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_PAI = new fldCheckboxField();
            this.fldFramePAI.SuspendLayout();
            this.fraSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFramePAI
            // 
            this.fldFramePAI.Controls.Add(this.fldComboFieldPAIBaud);
            this.fldFramePAI.Controls.Add(this.fldComboFieldPAIPort);
            resources.ApplyResources(this.fldFramePAI, "fldFramePAI");
            this.fldFramePAI.Name = "fldFramePAI";
            this.fldFramePAI.TabStop = false;
            // 
            // fldComboFieldPAIBaud
            // 
            this.fldComboFieldPAIBaud.AllowDrop = true;
            this.fldComboFieldPAIBaud.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboFieldPAIBaud, "fldComboFieldPAIBaud");
            this.fldComboFieldPAIBaud.ID = "DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE";
            this.fldComboFieldPAIBaud.LabelWidthFactor = 0.5D;
            this.fldComboFieldPAIBaud.Name = "fldComboFieldPAIBaud";
            this.fldComboFieldPAIBaud.NavigatorStream = 0;
            // 
            // fldComboFieldPAIPort
            // 
            this.fldComboFieldPAIPort.AllowDrop = true;
            this.fldComboFieldPAIPort.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboFieldPAIPort, "fldComboFieldPAIPort");
            this.fldComboFieldPAIPort.ID = "DSDBM_DMR_DIAG_PAI_SERIAL_PORT";
            this.fldComboFieldPAIPort.LabelWidthFactor = 0.5D;
            this.fldComboFieldPAIPort.Name = "fldComboFieldPAIPort";
            this.fldComboFieldPAIPort.NavigatorStream = 0;
            // 
            // fraSettings
            // 
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_GPS_SIM);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_TTO);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_RESPONDER);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_ROCM);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_HTO);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_CLO);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_CLF);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_PAI);
            resources.ApplyResources(this.fraSettings, "fraSettings");
            this.fraSettings.Name = "fraSettings";
            this.fraSettings.TabStop = false;
            // 
            // DSDBM_MPT_DIAGNOSTICS_GPS_SIM
            // 
            this.DSDBM_MPT_DIAGNOSTICS_GPS_SIM.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_GPS_SIM.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_GPS_SIM, "DSDBM_MPT_DIAGNOSTICS_GPS_SIM");
            this.DSDBM_MPT_DIAGNOSTICS_GPS_SIM.ID = "DSDBM_MPT_DIAGNOSTICS_GPS_SIM";
            this.DSDBM_MPT_DIAGNOSTICS_GPS_SIM.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_GPS_SIM.Name = "DSDBM_MPT_DIAGNOSTICS_GPS_SIM";
            this.DSDBM_MPT_DIAGNOSTICS_GPS_SIM.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_GPS_SIM.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_TTO
            // 
            this.DSDBM_MPT_DIAGNOSTICS_TTO.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_TTO.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_TTO, "DSDBM_MPT_DIAGNOSTICS_TTO");
            this.DSDBM_MPT_DIAGNOSTICS_TTO.ID = "DSDBM_MPT_DIAGNOSTICS_TTO";
            this.DSDBM_MPT_DIAGNOSTICS_TTO.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_TTO.Name = "DSDBM_MPT_DIAGNOSTICS_TTO";
            this.DSDBM_MPT_DIAGNOSTICS_TTO.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_TTO.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_RESPONDER
            // 
            this.DSDBM_MPT_DIAGNOSTICS_RESPONDER.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_RESPONDER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_RESPONDER, "DSDBM_MPT_DIAGNOSTICS_RESPONDER");
            this.DSDBM_MPT_DIAGNOSTICS_RESPONDER.ID = "DSDBM_MPT_DIAGNOSTICS_RESPONDER";
            this.DSDBM_MPT_DIAGNOSTICS_RESPONDER.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_RESPONDER.Name = "DSDBM_MPT_DIAGNOSTICS_RESPONDER";
            this.DSDBM_MPT_DIAGNOSTICS_RESPONDER.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_RESPONDER.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING
            // 
            this.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING, "DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING");
            this.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING.ID = "DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING";
            this.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING.Name = "DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING";
            this.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_ROCM
            // 
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_ROCM, "DSDBM_MPT_DIAGNOSTICS_ROCM");
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.ID = "DSDBM_MPT_DIAGNOSTICS_ROCM";
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.Name = "DSDBM_MPT_DIAGNOSTICS_ROCM";
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_HTO
            // 
            this.DSDBM_MPT_DIAGNOSTICS_HTO.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_HTO.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_HTO, "DSDBM_MPT_DIAGNOSTICS_HTO");
            this.DSDBM_MPT_DIAGNOSTICS_HTO.ID = "DSDBM_MPT_DIAGNOSTICS_HTO";
            this.DSDBM_MPT_DIAGNOSTICS_HTO.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_HTO.Name = "DSDBM_MPT_DIAGNOSTICS_HTO";
            this.DSDBM_MPT_DIAGNOSTICS_HTO.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_HTO.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_CLO
            // 
            this.DSDBM_MPT_DIAGNOSTICS_CLO.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_CLO.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_CLO, "DSDBM_MPT_DIAGNOSTICS_CLO");
            this.DSDBM_MPT_DIAGNOSTICS_CLO.ID = "DSDBM_MPT_DIAGNOSTICS_CLO";
            this.DSDBM_MPT_DIAGNOSTICS_CLO.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_CLO.Name = "DSDBM_MPT_DIAGNOSTICS_CLO";
            this.DSDBM_MPT_DIAGNOSTICS_CLO.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_CLO.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_CLF
            // 
            this.DSDBM_MPT_DIAGNOSTICS_CLF.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_CLF.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_CLF, "DSDBM_MPT_DIAGNOSTICS_CLF");
            this.DSDBM_MPT_DIAGNOSTICS_CLF.ID = "DSDBM_MPT_DIAGNOSTICS_CLF";
            this.DSDBM_MPT_DIAGNOSTICS_CLF.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_CLF.Name = "DSDBM_MPT_DIAGNOSTICS_CLF";
            this.DSDBM_MPT_DIAGNOSTICS_CLF.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_CLF.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING
            // 
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING, "DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING");
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.ID = "DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING";
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.Name = "DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING";
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_PAI
            // 
            this.DSDBM_MPT_DIAGNOSTICS_PAI.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_PAI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_PAI, "DSDBM_MPT_DIAGNOSTICS_PAI");
            this.DSDBM_MPT_DIAGNOSTICS_PAI.ID = "DSDBM_MPT_DIAGNOSTICS_PAI";
            this.DSDBM_MPT_DIAGNOSTICS_PAI.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_PAI.Name = "DSDBM_MPT_DIAGNOSTICS_PAI";
            this.DSDBM_MPT_DIAGNOSTICS_PAI.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_PAI.Value = 0;
            // 
            // usrctlDMRDiagnostics
            // 
            this.Controls.Add(this.fldFramePAI);
            this.Controls.Add(this.fraSettings);
            this.Name = "usrctlDMRDiagnostics";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraSettings, 0);
            this.Controls.SetChildIndex(this.fldFramePAI, 0);
            this.fldFramePAI.ResumeLayout(false);
            this.fraSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private fldFrame fldFramePAI;
        private fldComboField fldComboFieldPAIBaud;
        private fldComboField fldComboFieldPAIPort;
        private fldFrame fraSettings;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_GPS_SIM;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_TTO;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_RESPONDER;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_ROCM;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_HTO;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_CLO;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_CLF;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING;
        private fldCheckboxField DSDBM_MPT_DIAGNOSTICS_PAI;


    }
}
