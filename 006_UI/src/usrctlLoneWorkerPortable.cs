/*
 * Builds the lone-worker and man-down settings page, then trims it for the device tier. The layout
 * puts combo boxes, a checkbox and a panel into a FlowLayoutPanel; that panel holds two frames of
 * text fields. The constructor then reads the tier from ProjectGlobals and removes the controls
 * that tier excludes. The removals must come after InitializeComponent, because the controls only
 * exist once it has run.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Garteno.Utilities;
using Types;
using XpaCore;
using Garteno.Utilities.Full;

namespace UI
{
    internal class usrctlLoneWorkerPortable : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        private fldFrame fldFrameUserKP;

        private fldTextField fldtxtLoneWorkerDelayTime;
        private fldTextField fldtxtLoneWorkerResetTime;
        private fldTextField fldtxtLoneWorkerCheckTime;

        private fldFrame fldFrameManDown;

        private fldTextField fldtxtManDownDelayTime;
        private fldTextField fldtxtManDownResetTime;
        private fldTextField fldtxtManDownWaitTime;
        private fldComboField cboLoneWorkerPowerUpType;
        private fldCheckboxField chkLoneWorkerDisplayEnabled;
        private fldComboField cboLoneWorkerOperationType;
        private fldComboField DSDBM_MANDOWN_TILT_ANGLE;
        private fldComboField DSDBM_LONEWORKER_STARTUP_MODE;
        private FlowLayoutPanel _layout;
        private Panel _configLayout;
        protected fldComboField DSDBM_LONEWORKER_EMERGENCY_TYPE;

        public usrctlLoneWorkerPortable()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // In design mode the full layout stays and the tier is never read.
            if (this.IsInDesignMode())
            {
                return;
            }

            TierType tierType = ProjectGlobals.TransformerInterface.TierType;

            // For 9100 tiers the startup-mode combo leaves the flow panel and the tilt-angle combo
            // leaves the man-down frame.
            if (TierTypeProperties.Is9100(tierType))
            {
                this._layout.Controls.Remove(this.DSDBM_LONEWORKER_STARTUP_MODE);
                this.fldFrameManDown.Controls.Remove(this.DSDBM_MANDOWN_TILT_ANGLE);
            }

            if (TierTypeProperties.IsTpgOrTph(tierType))
            {
                // Each removal also shrinks the frame by the removed field's height, so no blank
                // band is left. For example, a frame 120 high losing a 24-high field becomes 96
                // high.
                this.fldFrameManDown.Controls.Remove(this.fldtxtManDownDelayTime);
                this.fldFrameManDown.Height -= this.fldtxtManDownDelayTime.Height;

                // The tilt-angle combo takes over the spot the removed delay-time field held.
                this.DSDBM_MANDOWN_TILT_ANGLE.Location = this.fldtxtManDownDelayTime.Location;

                // The same remove-and-shrink step is applied to the lone-worker delay-time field.
                this.fldFrameUserKP.Controls.Remove(this.fldtxtLoneWorkerDelayTime);
                this.fldFrameUserKP.Height -= this.fldtxtLoneWorkerDelayTime.Height;
            }
        }

        #region Component Designer generated code

        [System.Diagnostics.DebuggerNonUserCode()]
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

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            ComponentResourceManager cmp = new ComponentResourceManager(typeof(usrctlLoneWorkerPortable));
            this.fldFrameUserKP = new UI.fldFrame();
            this.fldtxtLoneWorkerDelayTime = new UI.fldTextField();
            this.fldtxtLoneWorkerResetTime = new UI.fldTextField();
            this.fldtxtLoneWorkerCheckTime = new UI.fldTextField();
            this.fldFrameManDown = new UI.fldFrame();
            this.DSDBM_MANDOWN_TILT_ANGLE = new UI.fldComboField();
            this.fldtxtManDownDelayTime = new UI.fldTextField();
            this.fldtxtManDownResetTime = new UI.fldTextField();
            this.fldtxtManDownWaitTime = new UI.fldTextField();
            this.cboLoneWorkerPowerUpType = new UI.fldComboField();
            this.DSDBM_LONEWORKER_EMERGENCY_TYPE = new UI.fldComboField();
            this.chkLoneWorkerDisplayEnabled = new UI.fldCheckboxField();
            this.cboLoneWorkerOperationType = new UI.fldComboField();
            this.DSDBM_LONEWORKER_STARTUP_MODE = new UI.fldComboField();
            this._layout = new System.Windows.Forms.FlowLayoutPanel();
            this._configLayout = new System.Windows.Forms.Panel();
            this.fldFrameUserKP.SuspendLayout();
            this.fldFrameManDown.SuspendLayout();
            this._layout.SuspendLayout();
            this._configLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrameUserKP
            // 
            this.fldFrameUserKP.Controls.Add(this.fldtxtLoneWorkerDelayTime);
            this.fldFrameUserKP.Controls.Add(this.fldtxtLoneWorkerResetTime);
            this.fldFrameUserKP.Controls.Add(this.fldtxtLoneWorkerCheckTime);
            cmp.ApplyResources(this.fldFrameUserKP, "fldFrameUserKP");
            this.fldFrameUserKP.Name = "fldFrameUserKP";
            this.fldFrameUserKP.TabStop = false;
            // 
            // fldtxtLoneWorkerDelayTime
            // 
            this.fldtxtLoneWorkerDelayTime.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.fldtxtLoneWorkerDelayTime, "fldtxtLoneWorkerDelayTime");
            this.fldtxtLoneWorkerDelayTime.ID = "DSDBM_LONEWORKER_DELAY_TIME";
            this.fldtxtLoneWorkerDelayTime.LabelWidthFactor = 0.65D;
            this.fldtxtLoneWorkerDelayTime.Name = "fldtxtLoneWorkerDelayTime";
            this.fldtxtLoneWorkerDelayTime.NavigatorStream = ((byte)(0));
            this.fldtxtLoneWorkerDelayTime.ReadOnly = false;
            // 
            // fldtxtLoneWorkerResetTime
            // 
            this.fldtxtLoneWorkerResetTime.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.fldtxtLoneWorkerResetTime, "fldtxtLoneWorkerResetTime");
            this.fldtxtLoneWorkerResetTime.ID = "DSDBM_LONEWORKER_RESET_TIME";
            this.fldtxtLoneWorkerResetTime.LabelWidthFactor = 0.65D;
            this.fldtxtLoneWorkerResetTime.Name = "fldtxtLoneWorkerResetTime";
            this.fldtxtLoneWorkerResetTime.NavigatorStream = ((byte)(0));
            this.fldtxtLoneWorkerResetTime.ReadOnly = false;
            // 
            // fldtxtLoneWorkerCheckTime
            // 
            this.fldtxtLoneWorkerCheckTime.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.fldtxtLoneWorkerCheckTime, "fldtxtLoneWorkerCheckTime");
            this.fldtxtLoneWorkerCheckTime.ID = "DSDBM_LONEWORKER_CHECKING_TIME";
            this.fldtxtLoneWorkerCheckTime.LabelWidthFactor = 0.65D;
            this.fldtxtLoneWorkerCheckTime.Name = "fldtxtLoneWorkerCheckTime";
            this.fldtxtLoneWorkerCheckTime.NavigatorStream = ((byte)(0));
            this.fldtxtLoneWorkerCheckTime.ReadOnly = false;
            // 
            // fldFrameManDown
            // 
            this.fldFrameManDown.Controls.Add(this.DSDBM_MANDOWN_TILT_ANGLE);
            this.fldFrameManDown.Controls.Add(this.fldtxtManDownDelayTime);
            this.fldFrameManDown.Controls.Add(this.fldtxtManDownResetTime);
            this.fldFrameManDown.Controls.Add(this.fldtxtManDownWaitTime);
            cmp.ApplyResources(this.fldFrameManDown, "fldFrameManDown");
            this.fldFrameManDown.Name = "fldFrameManDown";
            this.fldFrameManDown.TabStop = false;
            // 
            // DSDBM_MANDOWN_TILT_ANGLE
            // 
            this.DSDBM_MANDOWN_TILT_ANGLE.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.DSDBM_MANDOWN_TILT_ANGLE, "DSDBM_MANDOWN_TILT_ANGLE");
            this.DSDBM_MANDOWN_TILT_ANGLE.ID = "DSDBM_MANDOWN_TILT_ANGLE";
            this.DSDBM_MANDOWN_TILT_ANGLE.LabelWidthFactor = 0.65D;
            this.DSDBM_MANDOWN_TILT_ANGLE.Name = "DSDBM_MANDOWN_TILT_ANGLE";
            this.DSDBM_MANDOWN_TILT_ANGLE.NavigatorStream = ((byte)(0));
            // 
            // fldtxtManDownDelayTime
            // 
            this.fldtxtManDownDelayTime.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.fldtxtManDownDelayTime, "fldtxtManDownDelayTime");
            this.fldtxtManDownDelayTime.ID = "DSDBM_MANDOWN_DELAY_TIME";
            this.fldtxtManDownDelayTime.LabelWidthFactor = 0.65D;
            this.fldtxtManDownDelayTime.Name = "fldtxtManDownDelayTime";
            this.fldtxtManDownDelayTime.NavigatorStream = ((byte)(0));
            this.fldtxtManDownDelayTime.ReadOnly = false;
            // 
            // fldtxtManDownResetTime
            // 
            this.fldtxtManDownResetTime.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.fldtxtManDownResetTime, "fldtxtManDownResetTime");
            this.fldtxtManDownResetTime.ID = "DSDBM_MANDOWN_RESET_TIME";
            this.fldtxtManDownResetTime.LabelWidthFactor = 0.65D;
            this.fldtxtManDownResetTime.Name = "fldtxtManDownResetTime";
            this.fldtxtManDownResetTime.NavigatorStream = ((byte)(0));
            this.fldtxtManDownResetTime.ReadOnly = false;
            // 
            // fldtxtManDownWaitTime
            // 
            this.fldtxtManDownWaitTime.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.fldtxtManDownWaitTime, "fldtxtManDownWaitTime");
            this.fldtxtManDownWaitTime.ID = "DSDBM_MANDOWN_CHECKING_TIME";
            this.fldtxtManDownWaitTime.LabelWidthFactor = 0.65D;
            this.fldtxtManDownWaitTime.Name = "fldtxtManDownWaitTime";
            this.fldtxtManDownWaitTime.NavigatorStream = ((byte)(0));
            this.fldtxtManDownWaitTime.ReadOnly = false;
            // 
            // cboLoneWorkerPowerUpType
            // 
            this.cboLoneWorkerPowerUpType.AllowDrop = true;
            this.cboLoneWorkerPowerUpType.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.cboLoneWorkerPowerUpType, "cboLoneWorkerPowerUpType");
            this.cboLoneWorkerPowerUpType.ID = "DSDBM_LONEWORKER_STARTUP";
            this.cboLoneWorkerPowerUpType.LabelWidthFactor = 0.55D;
            this.cboLoneWorkerPowerUpType.Name = "cboLoneWorkerPowerUpType";
            this.cboLoneWorkerPowerUpType.NavigatorStream = ((byte)(0));
            // 
            // DSDBM_LONEWORKER_EMERGENCY_TYPE
            // 
            this.DSDBM_LONEWORKER_EMERGENCY_TYPE.AllowDrop = true;
            this.DSDBM_LONEWORKER_EMERGENCY_TYPE.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.DSDBM_LONEWORKER_EMERGENCY_TYPE, "DSDBM_LONEWORKER_EMERGENCY_TYPE");
            this.DSDBM_LONEWORKER_EMERGENCY_TYPE.ID = "DSDBM_LONEWORKER_EMERGENCY_TYPE";
            this.DSDBM_LONEWORKER_EMERGENCY_TYPE.LabelWidthFactor = 0.55D;
            this.DSDBM_LONEWORKER_EMERGENCY_TYPE.Name = "DSDBM_LONEWORKER_EMERGENCY_TYPE";
            this.DSDBM_LONEWORKER_EMERGENCY_TYPE.NavigatorStream = ((byte)(0));
            // 
            // chkLoneWorkerDisplayEnabled
            // 
            this.chkLoneWorkerDisplayEnabled.AllowDrop = true;
            this.chkLoneWorkerDisplayEnabled.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.chkLoneWorkerDisplayEnabled, "chkLoneWorkerDisplayEnabled");
            this.chkLoneWorkerDisplayEnabled.ID = "DSDBM_LONEWORKER_ENABLE_DISPLAY";
            this.chkLoneWorkerDisplayEnabled.LabelWidthFactor = 0.55D;
            this.chkLoneWorkerDisplayEnabled.Name = "chkLoneWorkerDisplayEnabled";
            this.chkLoneWorkerDisplayEnabled.NavigatorStream = ((byte)(0));
            this.chkLoneWorkerDisplayEnabled.Value = 0;
            // 
            // cboLoneWorkerOperationType
            // 
            this.cboLoneWorkerOperationType.AllowDrop = true;
            this.cboLoneWorkerOperationType.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.cboLoneWorkerOperationType, "cboLoneWorkerOperationType");
            this.cboLoneWorkerOperationType.ID = "DSDBM_LONEWORKER_MONITOR_TYPE";
            this.cboLoneWorkerOperationType.LabelWidthFactor = 0.55D;
            this.cboLoneWorkerOperationType.Name = "cboLoneWorkerOperationType";
            this.cboLoneWorkerOperationType.NavigatorStream = ((byte)(0));
            // 
            // DSDBM_LONEWORKER_STARTUP_MODE
            // 
            this.DSDBM_LONEWORKER_STARTUP_MODE.AllowDrop = true;
            this.DSDBM_LONEWORKER_STARTUP_MODE.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.DSDBM_LONEWORKER_STARTUP_MODE, "DSDBM_LONEWORKER_STARTUP_MODE");
            this.DSDBM_LONEWORKER_STARTUP_MODE.ID = "DSDBM_LONEWORKER_STARTUP_MODE";
            this.DSDBM_LONEWORKER_STARTUP_MODE.LabelWidthFactor = 0.55D;
            this.DSDBM_LONEWORKER_STARTUP_MODE.Name = "DSDBM_LONEWORKER_STARTUP_MODE";
            this.DSDBM_LONEWORKER_STARTUP_MODE.NavigatorStream = ((byte)(0));
            // 
            // _layout
            // 
            this._layout.Controls.Add(this.cboLoneWorkerPowerUpType);
            this._layout.Controls.Add(this.DSDBM_LONEWORKER_STARTUP_MODE);
            this._layout.Controls.Add(this.DSDBM_LONEWORKER_EMERGENCY_TYPE);
            this._layout.Controls.Add(this.chkLoneWorkerDisplayEnabled);
            this._layout.Controls.Add(this.cboLoneWorkerOperationType);
            this._layout.Controls.Add(this._configLayout);
            cmp.ApplyResources(this._layout, "_layout");
            this._layout.Name = "_layout";
            // 
            // _configLayout
            // 
            this._configLayout.Controls.Add(this.fldFrameUserKP);
            this._configLayout.Controls.Add(this.fldFrameManDown);
            cmp.ApplyResources(this._configLayout, "_configLayout");
            this._configLayout.Name = "_configLayout";
            // 
            // usrctlLoneWorkerPortable
            // 
            this.Controls.Add(this._layout);
            this.Name = "usrctlLoneWorkerPortable";
            cmp.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._layout, 0);
            this.fldFrameUserKP.ResumeLayout(false);
            this.fldFrameManDown.ResumeLayout(false);
            this._layout.ResumeLayout(false);
            this._configLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
