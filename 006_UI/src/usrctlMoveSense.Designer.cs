using System.ComponentModel;
using System.Windows.Forms;
using XpaCore;

namespace UI
{
    partial class usrctlMoveSense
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMoveSense));
            this.MOVESENSE_INSTRUCTIONS = new fldCalInstructions();
            this.CalibrateMoveSense = new fldTrigger();
            this.FldFrame1 = new fldFrame();
            this.FldFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MOVESENSE_INSTRUCTIONS
            // 
            resources.ApplyResources(this.MOVESENSE_INSTRUCTIONS, "MOVESENSE_INSTRUCTIONS");
            this.MOVESENSE_INSTRUCTIONS.ID = "MOVESENSE_INSTRUCTIONS";
            this.MOVESENSE_INSTRUCTIONS.Name = "MOVESENSE_INSTRUCTIONS";
            // 
            // CalibrateMoveSense
            // 
            resources.ApplyResources(this.CalibrateMoveSense, "CalibrateMoveSense");
            this.CalibrateMoveSense.ID = "CalibrateMoveSense";
            this.CalibrateMoveSense.Name = "CalibrateMoveSense";
            this.CalibrateMoveSense.NavigatorStream = 0;
            // 
            // FldFrame1
            // 
            resources.ApplyResources(this.FldFrame1, "FldFrame1");
            this.FldFrame1.Controls.Add(this.CalibrateMoveSense);
            this.FldFrame1.Name = "FldFrame1";
            this.FldFrame1.TabStop = false;
            // 
            // usrctlMoveSense
            // 
            this.Controls.Add(this.FldFrame1);
            this.Controls.Add(this.MOVESENSE_INSTRUCTIONS);
            this.Name = "usrctlMoveSense";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.MOVESENSE_INSTRUCTIONS, 0);
            this.Controls.SetChildIndex(this.FldFrame1, 0);
            this.FldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private fldCalInstructions MOVESENSE_INSTRUCTIONS;
        private fldTrigger CalibrateMoveSense;
        internal fldFrame FldFrame1;
    }
}
