using Types;

namespace UI
{
    class usrctlSpecifications : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlSpecifications() : base()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlSpecifications));
            this.fraMultiTorso = new UI.fldFrame();
            this.DSDBM_SPECS_TORSO_NAME = new UI.fldTextField();
            this.fldFrame2 = new UI.fldFrame();
            this.Band_t9k = new UI.fldComboField();
            this.fldSerialNumber = new UI.fldTextField();
            this.Tier_t9k = new UI.fldTextField();
            this.fldFccCompliance = new UI.fldFrame();
            this.DSDBM_FCC_COMPLIANT = new UI.fldCheckboxField();
            this.fraMultiTorso.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fldFccCompliance.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraMultiTorso
            // 
            this.fraMultiTorso.Controls.Add(this.DSDBM_SPECS_TORSO_NAME);
            resources.ApplyResources(this.fraMultiTorso, "fraMultiTorso");
            this.fraMultiTorso.Name = "fraMultiTorso";
            this.fraMultiTorso.TabStop = false;
            // 
            // DSDBM_SPECS_TORSO_NAME
            // 
            this.DSDBM_SPECS_TORSO_NAME.BackColor = System.Drawing.SystemColors.Control;

            this.DSDBM_SPECS_TORSO_NAME.Caption = "DSDBM_SPECS_TORSO_NAME";
            resources.ApplyResources(this.DSDBM_SPECS_TORSO_NAME, "DSDBM_SPECS_TORSO_NAME");
            this.DSDBM_SPECS_TORSO_NAME.ID = "DSDBM_SPECS_TORSO_NAME";
            this.DSDBM_SPECS_TORSO_NAME.LabelWidthFactor = 0.5;
            this.DSDBM_SPECS_TORSO_NAME.Name = "DSDBM_SPECS_TORSO_NAME";
            this.DSDBM_SPECS_TORSO_NAME.NavigatorStream = 0;
            this.DSDBM_SPECS_TORSO_NAME.ReadOnly = false;
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.Band_t9k);
            this.fldFrame2.Controls.Add(this.fldSerialNumber);
            this.fldFrame2.Controls.Add(this.Tier_t9k);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // Band_t9k
            // 
            this.Band_t9k.AllowDrop = true;
            this.Band_t9k.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.Band_t9k.BackColor = System.Drawing.SystemColors.Control;
            this.Band_t9k.Caption = "Band_t9k";
            resources.ApplyResources(this.Band_t9k, "Band_t9k");
            this.Band_t9k.ID = "Band_t9k";
            this.Band_t9k.LabelWidthFactor = 0.5;
            this.Band_t9k.Name = "Band_t9k";
            this.Band_t9k.NavigatorStream = 0;
            // 
            // fldSerialNumber
            // 
            this.fldSerialNumber.BackColor = System.Drawing.SystemColors.Control;
            this.fldSerialNumber.Caption = "SerialNumber";


            resources.ApplyResources(this.fldSerialNumber, "fldSerialNumber");
            this.fldSerialNumber.ID = "SerialNumber";
            this.fldSerialNumber.LabelWidthFactor = 0.5;
            this.fldSerialNumber.Name = "fldSerialNumber";
            this.fldSerialNumber.NavigatorStream = 0;
            this.fldSerialNumber.ReadOnly = true;
            // 
            // Tier_t9k
            // 
            this.Tier_t9k.BackColor = System.Drawing.SystemColors.Control;
            this.Tier_t9k.Caption = "Tier_t9k";
            resources.ApplyResources(this.Tier_t9k, "Tier_t9k");
            this.Tier_t9k.ID = "Tier_t9k";
            this.Tier_t9k.LabelWidthFactor = 0.5;
            this.Tier_t9k.Name = "Tier_t9k";
            this.Tier_t9k.NavigatorStream = 0;
            this.Tier_t9k.ReadOnly = true;
            // 
            // fldFccCompliance
            // 
            this.fldFccCompliance.Controls.Add(this.DSDBM_FCC_COMPLIANT);
            resources.ApplyResources(this.fldFccCompliance, "fldFccCompliance");
            this.fldFccCompliance.Name = "fldFccCompliance";
            this.fldFccCompliance.TabStop = false;
            // 
            // DSDBM_FCC_COMPLIANT
            // 
            this.DSDBM_FCC_COMPLIANT.AllowDrop = true;
            this.DSDBM_FCC_COMPLIANT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_FCC_COMPLIANT.Caption = "DSDBM_FCC_COMPLIANT";
            resources.ApplyResources(this.DSDBM_FCC_COMPLIANT, "DSDBM_FCC_COMPLIANT");
            this.DSDBM_FCC_COMPLIANT.ID = "DSDBM_FCC_COMPLIANT";
            this.DSDBM_FCC_COMPLIANT.LabelWidthFactor = 0.5;
            this.DSDBM_FCC_COMPLIANT.Name = "DSDBM_FCC_COMPLIANT";
            this.DSDBM_FCC_COMPLIANT.NavigatorStream = 0;
            this.DSDBM_FCC_COMPLIANT.Value = System.Convert.ToInt16(0);
            // 
            // usrctlSpecifications
            // 
            this.Controls.Add(this.fldFrame2);
            this.Controls.Add(this.fraMultiTorso);
            this.Controls.Add(this.fldFccCompliance);
            this.Name = "usrctlSpecifications";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFccCompliance, 0);
            this.Controls.SetChildIndex(this.fraMultiTorso, 0);
            this.Controls.SetChildIndex(this.fldFrame2, 0);
            this.fraMultiTorso.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fldFccCompliance.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private fldFrame fraMultiTorso;
        private fldTextField DSDBM_SPECS_TORSO_NAME;
        private fldFrame fldFrame2;
        private fldComboField Band_t9k;
        private fldTextField fldSerialNumber;
        private fldTextField Tier_t9k;
        private fldFrame fldFccCompliance;
        private fldCheckboxField DSDBM_FCC_COMPLIANT;
    }
}
