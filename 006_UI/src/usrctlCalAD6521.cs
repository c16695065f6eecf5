/*
 * Windows Forms user control that builds a calibration screen: a frame holding one editable text
 * field and one trigger, plus an instructions control, each tagged with an ID string, while sizes,
 * positions and text come from the class's resources.
 */
using System.ComponentModel;
using System.Windows.Forms;



namespace UI
{
    internal class usrctlCalAD6521 : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        private UI.fldFrame fraCalibrationControls;
        private UI.fldTextField fldTextField1;
        private UI.fldTrigger fldTrigger1;
        internal UI.fldCalInstructions FldCalInstructions1;

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlCalAD6521()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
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
                // Sits in finally so the base control's cleanup still runs if disposing the
                // container throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Layout is suspended before children are configured and resumed without a forced pass
        /// afterwards; both SetChildIndex calls use 0, so FldCalInstructions1, moved last, ends at
        /// index 0.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalAD6521));
            this.fraCalibrationControls = new UI.fldFrame();
            this.fldTextField1 = new UI.fldTextField();
            this.fldTrigger1 = new UI.fldTrigger();
            this.FldCalInstructions1 = new UI.fldCalInstructions();
            this.fraCalibrationControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraCalibrationControls
            // 
            resources.ApplyResources(this.fraCalibrationControls, "fraCalibrationControls");
            this.fraCalibrationControls.Controls.Add(this.fldTextField1);
            this.fraCalibrationControls.Controls.Add(this.fldTrigger1);
            this.fraCalibrationControls.Name = "fraCalibrationControls";
            this.fraCalibrationControls.TabStop = false;
            // 
            // fldTextField1
            // 
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "AD6521_Vsupply_ref";
            this.fldTextField1.LabelWidthFactor = 0.5;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = 0;
            this.fldTextField1.ReadOnly = false;
            // 
            // fldTrigger1
            // 
            resources.ApplyResources(this.fldTrigger1, "fldTrigger1");
            this.fldTrigger1.ID = "CalibrateAD6521VoltRef";
            this.fldTrigger1.Name = "fldTrigger1";
            this.fldTrigger1.NavigatorStream = 0;
            // 
            // FldCalInstructions1
            // 
            resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
            this.FldCalInstructions1.ID = "AD6521_INSTRUCTIONS";
            this.FldCalInstructions1.Name = "FldCalInstructions1";
            // 
            // usrctlCalAD6521
            // 
            this.Controls.Add(this.FldCalInstructions1);
            this.Controls.Add(this.fraCalibrationControls);
            this.Name = "usrctlCalAD6521";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraCalibrationControls, 0);
            this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
            this.fraCalibrationControls.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
