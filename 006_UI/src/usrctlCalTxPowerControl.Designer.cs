namespace UI
{
    /// <summary>
    ///  Usrctl Cal Tx Power Control
    /// </summary>
    partial class usrctlCalTxPowerControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalTxPowerControl));
            this.fldFrame5 = new UI.fldFrame();
            this.TxPwrCheckBoxF4 = new UI.fldCheckboxField();
            this.TxPwrCheckBoxF3 = new UI.fldCheckboxField();
            this.TxPwrCheckBoxF2 = new UI.fldCheckboxField();
            this.TxPwrCheckBoxF1 = new UI.fldCheckboxField();
            this.TxPwrCheckBoxF0 = new UI.fldCheckboxField();
            this.TxPwrf4 = new UI.fldTextField();
            this.TxPwrf3 = new UI.fldTextField();
            this.TxPwrf2 = new UI.fldTextField();
            this.TxPwrf1 = new UI.fldTextField();
            this.TxPwrf0 = new UI.fldTextField();
            this.fldFrame2 = new UI.fldFrame();
            this.TxPwrCurrentValH = new UI.fldTextField();
            this.Label2 = new System.Windows.Forms.Label();
            this.TxPwrTargetPwrH = new UI.fldTextField();
            this.TxPwrCurrentValM = new UI.fldTextField();
            this.Label1 = new System.Windows.Forms.Label();
            this.TxPwrCurrentValL = new UI.fldTextField();
            this.TxPwrTargetPwrM = new UI.fldTextField();
            this.TxPwrDACSliderH = new UI.fldSliderField();
            this.TxPwrCurrentValVL = new UI.fldTextField();
            this.TxPwrTargetPwrL = new UI.fldTextField();
            this.TxPwrDACSliderM = new UI.fldSliderField();
            this.TxPwrDACSliderL = new UI.fldSliderField();
            this.TxPwrTargetPwrVL = new UI.fldTextField();
            this.TxPwrDACSliderVL = new UI.fldSliderField();
            this.FldCalInstructions1 = new UI.fldCalInstructions();
            this.TxPwrCurrentValVH = new UI.fldTextField();
            this.TxPwrTargetPwrVH = new UI.fldTextField();
            this.TxPwrDACSliderVH = new UI.fldSliderField();
            this.fldFrame5.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame5
            // 
            resources.ApplyResources(this.fldFrame5, "fldFrame5");
            this.fldFrame5.Controls.Add(this.TxPwrCheckBoxF4);
            this.fldFrame5.Controls.Add(this.TxPwrCheckBoxF3);
            this.fldFrame5.Controls.Add(this.TxPwrCheckBoxF2);
            this.fldFrame5.Controls.Add(this.TxPwrCheckBoxF1);
            this.fldFrame5.Controls.Add(this.TxPwrCheckBoxF0);
            this.fldFrame5.Controls.Add(this.TxPwrf4);
            this.fldFrame5.Controls.Add(this.TxPwrf3);
            this.fldFrame5.Controls.Add(this.TxPwrf2);
            this.fldFrame5.Controls.Add(this.TxPwrf1);
            this.fldFrame5.Controls.Add(this.TxPwrf0);
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
            // 
            // TxPwrCheckBoxF4
            // 
            resources.ApplyResources(this.TxPwrCheckBoxF4, "TxPwrCheckBoxF4");
            this.TxPwrCheckBoxF4.ID = "TxPwrCheckBoxF4";
            this.TxPwrCheckBoxF4.LabelWidthFactor = 0.02D;
            this.TxPwrCheckBoxF4.Name = "TxPwrCheckBoxF4";
            this.TxPwrCheckBoxF4.Value = 0;
            // 
            // TxPwrCheckBoxF3
            // 
            resources.ApplyResources(this.TxPwrCheckBoxF3, "TxPwrCheckBoxF3");
            this.TxPwrCheckBoxF3.ID = "TxPwrCheckBoxF3";
            this.TxPwrCheckBoxF3.LabelWidthFactor = 0.02D;
            this.TxPwrCheckBoxF3.Name = "TxPwrCheckBoxF3";
            this.TxPwrCheckBoxF3.Value = 0;
            // 
            // TxPwrCheckBoxF2
            // 
            resources.ApplyResources(this.TxPwrCheckBoxF2, "TxPwrCheckBoxF2");
            this.TxPwrCheckBoxF2.ID = "TxPwrCheckBoxF2";
            this.TxPwrCheckBoxF2.LabelWidthFactor = 0.02D;
            this.TxPwrCheckBoxF2.Name = "TxPwrCheckBoxF2";
            this.TxPwrCheckBoxF2.Value = 0;
            // 
            // TxPwrCheckBoxF1
            // 
            resources.ApplyResources(this.TxPwrCheckBoxF1, "TxPwrCheckBoxF1");
            this.TxPwrCheckBoxF1.ID = "TxPwrCheckBoxF1";
            this.TxPwrCheckBoxF1.LabelWidthFactor = 0.02D;
            this.TxPwrCheckBoxF1.Name = "TxPwrCheckBoxF1";
            this.TxPwrCheckBoxF1.Value = 0;
            // 
            // TxPwrCheckBoxF0
            // 
            resources.ApplyResources(this.TxPwrCheckBoxF0, "TxPwrCheckBoxF0");
            this.TxPwrCheckBoxF0.ID = "TxPwrCheckBoxF0";
            this.TxPwrCheckBoxF0.LabelWidthFactor = 0.02D;
            this.TxPwrCheckBoxF0.Name = "TxPwrCheckBoxF0";
            this.TxPwrCheckBoxF0.Value = 0;
            // 
            // TxPwrf4
            // 
            resources.ApplyResources(this.TxPwrf4, "TxPwrf4");
            this.TxPwrf4.ID = "TxPwrf4";
            this.TxPwrf4.LabelWidthFactor = 0.015D;
            this.TxPwrf4.Name = "TxPwrf4";
            this.TxPwrf4.ReadOnly = true;
            // 
            // TxPwrf3
            // 
            resources.ApplyResources(this.TxPwrf3, "TxPwrf3");
            this.TxPwrf3.ID = "TxPwrf3";
            this.TxPwrf3.LabelWidthFactor = 0.015D;
            this.TxPwrf3.Name = "TxPwrf3";
            this.TxPwrf3.ReadOnly = true;
            // 
            // TxPwrf2
            // 
            resources.ApplyResources(this.TxPwrf2, "TxPwrf2");
            this.TxPwrf2.ID = "TxPwrf2";
            this.TxPwrf2.LabelWidthFactor = 0.015D;
            this.TxPwrf2.Name = "TxPwrf2";
            this.TxPwrf2.ReadOnly = true;
            // 
            // TxPwrf1
            // 
            resources.ApplyResources(this.TxPwrf1, "TxPwrf1");
            this.TxPwrf1.ID = "TxPwrf1";
            this.TxPwrf1.LabelWidthFactor = 0.015D;
            this.TxPwrf1.Name = "TxPwrf1";
            this.TxPwrf1.ReadOnly = true;
            // 
            // TxPwrf0
            // 
            resources.ApplyResources(this.TxPwrf0, "TxPwrf0");
            this.TxPwrf0.ID = "TxPwrf0";
            this.TxPwrf0.LabelWidthFactor = 0.015D;
            this.TxPwrf0.Name = "TxPwrf0";
            this.TxPwrf0.ReadOnly = true;
            // 
            // fldFrame2
            // 
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Controls.Add(this.TxPwrCurrentValVH);
            this.fldFrame2.Controls.Add(this.TxPwrTargetPwrVH);
            this.fldFrame2.Controls.Add(this.TxPwrDACSliderVH);
            this.fldFrame2.Controls.Add(this.TxPwrCurrentValH);
            this.fldFrame2.Controls.Add(this.Label2);
            this.fldFrame2.Controls.Add(this.TxPwrTargetPwrH);
            this.fldFrame2.Controls.Add(this.TxPwrCurrentValM);
            this.fldFrame2.Controls.Add(this.Label1);
            this.fldFrame2.Controls.Add(this.TxPwrCurrentValL);
            this.fldFrame2.Controls.Add(this.TxPwrTargetPwrM);
            this.fldFrame2.Controls.Add(this.TxPwrDACSliderH);
            this.fldFrame2.Controls.Add(this.TxPwrCurrentValVL);
            this.fldFrame2.Controls.Add(this.TxPwrTargetPwrL);
            this.fldFrame2.Controls.Add(this.TxPwrDACSliderM);
            this.fldFrame2.Controls.Add(this.TxPwrDACSliderL);
            this.fldFrame2.Controls.Add(this.TxPwrTargetPwrVL);
            this.fldFrame2.Controls.Add(this.TxPwrDACSliderVL);
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // TxPwrCurrentValH
            // 
            resources.ApplyResources(this.TxPwrCurrentValH, "TxPwrCurrentValH");
            this.TxPwrCurrentValH.ID = "TxPwrCurrentValH";
            this.TxPwrCurrentValH.LabelWidthFactor = 0.015D;
            this.TxPwrCurrentValH.Name = "TxPwrCurrentValH";
            this.TxPwrCurrentValH.ReadOnly = true;
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // TxPwrTargetPwrH
            // 
            resources.ApplyResources(this.TxPwrTargetPwrH, "TxPwrTargetPwrH");
            this.TxPwrTargetPwrH.ID = "TxPwrTargetPwrH";
            this.TxPwrTargetPwrH.LabelWidthFactor = 0.7D;
            this.TxPwrTargetPwrH.Name = "TxPwrTargetPwrH";
            this.TxPwrTargetPwrH.ReadOnly = true;
            // 
            // TxPwrCurrentValM
            // 
            resources.ApplyResources(this.TxPwrCurrentValM, "TxPwrCurrentValM");
            this.TxPwrCurrentValM.ID = "TxPwrCurrentValM";
            this.TxPwrCurrentValM.LabelWidthFactor = 0.015D;
            this.TxPwrCurrentValM.Name = "TxPwrCurrentValM";
            this.TxPwrCurrentValM.ReadOnly = true;
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // TxPwrCurrentValL
            // 
            resources.ApplyResources(this.TxPwrCurrentValL, "TxPwrCurrentValL");
            this.TxPwrCurrentValL.ID = "TxPwrCurrentValL";
            this.TxPwrCurrentValL.LabelWidthFactor = 0.015D;
            this.TxPwrCurrentValL.Name = "TxPwrCurrentValL";
            this.TxPwrCurrentValL.ReadOnly = true;
            // 
            // TxPwrTargetPwrM
            // 
            resources.ApplyResources(this.TxPwrTargetPwrM, "TxPwrTargetPwrM");
            this.TxPwrTargetPwrM.ID = "TxPwrTargetPwrM";
            this.TxPwrTargetPwrM.LabelWidthFactor = 0.7D;
            this.TxPwrTargetPwrM.Name = "TxPwrTargetPwrM";
            this.TxPwrTargetPwrM.ReadOnly = true;
            // 
            // TxPwrDACSliderH
            // 
            resources.ApplyResources(this.TxPwrDACSliderH, "TxPwrDACSliderH");
            this.TxPwrDACSliderH.ID = "TxPwrDACSliderH";
            this.TxPwrDACSliderH.Name = "TxPwrDACSliderH";
            this.TxPwrDACSliderH.SafetyMarginParameter = "TxPowerControl";
            // 
            // TxPwrCurrentValVL
            // 
            resources.ApplyResources(this.TxPwrCurrentValVL, "TxPwrCurrentValVL");
            this.TxPwrCurrentValVL.ID = "TxPwrCurrentValVL";
            this.TxPwrCurrentValVL.LabelWidthFactor = 0.015D;
            this.TxPwrCurrentValVL.Name = "TxPwrCurrentValVL";
            this.TxPwrCurrentValVL.ReadOnly = true;
            // 
            // TxPwrTargetPwrL
            // 
            resources.ApplyResources(this.TxPwrTargetPwrL, "TxPwrTargetPwrL");
            this.TxPwrTargetPwrL.ID = "TxPwrTargetPwrL";
            this.TxPwrTargetPwrL.LabelWidthFactor = 0.7D;
            this.TxPwrTargetPwrL.Name = "TxPwrTargetPwrL";
            this.TxPwrTargetPwrL.ReadOnly = true;
            // 
            // TxPwrDACSliderM
            // 
            resources.ApplyResources(this.TxPwrDACSliderM, "TxPwrDACSliderM");
            this.TxPwrDACSliderM.ID = "TxPwrDACSliderM";
            this.TxPwrDACSliderM.Name = "TxPwrDACSliderM";
            this.TxPwrDACSliderM.SafetyMarginParameter = "TxPowerControl";
            // 
            // TxPwrDACSliderL
            // 
            resources.ApplyResources(this.TxPwrDACSliderL, "TxPwrDACSliderL");
            this.TxPwrDACSliderL.ID = "TxPwrDACSliderL";
            this.TxPwrDACSliderL.Name = "TxPwrDACSliderL";
            this.TxPwrDACSliderL.SafetyMarginParameter = "TxPowerControl";
            // 
            // TxPwrTargetPwrVL
            // 
            resources.ApplyResources(this.TxPwrTargetPwrVL, "TxPwrTargetPwrVL");
            this.TxPwrTargetPwrVL.ID = "TxPwrTargetPwrVL";
            this.TxPwrTargetPwrVL.LabelWidthFactor = 0.7D;
            this.TxPwrTargetPwrVL.Name = "TxPwrTargetPwrVL";
            this.TxPwrTargetPwrVL.ReadOnly = true;
            // 
            // TxPwrDACSliderVL
            // 
            resources.ApplyResources(this.TxPwrDACSliderVL, "TxPwrDACSliderVL");
            this.TxPwrDACSliderVL.ID = "TxPwrDACSliderVL";
            this.TxPwrDACSliderVL.Name = "TxPwrDACSliderVL";
            this.TxPwrDACSliderVL.SafetyMarginParameter = "TxPowerControl";
            // 
            // FldCalInstructions1
            // 
            resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
            this.FldCalInstructions1.GoToStepNumber = 3;
            this.FldCalInstructions1.ID = "TXPWRCNTRL_INSTRUCTIONS";
            this.FldCalInstructions1.Name = "FldCalInstructions1";
            // 
            // TxPwrCurrentValVH
            // 
            resources.ApplyResources(this.TxPwrCurrentValVH, "TxPwrCurrentValVH");
            this.TxPwrCurrentValVH.ID = "TxPwrCurrentValVH";
            this.TxPwrCurrentValVH.LabelWidthFactor = 0.015D;
            this.TxPwrCurrentValVH.Name = "TxPwrCurrentValVH";
            this.TxPwrCurrentValVH.ReadOnly = true;
            // 
            // TxPwrTargetPwrVH
            // 
            resources.ApplyResources(this.TxPwrTargetPwrVH, "TxPwrTargetPwrVH");
            this.TxPwrTargetPwrVH.ID = "TxPwrTargetPwrVH";
            this.TxPwrTargetPwrVH.LabelWidthFactor = 0.7D;
            this.TxPwrTargetPwrVH.Name = "TxPwrTargetPwrVH";
            this.TxPwrTargetPwrVH.ReadOnly = true;
            // 
            // TxPwrDACSliderVH
            // 
            resources.ApplyResources(this.TxPwrDACSliderVH, "TxPwrDACSliderVH");
            this.TxPwrDACSliderVH.ID = "TxPwrDACSliderVH";
            this.TxPwrDACSliderVH.Name = "TxPwrDACSliderVH";
            this.TxPwrDACSliderVH.SafetyMarginParameter = "TxPowerControl";
            // 
            // usrctlCalTxPowerControl
            // 
            this.Controls.Add(this.FldCalInstructions1);
            this.Controls.Add(this.fldFrame5);
            this.Controls.Add(this.fldFrame2);
            this.Name = "usrctlCalTxPowerControl";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrame2, 0);
            this.Controls.SetChildIndex(this.fldFrame5, 0);
            this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
            this.fldFrame5.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrame2.PerformLayout();
            this.ResumeLayout(false);
        }
        private fldFrame fldFrame5;
        private fldCheckboxField TxPwrCheckBoxF4;
        private fldCheckboxField TxPwrCheckBoxF3;
        private fldCheckboxField TxPwrCheckBoxF2;
        private fldCheckboxField TxPwrCheckBoxF1;
        private fldCheckboxField TxPwrCheckBoxF0;
        private fldTextField TxPwrf4;
        private fldTextField TxPwrf3;
        private fldTextField TxPwrf2;
        private fldTextField TxPwrf1;
        private fldTextField TxPwrf0;
        private fldFrame fldFrame2;
        private fldTextField TxPwrCurrentValH;
        private fldTextField TxPwrCurrentValM;
        private fldTextField TxPwrCurrentValL;
        private fldTextField TxPwrCurrentValVL;
        private fldSliderField TxPwrDACSliderH;
        private fldSliderField TxPwrDACSliderM;
        private fldSliderField TxPwrDACSliderL;
        private fldSliderField TxPwrDACSliderVL;
        private fldTextField TxPwrTargetPwrH;
        private fldTextField TxPwrTargetPwrM;
        private fldTextField TxPwrTargetPwrL;
        private fldTextField TxPwrTargetPwrVL;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal fldCalInstructions FldCalInstructions1;
        private fldTextField TxPwrCurrentValVH;
        private fldTextField TxPwrTargetPwrVH;
        private fldSliderField TxPwrDACSliderVH;

        #endregion
    }
}
