using System.ComponentModel;
using System.Windows.Forms;
using XpaCore;

namespace UI
{
    partial class usrctlDigitalCalEVVETIA
    {
        private IContainer components;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDigitalCalEVVETIA));
            this.fraCalibrationControls = new fldFrame();
            this.fldTextField1 = new fldTextField();
            this.fldTrigger1 = new fldTrigger();
            this.FldCalInstructions1 = new fldCalInstructions();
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
            this.fldTextField1.Caption = "DSDBM_PCA_FIELD_EVVETIA_VSUPPLY_REF";
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_PCA_FIELD_EVVETIA_VSUPPLY_REF";
            this.fldTextField1.LabelWidthFactor = 0.5;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = 0;
            this.fldTextField1.ReadOnly = false;
            // 
            // fldTrigger1
            // 
            resources.ApplyResources(this.fldTrigger1, "fldTrigger1");
            this.fldTrigger1.ID = "CalibrateEVVETIAReference";
            this.fldTrigger1.Name = "fldTrigger1";
            this.fldTrigger1.NavigatorStream = 0;
            // 
            // FldCalInstructions1
            // 
            resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
            this.FldCalInstructions1.ID = "DSDBM_PCA_FIELD_EVVETIA_INSTRUCTIONS";
            this.FldCalInstructions1.Name = "FldCalInstructions1";
            // 
            // usrctlDigitalCalEVVETIA
            // 
            this.Controls.Add(this.FldCalInstructions1);
            this.Controls.Add(this.fraCalibrationControls);
            this.Name = "usrctlDigitalCalEVVETIA";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraCalibrationControls, 0);
            this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
            this.fraCalibrationControls.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private fldFrame fraCalibrationControls;
        private fldTextField fldTextField1;
        private fldTrigger fldTrigger1;
        internal fldCalInstructions FldCalInstructions1;
    }
}
