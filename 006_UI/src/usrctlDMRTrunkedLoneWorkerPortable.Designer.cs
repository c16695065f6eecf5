using System.Diagnostics.CodeAnalysis;

namespace UI
{
    partial class usrctlDMRTrunkedLoneWorkerPortable
    {
        private System.ComponentModel.IContainer components;
        internal fldTextField FldTextField2;
        internal fldTextField FldTextField1;
        private fldFrame fldFrameUserKP;
        private fldTextField fldtxtLoneWorkerResetTime;
        private fldTextField fldtxtLoneWorkerCheckTime;
        private fldFrame fldFrameManDown;
        private fldTextField fldtxtManDownResetTime;
        private fldTextField fldtxtManDownWaitTime;
        private fldComboField cboLoneWorkerPowerUpType;
        private fldComboField cboLoneWorkerEmergencyType;
        private fldCheckboxField chkLoneWorkerDisplayEnabled;
        private fldComboField cboLoneWorkerOperationType;
        private fldComboField DSDBM_MANDOWN_TILT_ANGLE;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRTrunkedLoneWorkerPortable));
            this.FldTextField2 = new fldTextField();
            this.FldTextField1 = new fldTextField();
            this.fldFrameUserKP = new fldFrame();
            this.fldtxtLoneWorkerResetTime = new fldTextField();
            this.fldtxtLoneWorkerCheckTime = new fldTextField();
            this.fldFrameManDown = new fldFrame();
            this.DSDBM_MANDOWN_TILT_ANGLE = new fldComboField();
            this.fldtxtManDownResetTime = new fldTextField();
            this.fldtxtManDownWaitTime = new fldTextField();
            this.cboLoneWorkerPowerUpType = new fldComboField();
            this.cboLoneWorkerEmergencyType = new fldComboField();
            this.chkLoneWorkerDisplayEnabled = new fldCheckboxField();
            this.cboLoneWorkerOperationType = new fldComboField();
            this.DSDBM_LONEWORKER_STARTUP_MODE = new fldComboField();
            this.fldFrameUserKP.SuspendLayout();
            this.fldFrameManDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // FldTextField2
            // 
            this.FldTextField2.ID = "DSDBM_MANDOWN_RETRY_ATTEMPTS";
            this.FldTextField2.LabelWidthFactor = 0.55;
            resources.ApplyResources(this.FldTextField2, "FldTextField2");
            this.FldTextField2.Name = "FldTextField2";
            this.FldTextField2.NavigatorStream = 0;
            this.FldTextField2.ReadOnly = false;
            this.FldTextField2.RecordNumber = 2;
            // 
            // FldTextField1
            // 
            this.FldTextField1.ID = "DSDBM_MANDOWN_ERROR_RETRY_PERIOD";
            this.FldTextField1.LabelWidthFactor = 0.55;
            resources.ApplyResources(this.FldTextField1, "FldTextField1");
            this.FldTextField1.Name = "FldTextField1";
            this.FldTextField1.NavigatorStream = 0;
            this.FldTextField1.ReadOnly = false;
            this.FldTextField1.RecordNumber = 2;
            // 
            // fldFrameUserKP
            // 
            this.fldFrameUserKP.Controls.Add(this.fldtxtLoneWorkerResetTime);
            this.fldFrameUserKP.Controls.Add(this.fldtxtLoneWorkerCheckTime);
            resources.ApplyResources(this.fldFrameUserKP, "fldFrameUserKP");
            this.fldFrameUserKP.Name = "fldFrameUserKP";
            this.fldFrameUserKP.TabStop = false;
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
            // fldFrameManDown
            // 
            this.fldFrameManDown.Controls.Add(this.DSDBM_MANDOWN_TILT_ANGLE);
            this.fldFrameManDown.Controls.Add(this.fldtxtManDownResetTime);
            this.fldFrameManDown.Controls.Add(this.fldtxtManDownWaitTime);
            resources.ApplyResources(this.fldFrameManDown, "fldFrameManDown");
            this.fldFrameManDown.Name = "fldFrameManDown";
            this.fldFrameManDown.TabStop = false;
            // 
            // DSDBM_MANDOWN_TILT_ANGLE
            // 
            this.DSDBM_MANDOWN_TILT_ANGLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MANDOWN_TILT_ANGLE, "DSDBM_MANDOWN_TILT_ANGLE");
            this.DSDBM_MANDOWN_TILT_ANGLE.ID = "DSDBM_MANDOWN_TILT_ANGLE";
            this.DSDBM_MANDOWN_TILT_ANGLE.LabelWidthFactor = 0.65;
            this.DSDBM_MANDOWN_TILT_ANGLE.Name = "DSDBM_MANDOWN_TILT_ANGLE";
            this.DSDBM_MANDOWN_TILT_ANGLE.NavigatorStream = 0;
            this.DSDBM_MANDOWN_TILT_ANGLE.RecordNumber = 2;
            // 
            // fldtxtManDownResetTime
            // 
            this.fldtxtManDownResetTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldtxtManDownResetTime, "fldtxtManDownResetTime");
            this.fldtxtManDownResetTime.ID = "DSDBM_MANDOWN_RESET_TIME";
            this.fldtxtManDownResetTime.LabelWidthFactor = 0.65;
            this.fldtxtManDownResetTime.Name = "fldtxtManDownResetTime";
            this.fldtxtManDownResetTime.NavigatorStream = 0;
            this.fldtxtManDownResetTime.ReadOnly = false;
            this.fldtxtManDownResetTime.RecordNumber = 2;
            // 
            // fldtxtManDownWaitTime
            // 
            this.fldtxtManDownWaitTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldtxtManDownWaitTime, "fldtxtManDownWaitTime");
            this.fldtxtManDownWaitTime.ID = "DSDBM_MANDOWN_CHECKING_TIME";
            this.fldtxtManDownWaitTime.LabelWidthFactor = 0.65;
            this.fldtxtManDownWaitTime.Name = "fldtxtManDownWaitTime";
            this.fldtxtManDownWaitTime.NavigatorStream = 0;
            this.fldtxtManDownWaitTime.ReadOnly = false;
            this.fldtxtManDownWaitTime.RecordNumber = 2;
            // 
            // cboLoneWorkerPowerUpType
            // 
            this.cboLoneWorkerPowerUpType.AllowDrop = true;
            this.cboLoneWorkerPowerUpType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboLoneWorkerPowerUpType, "cboLoneWorkerPowerUpType");
            this.cboLoneWorkerPowerUpType.ID = "DSDBM_LONEWORKER_STARTUP";
            this.cboLoneWorkerPowerUpType.LabelWidthFactor = 0.55;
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
            this.cboLoneWorkerEmergencyType.LabelWidthFactor = 0.55;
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
            this.chkLoneWorkerDisplayEnabled.LabelWidthFactor = 0.55;
            this.chkLoneWorkerDisplayEnabled.Name = "chkLoneWorkerDisplayEnabled";
            this.chkLoneWorkerDisplayEnabled.NavigatorStream = 0;
            this.chkLoneWorkerDisplayEnabled.RecordNumber = 2;
            this.chkLoneWorkerDisplayEnabled.Value = 0;
            // 
            // cboLoneWorkerOperationType
            // 
            this.cboLoneWorkerOperationType.AllowDrop = true;
            this.cboLoneWorkerOperationType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboLoneWorkerOperationType, "cboLoneWorkerOperationType");
            this.cboLoneWorkerOperationType.ID = "DSDBM_LONEWORKER_MONITOR_TYPE";
            this.cboLoneWorkerOperationType.LabelWidthFactor = 0.55;
            this.cboLoneWorkerOperationType.Name = "cboLoneWorkerOperationType";
            this.cboLoneWorkerOperationType.NavigatorStream = 0;
            this.cboLoneWorkerOperationType.RecordNumber = 2;
            // 
            // DSDBM_LONEWORKER_STARTUP_MODE
            // 
            this.DSDBM_LONEWORKER_STARTUP_MODE.AllowDrop = true;
            this.DSDBM_LONEWORKER_STARTUP_MODE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_LONEWORKER_STARTUP_MODE, "DSDBM_LONEWORKER_STARTUP_MODE");
            this.DSDBM_LONEWORKER_STARTUP_MODE.ID = "DSDBM_LONEWORKER_STARTUP_MODE";
            this.DSDBM_LONEWORKER_STARTUP_MODE.LabelWidthFactor = 0.55;
            this.DSDBM_LONEWORKER_STARTUP_MODE.Name = "DSDBM_LONEWORKER_STARTUP_MODE";
            this.DSDBM_LONEWORKER_STARTUP_MODE.NavigatorStream = 0;
            this.DSDBM_LONEWORKER_STARTUP_MODE.RecordNumber = 2;
            // 
            // usrctlDMRTrunkedLoneWorkerPortable
            // 
            this.Controls.Add(this.DSDBM_LONEWORKER_STARTUP_MODE);
            this.Controls.Add(this.FldTextField2);
            this.Controls.Add(this.FldTextField1);
            this.Controls.Add(this.fldFrameUserKP);
            this.Controls.Add(this.fldFrameManDown);
            this.Controls.Add(this.cboLoneWorkerPowerUpType);
            this.Controls.Add(this.cboLoneWorkerEmergencyType);
            this.Controls.Add(this.chkLoneWorkerDisplayEnabled);
            this.Controls.Add(this.cboLoneWorkerOperationType);
            this.Name = "usrctlDMRTrunkedLoneWorkerPortable";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.cboLoneWorkerOperationType, 0);
            this.Controls.SetChildIndex(this.chkLoneWorkerDisplayEnabled, 0);
            this.Controls.SetChildIndex(this.cboLoneWorkerEmergencyType, 0);
            this.Controls.SetChildIndex(this.cboLoneWorkerPowerUpType, 0);
            this.Controls.SetChildIndex(this.fldFrameManDown, 0);
            this.Controls.SetChildIndex(this.fldFrameUserKP, 0);
            this.Controls.SetChildIndex(this.FldTextField1, 0);
            this.Controls.SetChildIndex(this.FldTextField2, 0);
            this.Controls.SetChildIndex(this.DSDBM_LONEWORKER_STARTUP_MODE, 0);
            this.fldFrameUserKP.ResumeLayout(false);
            this.fldFrameManDown.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
