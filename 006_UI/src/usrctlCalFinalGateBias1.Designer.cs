namespace UI
{
    /// <summary>
    ///    UI class.
    ///</summary>
    /// <remarks>
    ///    This class extends <see cref="XPAUserControlBase"/>
    /// </remarks>
    internal class usrctlCalFinalGateBias1 : UI.XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        private fldFrame _calControls;

        private fldTextField Bias1CurrentValueA;

        private fldTextField Bias1CurrentValueC;

        private fldSliderField Bias1DACSliderC;

        private fldTextField Bias1TargetCurrentC;

        private fldTextField Bias1TargetCurrentA;

        private fldTextField Bias1StandbyCurrent;

        internal System.Windows.Forms.Label Label1;

        internal System.Windows.Forms.Label Label2;

        private fldSliderField Bias1DACSliderA;

        private fldTrigger cmdSetBias1StandbyCurrent;

        internal fldCalInstructions FldCalInstructions1;

        private fldTextField Bias1CurrentValueD;

        private fldTextField Bias1TargetCurrentD;

        private fldSliderField Bias1DACSliderD;

        private fldTextField Bias1CurrentValueB;

        private fldTextField Bias1TargetCurrentB;

        private fldSliderField Bias1DACSliderB;

        private fldTextField DSDBM_PCA_FIELD_MEASURED_CURRENT;

        public usrctlCalFinalGateBias1()
            : base()
        {
            this.InitializeComponent();
            if ((!(XpaCore.TierTypeProperties.IsTph(((Types.IMessenger)(ProjectGlobals.TransformerInterface)).TierType) == true)))
            {
                this._calControls.Controls.Remove(this.DSDBM_PCA_FIELD_MEASURED_CURRENT);
            }
            if ((XpaCore.TierTypeProperties.IsTph(((Types.IMessenger)(ProjectGlobals.TransformerInterface)).TierType) == true))
            {
                this._calControls.Controls.Remove(this.Bias1StandbyCurrent);
                cmdSetBias1StandbyCurrent.Caption = TerminalSupportSoftwareResources.Properties.Resources.Start;
                this.FldCalInstructions1.btnRestart.Visible = false;
            }
            if ((XpaCore.TierTypeProperties.IsTmbTmcTpdTpgTphCal(((Types.IMessenger)(ProjectGlobals.TransformerInterface)).TierType) == false))
            {
                this._calControls.Controls.Remove(this.Bias1TargetCurrentB);
                this._calControls.Controls.Remove(this.Bias1DACSliderB);
                this._calControls.Controls.Remove(this.Bias1CurrentValueB);
                this._calControls.Controls.Remove(this.Bias1TargetCurrentC);
                this._calControls.Controls.Remove(this.Bias1DACSliderC);
                this._calControls.Controls.Remove(this.Bias1CurrentValueC);
                this.Bias1TargetCurrentD.Location = this.Bias1TargetCurrentB.Location;
                this.Bias1DACSliderD.Location = this.Bias1DACSliderB.Location;
                this.Bias1CurrentValueD.Location = this.Bias1CurrentValueB.Location;
                this._calControls.Height -= 65;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing && (this.components != null)))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalFinalGateBias1));
            this._calControls = new UI.fldFrame();
            this.DSDBM_PCA_FIELD_MEASURED_CURRENT = new UI.fldTextField();
            this.Bias1CurrentValueD = new UI.fldTextField();
            this.Bias1TargetCurrentD = new UI.fldTextField();
            this.Bias1DACSliderD = new UI.fldSliderField();
            this.Bias1CurrentValueB = new UI.fldTextField();
            this.Bias1TargetCurrentB = new UI.fldTextField();
            this.Bias1DACSliderB = new UI.fldSliderField();
            this.Label2 = new System.Windows.Forms.Label();
            this.Bias1CurrentValueA = new UI.fldTextField();
            this.Bias1CurrentValueC = new UI.fldTextField();
            this.Label1 = new System.Windows.Forms.Label();
            this.Bias1TargetCurrentC = new UI.fldTextField();
            this.Bias1TargetCurrentA = new UI.fldTextField();
            this.Bias1DACSliderC = new UI.fldSliderField();
            this.Bias1StandbyCurrent = new UI.fldTextField();
            this.Bias1DACSliderA = new UI.fldSliderField();
            this.cmdSetBias1StandbyCurrent = new UI.fldTrigger();
            this.FldCalInstructions1 = new UI.fldCalInstructions();
            _calControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // _calControls
            // 
            resources.ApplyResources(this._calControls, "_calControls");
            this._calControls.Controls.Add(this.DSDBM_PCA_FIELD_MEASURED_CURRENT);
            this._calControls.Controls.Add(this.Bias1CurrentValueD);
            this._calControls.Controls.Add(this.Bias1TargetCurrentD);
            this._calControls.Controls.Add(this.Bias1DACSliderD);
            this._calControls.Controls.Add(this.Bias1CurrentValueB);
            this._calControls.Controls.Add(this.Bias1TargetCurrentB);
            this._calControls.Controls.Add(this.Bias1DACSliderB);
            this._calControls.Controls.Add(this.Label2);
            this._calControls.Controls.Add(this.Bias1CurrentValueA);
            this._calControls.Controls.Add(this.Bias1CurrentValueC);
            this._calControls.Controls.Add(this.Label1);
            this._calControls.Controls.Add(this.Bias1TargetCurrentC);
            this._calControls.Controls.Add(this.Bias1TargetCurrentA);
            this._calControls.Controls.Add(this.Bias1DACSliderC);
            this._calControls.Controls.Add(this.Bias1StandbyCurrent);
            this._calControls.Controls.Add(this.Bias1DACSliderA);
            this._calControls.Controls.Add(this.cmdSetBias1StandbyCurrent);
            this._calControls.Name = "_calControls";
            this._calControls.TabStop = false;
            // 
            // DSDBM_PCA_FIELD_MEASURED_CURRENT
            // 
            resources.ApplyResources(this.DSDBM_PCA_FIELD_MEASURED_CURRENT, "DSDBM_PCA_FIELD_MEASURED_CURRENT");
            this.DSDBM_PCA_FIELD_MEASURED_CURRENT.ID = "DSDBM_PCA_FIELD_MEASURED_CURRENT";
            this.DSDBM_PCA_FIELD_MEASURED_CURRENT.LabelWidthFactor = 0.6D;
            this.DSDBM_PCA_FIELD_MEASURED_CURRENT.Name = "DSDBM_PCA_FIELD_MEASURED_CURRENT";
            this.DSDBM_PCA_FIELD_MEASURED_CURRENT.ReadOnly = true;
            // 
            // Bias1CurrentValueD
            // 
            resources.ApplyResources(this.Bias1CurrentValueD, "Bias1CurrentValueD");
            this.Bias1CurrentValueD.ID = "Bias1CurrentValueD";
            this.Bias1CurrentValueD.LabelWidthFactor = 0.02D;
            this.Bias1CurrentValueD.Name = "Bias1CurrentValueD";
            this.Bias1CurrentValueD.ReadOnly = true;
            // 
            // Bias1TargetCurrentD
            // 
            resources.ApplyResources(this.Bias1TargetCurrentD, "Bias1TargetCurrentD");
            this.Bias1TargetCurrentD.ID = "Bias1TargetCurrentD";
            this.Bias1TargetCurrentD.LabelWidthFactor = 0.6D;
            this.Bias1TargetCurrentD.Name = "Bias1TargetCurrentD";
            this.Bias1TargetCurrentD.ReadOnly = true;
            // 
            // Bias1DACSliderD
            // 
            resources.ApplyResources(this.Bias1DACSliderD, "Bias1DACSliderD");
            this.Bias1DACSliderD.ID = "Bias1DACSliderD";
            this.Bias1DACSliderD.Name = "Bias1DACSliderD";
            this.Bias1DACSliderD.SafetyMarginParameter = "FinalGateBias";
            // 
            // Bias1CurrentValueB
            // 
            resources.ApplyResources(this.Bias1CurrentValueB, "Bias1CurrentValueB");
            this.Bias1CurrentValueB.ID = "Bias1CurrentValueB";
            this.Bias1CurrentValueB.LabelWidthFactor = 0.02D;
            this.Bias1CurrentValueB.Name = "Bias1CurrentValueB";
            this.Bias1CurrentValueB.ReadOnly = true;
            // 
            // Bias1TargetCurrentB
            // 
            resources.ApplyResources(this.Bias1TargetCurrentB, "Bias1TargetCurrentB");
            this.Bias1TargetCurrentB.ID = "Bias1TargetCurrentB";
            this.Bias1TargetCurrentB.LabelWidthFactor = 0.6D;
            this.Bias1TargetCurrentB.Name = "Bias1TargetCurrentB";
            this.Bias1TargetCurrentB.ReadOnly = true;
            // 
            // Bias1DACSliderB
            // 
            resources.ApplyResources(this.Bias1DACSliderB, "Bias1DACSliderB");
            this.Bias1DACSliderB.ID = "Bias1DACSliderB";
            this.Bias1DACSliderB.Name = "Bias1DACSliderB";
            this.Bias1DACSliderB.SafetyMarginParameter = "FinalGateBias";
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // Bias1CurrentValueA
            // 
            resources.ApplyResources(this.Bias1CurrentValueA, "Bias1CurrentValueA");
            this.Bias1CurrentValueA.ID = "Bias1CurrentValueA";
            this.Bias1CurrentValueA.LabelWidthFactor = 0.02D;
            this.Bias1CurrentValueA.Name = "Bias1CurrentValueA";
            this.Bias1CurrentValueA.ReadOnly = true;
            // 
            // Bias1CurrentValueC
            // 
            resources.ApplyResources(this.Bias1CurrentValueC, "Bias1CurrentValueC");
            this.Bias1CurrentValueC.ID = "Bias1CurrentValueC";
            this.Bias1CurrentValueC.LabelWidthFactor = 0.02D;
            this.Bias1CurrentValueC.Name = "Bias1CurrentValueC";
            this.Bias1CurrentValueC.ReadOnly = true;
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // Bias1TargetCurrentC
            // 
            resources.ApplyResources(this.Bias1TargetCurrentC, "Bias1TargetCurrentC");
            this.Bias1TargetCurrentC.ID = "Bias1TargetCurrentC";
            this.Bias1TargetCurrentC.LabelWidthFactor = 0.6D;
            this.Bias1TargetCurrentC.Name = "Bias1TargetCurrentC";
            this.Bias1TargetCurrentC.ReadOnly = true;
            // 
            // Bias1TargetCurrentA
            // 
            resources.ApplyResources(this.Bias1TargetCurrentA, "Bias1TargetCurrentA");
            this.Bias1TargetCurrentA.ID = "Bias1TargetCurrentA";
            this.Bias1TargetCurrentA.LabelWidthFactor = 0.6D;
            this.Bias1TargetCurrentA.Name = "Bias1TargetCurrentA";
            this.Bias1TargetCurrentA.ReadOnly = true;
            // 
            // Bias1DACSliderC
            // 
            resources.ApplyResources(this.Bias1DACSliderC, "Bias1DACSliderC");
            this.Bias1DACSliderC.ID = "Bias1DACSliderC";
            this.Bias1DACSliderC.Name = "Bias1DACSliderC";
            this.Bias1DACSliderC.SafetyMarginParameter = "FinalGateBias";
            // 
            // Bias1StandbyCurrent
            // 
            resources.ApplyResources(this.Bias1StandbyCurrent, "Bias1StandbyCurrent");
            this.Bias1StandbyCurrent.ID = "Bias1StandbyCurrent";
            this.Bias1StandbyCurrent.LabelWidthFactor = 0.6D;
            this.Bias1StandbyCurrent.Name = "Bias1StandbyCurrent";
            this.Bias1StandbyCurrent.ReadOnly = false;
            // 
            // Bias1DACSliderA
            // 
            resources.ApplyResources(this.Bias1DACSliderA, "Bias1DACSliderA");
            this.Bias1DACSliderA.ID = "Bias1DACSliderA";
            this.Bias1DACSliderA.Name = "Bias1DACSliderA";
            this.Bias1DACSliderA.SafetyMarginParameter = "FinalGateBias";
            // 
            // cmdSetBias1StandbyCurrent
            // 
            resources.ApplyResources(this.cmdSetBias1StandbyCurrent, "cmdSetBias1StandbyCurrent");
            this.cmdSetBias1StandbyCurrent.ID = "SetBias1StandbyCurrent";
            this.cmdSetBias1StandbyCurrent.Name = "cmdSetBias1StandbyCurrent";
            // 
            // FldCalInstructions1
            // 
            resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
            this.FldCalInstructions1.GoToStepNumber = 1;
            this.FldCalInstructions1.ID = "FINALBIAS1_INSTRUCTIONS";
            this.FldCalInstructions1.Name = "FldCalInstructions1";
            // 
            // usrctlCalFinalGateBias1
            // 
            this.Controls.Add(this.FldCalInstructions1);
            this.Controls.Add(this._calControls);
            this.Name = "usrctlCalFinalGateBias1";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._calControls, 0);
            this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
            _calControls.ResumeLayout(false);
            _calControls.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
