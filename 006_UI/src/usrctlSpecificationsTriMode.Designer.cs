#define CODE_ANALYSIS

namespace UI
{
    internal class usrctlSpecificationsTriMode : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        #region Garteno user code

        /// <summary> 
        /// Class constructor 
        /// Calls class initialization code 
        /// </summary> 
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlSpecificationsTriMode()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Dispose any managed and unmanaged resources used by this instance 
        /// </summary> 
        /// <param name="disposing">true if managed resources need disposing</param> 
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

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor. 
        /// </summary> 
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance",
            "CA1811:AvoidUncalledPrivateCode")]
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new
                    System.ComponentModel.ComponentResourceManager(
                        typeof (usrctlSpecificationsTriMode));
            this.fldFrame1 = new fldFrame();
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING = new fldCheckboxField();
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED = new fldCheckboxField();
            this.DSDBM_ENABLE_110W_BOOSTER = new fldCheckboxField();
            this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE = new fldComboField();
            this.fldFrame2 = new fldFrame();
            this.DSDBM_SPECS_CUSTOMER_INFORMATION = new fldTextField();
            this.DSDBM_ENHANCED_TERMINAL = new fldCheckboxField();
            this.DSDBM_CHASSIS_SERIAL_NUMBER = new fldTextField();
            this.fraMultiTorso = new fldFrame();
            this.DSDBM_SPECS_TORSO_NAME = new fldTextField();
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS = new fldCheckboxField();
            this._technicianAccessPinFrame = new fldFrame();
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING = new fldCheckboxField();
            this.FramePin = new System.Windows.Forms.Panel();
            this.DSDBM_TECHNICIAN_ACCESS_PIN4 = new fldComboField();
            this.DSDBM_TECHNICIAN_ACCESS_PIN3 = new fldComboField();
            this.DSDBM_TECHNICIAN_ACCESS_PIN2 = new fldComboField();
            this.DSDBM_TECHNICIAN_ACCESS_PIN1 = new fldComboField();
            this.FldComboField1 = new fldComboField();
            this.DSDBM_SPECS_RADIO_BAND_RANGE = new fldIdTrackerField();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fraMultiTorso.SuspendLayout();
            this._technicianAccessPinFrame.SuspendLayout();
            this.FramePin.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING);
            this.fldFrame1.Controls.Add(this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED);
            this.fldFrame1.Controls.Add(this.DSDBM_ENABLE_110W_BOOSTER);
            this.fldFrame1.Controls.Add(this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING
            // 
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.AllowDrop = true;
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.Caption = "DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING";
            resources.ApplyResources(this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING, "DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING");
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.ID = "DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING";
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.LabelWidthFactor = 0.9D;
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.Name = "DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING";
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.NavigatorStream = 0;
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.Value = 0;
            // 
            // DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED
            // 
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.AllowDrop = true;
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.Caption = "DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED";
            resources.ApplyResources(this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED, "DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED");
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.ID = "DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED";
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.LabelWidthFactor = 0.9D;
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.Name = "DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED";
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.NavigatorStream = 0;
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.Value = 0;
            // 
            // DSDBM_ENABLE_110W_BOOSTER
            // 
            this.DSDBM_ENABLE_110W_BOOSTER.AllowDrop = true;
            this.DSDBM_ENABLE_110W_BOOSTER.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_ENABLE_110W_BOOSTER.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_ENABLE_110W_BOOSTER.Caption = "DSDBM_ENABLE_110W_BOOSTER";
            resources.ApplyResources(this.DSDBM_ENABLE_110W_BOOSTER, "DSDBM_ENABLE_110W_BOOSTER");
            this.DSDBM_ENABLE_110W_BOOSTER.ID = "DSDBM_ENABLE_110W_BOOSTER";
            this.DSDBM_ENABLE_110W_BOOSTER.LabelWidthFactor = 0.52D;
            this.DSDBM_ENABLE_110W_BOOSTER.Name = "DSDBM_ENABLE_110W_BOOSTER";
            this.DSDBM_ENABLE_110W_BOOSTER.NavigatorStream = 0;
            this.DSDBM_ENABLE_110W_BOOSTER.Value = 0;
            // 
            // DSDBM_GLOBAL_STANDARDS_COMPLIANCE
            // 
            this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE.AllowDrop = true;
            this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE.Caption = "DSDBM_GLOBAL_STANDARDS_COMPLIANCE";
            resources.ApplyResources(this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE, "DSDBM_GLOBAL_STANDARDS_COMPLIANCE");
            this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE.ID = "DSDBM_GLOBAL_STANDARDS_COMPLIANCE";
            this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE.LabelWidthFactor = 0.52D;
            this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE.Name = "DSDBM_GLOBAL_STANDARDS_COMPLIANCE";
            this.DSDBM_GLOBAL_STANDARDS_COMPLIANCE.NavigatorStream = 0;
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.FldComboField1);
            this.fldFrame2.Controls.Add(this.DSDBM_SPECS_RADIO_BAND_RANGE);
            this.fldFrame2.Controls.Add(this.DSDBM_SPECS_CUSTOMER_INFORMATION);
            this.fldFrame2.Controls.Add(this.DSDBM_ENHANCED_TERMINAL);
            this.fldFrame2.Controls.Add(this.DSDBM_CHASSIS_SERIAL_NUMBER);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // DSDBM_SPECS_CUSTOMER_INFORMATION
            // 
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.Caption = "DSDBM_SPECS_CUSTOMER_INFORMATION";
            resources.ApplyResources(this.DSDBM_SPECS_CUSTOMER_INFORMATION, "DSDBM_SPECS_CUSTOMER_INFORMATION");
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.ID = "DSDBM_SPECS_CUSTOMER_INFORMATION";
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.LabelWidthFactor = 0.62D;
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.Name = "DSDBM_SPECS_CUSTOMER_INFORMATION";
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.NavigatorStream = 0;
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.ReadOnly = false;
            // 
            // DSDBM_ENHANCED_TERMINAL
            // 
            this.DSDBM_ENHANCED_TERMINAL.AllowDrop = true;
            this.DSDBM_ENHANCED_TERMINAL.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_ENHANCED_TERMINAL.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_ENHANCED_TERMINAL.Caption = "DSDBM_ENHANCED_TERMINAL";
            resources.ApplyResources(this.DSDBM_ENHANCED_TERMINAL, "DSDBM_ENHANCED_TERMINAL");
            this.DSDBM_ENHANCED_TERMINAL.ID = "DSDBM_ENHANCED_TERMINAL";
            this.DSDBM_ENHANCED_TERMINAL.LabelWidthFactor = 0.62D;
            this.DSDBM_ENHANCED_TERMINAL.Name = "DSDBM_ENHANCED_TERMINAL";
            this.DSDBM_ENHANCED_TERMINAL.NavigatorStream = 0;
            this.DSDBM_ENHANCED_TERMINAL.Value = 0;
            // 
            // DSDBM_CHASSIS_SERIAL_NUMBER
            // 
            this.DSDBM_CHASSIS_SERIAL_NUMBER.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.DSDBM_CHASSIS_SERIAL_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_CHASSIS_SERIAL_NUMBER.Caption = "DSDBM_CHASSIS_SERIAL_NUMBER";
            resources.ApplyResources(this.DSDBM_CHASSIS_SERIAL_NUMBER, "DSDBM_CHASSIS_SERIAL_NUMBER");
            this.DSDBM_CHASSIS_SERIAL_NUMBER.ID = "DSDBM_CHASSIS_SERIAL_NUMBER";
            this.DSDBM_CHASSIS_SERIAL_NUMBER.LabelWidthFactor = 0.62D;
            this.DSDBM_CHASSIS_SERIAL_NUMBER.Name = "DSDBM_CHASSIS_SERIAL_NUMBER";
            this.DSDBM_CHASSIS_SERIAL_NUMBER.NavigatorStream = 0;
            this.DSDBM_CHASSIS_SERIAL_NUMBER.ReadOnly = false;
            // 
            // fraMultiTorso
            // 
            this.fraMultiTorso.Controls.Add(this.DSDBM_SPECS_TORSO_NAME);
            this.fraMultiTorso.Controls.Add(this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS);
            resources.ApplyResources(this.fraMultiTorso, "fraMultiTorso");
            this.fraMultiTorso.Name = "fraMultiTorso";
            this.fraMultiTorso.TabStop = false;
            // 
            // DSDBM_SPECS_TORSO_NAME
            // 
            this.DSDBM_SPECS_TORSO_NAME.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.DSDBM_SPECS_TORSO_NAME.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_SPECS_TORSO_NAME.Caption = "DSDBM_SPECS_TORSO_NAME";
            resources.ApplyResources(this.DSDBM_SPECS_TORSO_NAME, "DSDBM_SPECS_TORSO_NAME");
            this.DSDBM_SPECS_TORSO_NAME.ID = "DSDBM_SPECS_TORSO_NAME";
            this.DSDBM_SPECS_TORSO_NAME.LabelWidthFactor = 0.62D;
            this.DSDBM_SPECS_TORSO_NAME.Name = "DSDBM_SPECS_TORSO_NAME";
            this.DSDBM_SPECS_TORSO_NAME.NavigatorStream = 0;
            this.DSDBM_SPECS_TORSO_NAME.ReadOnly = false;
            // 
            // DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS
            // 
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.AllowDrop = true;
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.Caption = "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS";
            resources.ApplyResources(this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS, "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS");
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.ID = "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS";
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.LabelWidthFactor = 0.62D;
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.Name = "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS";
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.NavigatorStream = 0;
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.Value = 0;
            // 
            // _technicianAccessPinFrame
            // 
            this._technicianAccessPinFrame.Controls.Add(this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING);
            this._technicianAccessPinFrame.Controls.Add(this.FramePin);
            resources.ApplyResources(this._technicianAccessPinFrame, "_technicianAccessPinFrame");
            this._technicianAccessPinFrame.Name = "_technicianAccessPinFrame";
            this._technicianAccessPinFrame.TabStop = false;
            // 
            // DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING
            // 
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.AllowDrop = true;
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.Caption = "DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING";
            resources.ApplyResources(this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING, "DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING");
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.ID = "DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING";
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.LabelWidthFactor = 0.61D;
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.Name = "DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING";
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.NavigatorStream = 0;
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.Value = 0;
            // 
            // FramePin
            // 
            this.FramePin.BackColor = System.Drawing.SystemColors.Control;
            this.FramePin.Controls.Add(this.DSDBM_TECHNICIAN_ACCESS_PIN4);
            this.FramePin.Controls.Add(this.DSDBM_TECHNICIAN_ACCESS_PIN3);
            this.FramePin.Controls.Add(this.DSDBM_TECHNICIAN_ACCESS_PIN2);
            this.FramePin.Controls.Add(this.DSDBM_TECHNICIAN_ACCESS_PIN1);
            resources.ApplyResources(this.FramePin, "FramePin");
            this.FramePin.Name = "FramePin";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN4
            // 
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.AllowDrop = true;
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.Caption = "";
            resources.ApplyResources(this.DSDBM_TECHNICIAN_ACCESS_PIN4, "DSDBM_TECHNICIAN_ACCESS_PIN4");
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.ID = "DSDBM_TECHNICIAN_ACCESS_PIN4";
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.LabelWidthFactor = 0.015D;
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.Name = "DSDBM_TECHNICIAN_ACCESS_PIN4";
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.NavigatorStream = 0;
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.Tag = "fixed";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN3
            // 
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.AllowDrop = true;
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.Caption = "";
            resources.ApplyResources(this.DSDBM_TECHNICIAN_ACCESS_PIN3, "DSDBM_TECHNICIAN_ACCESS_PIN3");
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.ID = "DSDBM_TECHNICIAN_ACCESS_PIN3";
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.LabelWidthFactor = 0.015D;
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.Name = "DSDBM_TECHNICIAN_ACCESS_PIN3";
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.NavigatorStream = 0;
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.Tag = "fixed";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN2
            // 
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.AllowDrop = true;
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.Caption = "";
            resources.ApplyResources(this.DSDBM_TECHNICIAN_ACCESS_PIN2, "DSDBM_TECHNICIAN_ACCESS_PIN2");
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.ID = "DSDBM_TECHNICIAN_ACCESS_PIN2";
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.LabelWidthFactor = 0.015D;
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.Name = "DSDBM_TECHNICIAN_ACCESS_PIN2";
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.NavigatorStream = 0;
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.Tag = "fixed";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN1
            // 
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.AllowDrop = true;
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.Caption = "DSDBM_TECHNICIAN_ACCESS_PIN1";
            resources.ApplyResources(this.DSDBM_TECHNICIAN_ACCESS_PIN1, "DSDBM_TECHNICIAN_ACCESS_PIN1");
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.ID = "DSDBM_TECHNICIAN_ACCESS_PIN1";
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.LabelWidthFactor = 0.68D;
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.Name = "DSDBM_TECHNICIAN_ACCESS_PIN1";
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.NavigatorStream = 0;
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.Tag = "fixed";
            // 
            // FldComboField1
            // 
            this.FldComboField1.AllowDrop = true;
            this.FldComboField1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.FldComboField1.BackColor = System.Drawing.SystemColors.Control;
            this.FldComboField1.Caption = "Band_t9k";
            resources.ApplyResources(this.FldComboField1, "FldComboField1");
            this.FldComboField1.ID = "Band_t9k";
            this.FldComboField1.LabelWidthFactor = 0.81D;
            this.FldComboField1.Name = "FldComboField1";
            this.FldComboField1.NavigatorStream = 0;
            // 
            // DSDBM_SPECS_RADIO_BAND_RANGE
            // 
            this.DSDBM_SPECS_RADIO_BAND_RANGE.AllowDrop = true;
            this.DSDBM_SPECS_RADIO_BAND_RANGE.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_SPECS_RADIO_BAND_RANGE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_SPECS_RADIO_BAND_RANGE.Caption = "DSDBM_SPECS_RADIO_BAND_RANGE";
            resources.ApplyResources(this.DSDBM_SPECS_RADIO_BAND_RANGE, "DSDBM_SPECS_RADIO_BAND_RANGE");
            this.DSDBM_SPECS_RADIO_BAND_RANGE.ID = "DSDBM_SPECS_RADIO_BAND_RANGE";
            this.DSDBM_SPECS_RADIO_BAND_RANGE.LabelWidthFactor = 0.05D;
            this.DSDBM_SPECS_RADIO_BAND_RANGE.Name = "DSDBM_SPECS_RADIO_BAND_RANGE";
            this.DSDBM_SPECS_RADIO_BAND_RANGE.NavigatorStream = 0;
            // 
            // usrctlSpecificationsTriMode
            // 
            this.Controls.Add(this._technicianAccessPinFrame);
            this.Controls.Add(this.fldFrame1);
            this.Controls.Add(this.fldFrame2);
            this.Controls.Add(this.fraMultiTorso);
            this.Name = "usrctlSpecificationsTriMode";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraMultiTorso, 0);
            this.Controls.SetChildIndex(this.fldFrame2, 0);
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.Controls.SetChildIndex(this._technicianAccessPinFrame, 0);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fraMultiTorso.ResumeLayout(false);
            this._technicianAccessPinFrame.ResumeLayout(false);
            this.FramePin.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private fldFrame fldFrame1;
        private fldCheckboxField DSDBM_ENABLE_110W_BOOSTER;
        private fldComboField DSDBM_GLOBAL_STANDARDS_COMPLIANCE;
        private fldFrame fldFrame2;
        private fldTextField DSDBM_CHASSIS_SERIAL_NUMBER;
        private fldFrame fraMultiTorso;
        private fldCheckboxField DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS;
        private fldTextField DSDBM_SPECS_TORSO_NAME;
        private fldCheckboxField DSDBM_ENHANCED_TERMINAL;
        private fldIdTrackerField DSDBM_SPECS_RADIO_BAND_RANGE;
        private fldTextField DSDBM_SPECS_CUSTOMER_INFORMATION;
        private fldFrame _technicianAccessPinFrame;
        private fldCheckboxField DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING;
        private System.Windows.Forms.Panel FramePin;
        private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN4;
        private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN3;
        private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN2;
        private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN1;
        private fldCheckboxField DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING;
        private fldCheckboxField DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED;
        private fldComboField FldComboField1;

        #endregion
    }
}
