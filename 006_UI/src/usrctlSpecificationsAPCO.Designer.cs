namespace UI
{
    internal class usrctlSpecificationsAPCO : XPAUserControlBase
    {
        private global::System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlSpecificationsAPCO()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlSpecificationsAPCO));
            this.fldFrame2 = new UI.fldFrame();
            this.fldComboField1 = new UI.fldComboField();
            this.fldSerialNumber = new UI.fldTextField();
            this.fraMultiTorso = new UI.fldFrame();
            this.DSDBM_SPECS_TORSO_NAME = new UI.fldTextField();
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS = new UI.fldCheckboxField();
            this.fldFrame1 = new UI.fldFrame();
            this.fldComboField2 = new UI.fldComboField();
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING = new UI.fldCheckboxField();
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED = new UI.fldCheckboxField();
            this.DSDBM_ENABLE_110W_BOOSTER = new UI.fldCheckboxField();
            this.DSDBM_SPECS_RADIO_LANGUAGE = new UI.fldIdTrackerField();
            this.fldFrame2.SuspendLayout();
            this.fraMultiTorso.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.fldComboField1);
            this.fldFrame2.Controls.Add(this.fldSerialNumber);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // fldComboField1
            // 
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "Band_t9k";
            this.fldComboField1.LabelWidthFactor = 0.48D;
            this.fldComboField1.Name = "fldComboField1";
            // 
            // fldSerialNumber
            // 
            this.fldSerialNumber.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.fldSerialNumber.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldSerialNumber, "fldSerialNumber");
            this.fldSerialNumber.ID = "SerialNumber";
            this.fldSerialNumber.LabelWidthFactor = 0.48D;
            this.fldSerialNumber.Name = "fldSerialNumber";
            this.fldSerialNumber.ReadOnly = false;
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
            resources.ApplyResources(this.DSDBM_SPECS_TORSO_NAME, "DSDBM_SPECS_TORSO_NAME");
            this.DSDBM_SPECS_TORSO_NAME.ID = "DSDBM_SPECS_TORSO_NAME";
            this.DSDBM_SPECS_TORSO_NAME.LabelWidthFactor = 0.48D;
            this.DSDBM_SPECS_TORSO_NAME.Name = "DSDBM_SPECS_TORSO_NAME";
            this.DSDBM_SPECS_TORSO_NAME.ReadOnly = false;
            // 
            // DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS
            // 
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.AllowDrop = true;
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS, "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS");
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.ID = "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS";
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.LabelWidthFactor = 0.48D;
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.Name = "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS";
            this.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.Value = 0;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.fldComboField2);
            this.fldFrame1.Controls.Add(this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING);
            this.fldFrame1.Controls.Add(this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED);
            this.fldFrame1.Controls.Add(this.DSDBM_ENABLE_110W_BOOSTER);
            this.fldFrame1.Controls.Add(this.DSDBM_SPECS_RADIO_LANGUAGE);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // fldComboField2
            // 
            this.fldComboField2.AllowDrop = true;
            this.fldComboField2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.fldComboField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField2, "fldComboField2");
            this.fldComboField2.ID = "DSDBM_GLOBAL_STANDARDS_COMPLIANCE";
            this.fldComboField2.LabelWidthFactor = 0.48D;
            this.fldComboField2.Name = "fldComboField2";
            // 
            // DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING
            // 
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.AllowDrop = true;
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING, "DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING");
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.ID = "DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING";
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.LabelWidthFactor = 0.48D;
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.Name = "DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING";
            this.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.Value = 0;
            // 
            // DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED
            // 
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.AllowDrop = true;
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED, "DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED");
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.ID = "DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED";
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.LabelWidthFactor = 0.48D;
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.Name = "DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED";
            this.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.Value = 0;
            // 
            // DSDBM_ENABLE_110W_BOOSTER
            // 
            this.DSDBM_ENABLE_110W_BOOSTER.AllowDrop = true;
            this.DSDBM_ENABLE_110W_BOOSTER.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_ENABLE_110W_BOOSTER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ENABLE_110W_BOOSTER, "DSDBM_ENABLE_110W_BOOSTER");
            this.DSDBM_ENABLE_110W_BOOSTER.ID = "DSDBM_ENABLE_110W_BOOSTER";
            this.DSDBM_ENABLE_110W_BOOSTER.LabelWidthFactor = 0.48D;
            this.DSDBM_ENABLE_110W_BOOSTER.Name = "DSDBM_ENABLE_110W_BOOSTER";
            this.DSDBM_ENABLE_110W_BOOSTER.Value = 0;
            // 
            // DSDBM_SPECS_RADIO_LANGUAGE
            // 
            this.DSDBM_SPECS_RADIO_LANGUAGE.AllowDrop = true;
            this.DSDBM_SPECS_RADIO_LANGUAGE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_RADIO_LANGUAGE, "DSDBM_SPECS_RADIO_LANGUAGE");
            this.DSDBM_SPECS_RADIO_LANGUAGE.ID = "DSDBM_SPECS_RADIO_LANGUAGE";
            this.DSDBM_SPECS_RADIO_LANGUAGE.LabelWidthFactor = 0.48D;
            this.DSDBM_SPECS_RADIO_LANGUAGE.Name = "DSDBM_SPECS_RADIO_LANGUAGE";
            // 
            // usrctlSpecificationsAPCO
            // 
            this.Controls.Add(this.fldFrame1);
            this.Controls.Add(this.fldFrame2);
            this.Controls.Add(this.fraMultiTorso);
            this.Name = "usrctlSpecificationsAPCO";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraMultiTorso, 0);
            this.Controls.SetChildIndex(this.fldFrame2, 0);
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.fldFrame2.ResumeLayout(false);
            this.fraMultiTorso.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private fldFrame fldFrame2;
        private fldComboField fldComboField1;
        private fldTextField fldSerialNumber;
        private fldFrame fraMultiTorso;
        private fldTextField DSDBM_SPECS_TORSO_NAME;
        private fldCheckboxField DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS;
        private fldFrame fldFrame1;
        private fldCheckboxField DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING;
        private fldCheckboxField DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED;
        private fldCheckboxField DSDBM_ENABLE_110W_BOOSTER;
        private fldIdTrackerField DSDBM_SPECS_RADIO_LANGUAGE;
        private fldComboField fldComboField2;
        #endregion
    }
}
