using System.ComponentModel;
using System.Windows.Forms;
using XpaCore;

namespace UI
{
    partial class usrctlCalVCOModDeviation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalVCOModDeviation));
            this.fldFrame2 = new fldFrame();
            this.TCXOFrequency = new fldTextField();
            this.CalibrateVcoModDeviation = new fldTrigger();
            this.FldCalInstructions1 = new fldCalInstructions();
            this.fldFrame2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame2
            // 
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Controls.Add(this.TCXOFrequency);
            this.fldFrame2.Controls.Add(this.CalibrateVcoModDeviation);
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // TCXOFrequency
            // 
            this.TCXOFrequency.Caption = "TCXOFrequency";
            resources.ApplyResources(this.TCXOFrequency, "TCXOFrequency");
            this.TCXOFrequency.ID = "TCXOFrequency";
            this.TCXOFrequency.LabelWidthFactor = 0.5;
            this.TCXOFrequency.Name = "TCXOFrequency";
            this.TCXOFrequency.NavigatorStream = 0;
            this.TCXOFrequency.ReadOnly = true;
            // 
            // CalibrateVcoModDeviation
            // 
            resources.ApplyResources(this.CalibrateVcoModDeviation, "CalibrateVcoModDeviation");
            this.CalibrateVcoModDeviation.ID = "CalibrateVcoModDeviation";
            this.CalibrateVcoModDeviation.Name = "CalibrateVcoModDeviation";
            this.CalibrateVcoModDeviation.NavigatorStream = 0;
            // 
            // FldCalInstructions1
            // 
            resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
            this.FldCalInstructions1.ID = "TCXO_INSTRUCTIONS";
            this.FldCalInstructions1.Name = "FldCalInstructions1";
            // 
            // usrctlCalVCOModDeviation
            // 
            this.Controls.Add(this.FldCalInstructions1);
            this.Controls.Add(this.fldFrame2);
            this.Name = "usrctlCalVCOModDeviation";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrame2, 0);
            this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
            this.fldFrame2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private fldFrame fldFrame2;
        private fldTextField TCXOFrequency;
        private fldTrigger CalibrateVcoModDeviation;
        internal fldCalInstructions FldCalInstructions1;
    }
}
