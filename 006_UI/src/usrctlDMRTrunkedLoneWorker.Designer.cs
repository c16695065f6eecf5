using System.Diagnostics.CodeAnalysis;

namespace UI
{
    partial class usrctlDMRTrunkedLoneWorker
    {
        private System.ComponentModel.IContainer components;
        private fldFrame frmUserKeyPress;
        private fldTextField fldtxtLoneWorkerCheckTime;
        private fldTextField fldtxtLoneWorkerResetTime;
        private fldComboField cboLoneWorkerPowerUpType;
        private fldComboField cboLoneWorkerEmergencyType;
        private fldCheckboxField chkLoneWorkerDisplayEnabled;
        private fldCheckboxField chkLoneWorkerIgnoreHookswitchEnabled;
        internal fldTextField FldTextField2;
        internal fldTextField FldTextField1;
        private fldComboField DSDBM_LONEWORKER_STARTUP_MODE;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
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

        [System.Diagnostics.DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRTrunkedLoneWorker));
            this.frmUserKeyPress = new fldFrame();
            this.fldtxtLoneWorkerCheckTime = new fldTextField();
            this.fldtxtLoneWorkerResetTime = new fldTextField();
            this.cboLoneWorkerPowerUpType = new fldComboField();
            this.cboLoneWorkerEmergencyType = new fldComboField();
            this.chkLoneWorkerDisplayEnabled = new fldCheckboxField();
            this.chkLoneWorkerIgnoreHookswitchEnabled = new fldCheckboxField();
            this.FldTextField2 = new fldTextField();
            this.FldTextField1 = new fldTextField();
            this.DSDBM_LONEWORKER_STARTUP_MODE = new fldComboField();
            this.frmUserKeyPress.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmUserKeyPress
            // 
            this.frmUserKeyPress.BackColor = System.Drawing.SystemColors.Control;
            this.frmUserKeyPress.Controls.Add(this.fldtxtLoneWorkerCheckTime);
            this.frmUserKeyPress.Controls.Add(this.fldtxtLoneWorkerResetTime);
            resources.ApplyResources(this.frmUserKeyPress, "frmUserKeyPress");
            this.frmUserKeyPress.Name = "frmUserKeyPress";
            this.frmUserKeyPress.TabStop = false;
            // 
            // fldtxtLoneWorkerCheckTime
            // 
            this.fldtxtLoneWorkerCheckTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldtxtLoneWorkerCheckTime, "fldtxtLoneWorkerCheckTime");
            this.fldtxtLoneWorkerCheckTime.ID = "DSDBM_LONEWORKER_CHECKING_TIME";
            this.fldtxtLoneWorkerCheckTime.LabelWidthFactor = 0.65;
            this.fldtxtLoneWorkerCheckTime.Name = "fldtxtLoneWorkerCheckTime";
            this.fldtxtLoneWorkerCheckTime.NavigatorStream = 0;
            this.fldtxtLoneWorkerCheckTime.ReadOnly = false;
            this.fldtxtLoneWorkerCheckTime.RecordNumber = 2;
            // 
            // fldtxtLoneWorkerResetTime
            // 
            this.fldtxtLoneWorkerResetTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldtxtLoneWorkerResetTime, "fldtxtLoneWorkerResetTime");
            this.fldtxtLoneWorkerResetTime.ID = "DSDBM_LONEWORKER_RESET_TIME";
            this.fldtxtLoneWorkerResetTime.LabelWidthFactor = 0.65;
            this.fldtxtLoneWorkerResetTime.Name = "fldtxtLoneWorkerResetTime";
            this.fldtxtLoneWorkerResetTime.NavigatorStream = 0;
            this.fldtxtLoneWorkerResetTime.ReadOnly = false;
            this.fldtxtLoneWorkerResetTime.RecordNumber = 2;
            // 
            // cboLoneWorkerPowerUpType
            // 
            this.cboLoneWorkerPowerUpType.AllowDrop = true;
            this.cboLoneWorkerPowerUpType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboLoneWorkerPowerUpType, "cboLoneWorkerPowerUpType");
            this.cboLoneWorkerPowerUpType.ID = "DSDBM_LONEWORKER_STARTUP";
            this.cboLoneWorkerPowerUpType.LabelWidthFactor = 0.65;
            this.cboLoneWorkerPowerUpType.Name = "cboLoneWorkerPowerUpType";
            this.cboLoneWorkerPowerUpType.NavigatorStream = 0;
            this.cboLoneWorkerPowerUpType.RecordNumber = 2;
            // 
            // cboLoneWorkerEmergencyType
            // 
            this.cboLoneWorkerEmergencyType.AllowDrop = true;
            this.cboLoneWorkerEmergencyType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboLoneWorkerEmergencyType, "cboLoneWorkerEmergencyType");
            this.cboLoneWorkerEmergencyType.ID = "DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED";
            this.cboLoneWorkerEmergencyType.LabelWidthFactor = 0.65;
            this.cboLoneWorkerEmergencyType.Name = "cboLoneWorkerEmergencyType";
            this.cboLoneWorkerEmergencyType.NavigatorStream = 0;
            this.cboLoneWorkerEmergencyType.RecordNumber = 2;
            // 
            // chkLoneWorkerDisplayEnabled
            // 
            this.chkLoneWorkerDisplayEnabled.AllowDrop = true;
            this.chkLoneWorkerDisplayEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkLoneWorkerDisplayEnabled, "chkLoneWorkerDisplayEnabled");
            this.chkLoneWorkerDisplayEnabled.ID = "DSDBM_LONEWORKER_ENABLE_DISPLAY";
            this.chkLoneWorkerDisplayEnabled.LabelWidthFactor = 0.65;
            this.chkLoneWorkerDisplayEnabled.Name = "chkLoneWorkerDisplayEnabled";
            this.chkLoneWorkerDisplayEnabled.NavigatorStream = 0;
            this.chkLoneWorkerDisplayEnabled.RecordNumber = 2;
            this.chkLoneWorkerDisplayEnabled.Value = 0;
            // 
            // chkLoneWorkerIgnoreHookswitchEnabled
            // 
            this.chkLoneWorkerIgnoreHookswitchEnabled.AllowDrop = true;
            this.chkLoneWorkerIgnoreHookswitchEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkLoneWorkerIgnoreHookswitchEnabled, "chkLoneWorkerIgnoreHookswitchEnabled");
            this.chkLoneWorkerIgnoreHookswitchEnabled.ID = "DSDBM_LONEWORKER_IGNORE_HOOKSWITCH";
            this.chkLoneWorkerIgnoreHookswitchEnabled.LabelWidthFactor = 0.65;
            this.chkLoneWorkerIgnoreHookswitchEnabled.Name = "chkLoneWorkerIgnoreHookswitchEnabled";
            this.chkLoneWorkerIgnoreHookswitchEnabled.NavigatorStream = 0;
            this.chkLoneWorkerIgnoreHookswitchEnabled.RecordNumber = 2;
            this.chkLoneWorkerIgnoreHookswitchEnabled.Value = 0;
            // 
            // FldTextField2
            // 
            this.FldTextField2.ID = "DSDBM_MANDOWN_RETRY_ATTEMPTS";
            this.FldTextField2.LabelWidthFactor = 0.65;
            resources.ApplyResources(this.FldTextField2, "FldTextField2");
            this.FldTextField2.Name = "FldTextField2";
            this.FldTextField2.NavigatorStream = 0;
            this.FldTextField2.ReadOnly = false;
            this.FldTextField2.RecordNumber = 2;
            // 
            // FldTextField1
            // 
            this.FldTextField1.ID = "DSDBM_MANDOWN_ERROR_RETRY_PERIOD";
            this.FldTextField1.LabelWidthFactor = 0.65;
            resources.ApplyResources(this.FldTextField1, "FldTextField1");
            this.FldTextField1.Name = "FldTextField1";
            this.FldTextField1.NavigatorStream = 0;
            this.FldTextField1.ReadOnly = false;
            this.FldTextField1.RecordNumber = 2;
            // 
            // DSDBM_LONEWORKER_STARTUP_MODE
            // 
            this.DSDBM_LONEWORKER_STARTUP_MODE.AllowDrop = true;
            this.DSDBM_LONEWORKER_STARTUP_MODE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_LONEWORKER_STARTUP_MODE, "DSDBM_LONEWORKER_STARTUP_MODE");
            this.DSDBM_LONEWORKER_STARTUP_MODE.ID = "DSDBM_LONEWORKER_STARTUP_MODE";
            this.DSDBM_LONEWORKER_STARTUP_MODE.LabelWidthFactor = 0.65;
            this.DSDBM_LONEWORKER_STARTUP_MODE.Name = "DSDBM_LONEWORKER_STARTUP_MODE";
            this.DSDBM_LONEWORKER_STARTUP_MODE.NavigatorStream = 0;
            this.DSDBM_LONEWORKER_STARTUP_MODE.RecordNumber = 2;
            // 
            // usrctlDMRTrunkedLoneWorker
            // 
            this.Controls.Add(this.DSDBM_LONEWORKER_STARTUP_MODE);
            this.Controls.Add(this.FldTextField2);
            this.Controls.Add(this.FldTextField1);
            this.Controls.Add(this.frmUserKeyPress);
            this.Controls.Add(this.cboLoneWorkerPowerUpType);
            this.Controls.Add(this.cboLoneWorkerEmergencyType);
            this.Controls.Add(this.chkLoneWorkerDisplayEnabled);
            this.Controls.Add(this.chkLoneWorkerIgnoreHookswitchEnabled);
            this.Name = "usrctlDMRTrunkedLoneWorker";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.chkLoneWorkerIgnoreHookswitchEnabled, 0);
            this.Controls.SetChildIndex(this.chkLoneWorkerDisplayEnabled, 0);
            this.Controls.SetChildIndex(this.cboLoneWorkerEmergencyType, 0);
            this.Controls.SetChildIndex(this.cboLoneWorkerPowerUpType, 0);
            this.Controls.SetChildIndex(this.frmUserKeyPress, 0);
            this.Controls.SetChildIndex(this.FldTextField1, 0);
            this.Controls.SetChildIndex(this.FldTextField2, 0);
            this.Controls.SetChildIndex(this.DSDBM_LONEWORKER_STARTUP_MODE, 0);
            this.frmUserKeyPress.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
