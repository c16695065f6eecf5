namespace UI
{
    /// <summary>
    ///    UI class.
    ///</summary>
    /// <remarks>
    ///    This class extends <see cref="XPAUserControlBase"/>
    /// </remarks>
    internal class usrctlCalFinalGateBias2 : UI.XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        private fldFrame _calControls;

        private fldTextField Bias2CurrentValueD;

        private fldTextField Bias2CurrentValueA;

        private fldTextField txtBias2StandbyCurrent;

        private fldTextField Bias2TargetCurrentA;

        private fldTextField Bias2TargetCurrentD;

        internal System.Windows.Forms.Label Label1;

        internal System.Windows.Forms.Label Label2;

        private fldSliderField Bias2DACSliderA;

        private fldTrigger cmdSetBias2StandbyCurrent;

        internal fldCalInstructions FldCalInstructions1;

        private fldTextField Bias2CurrentValueB;

        private fldTextField Bias2TargetCurrentB;

        private fldSliderField Bias2DACSliderB;

        private fldTextField Bias2CurrentValueC;

        private fldTextField Bias2TargetCurrentC;

        private fldSliderField Bias2DACSliderD;

        private fldSliderField Bias2DACSliderC;

        public usrctlCalFinalGateBias2()
            : base()
        {
            this.InitializeComponent();
            if ((XpaCore.TierTypeProperties.IsTmbTmcTpdTpgTphCal(((Types.IMessenger)(ProjectGlobals.TransformerInterface)).TierType) == false))
            {
                this._calControls.Controls.Remove(this.Bias2TargetCurrentB);
                this._calControls.Controls.Remove(this.Bias2DACSliderB);
                this._calControls.Controls.Remove(this.Bias2CurrentValueB);
                this._calControls.Controls.Remove(this.Bias2TargetCurrentC);
                this._calControls.Controls.Remove(this.Bias2DACSliderC);
                this._calControls.Controls.Remove(this.Bias2CurrentValueC);
                this.Bias2TargetCurrentD.Location = this.Bias2TargetCurrentB.Location;
                this.Bias2DACSliderD.Location = this.Bias2DACSliderB.Location;
                this.Bias2CurrentValueD.Location = this.Bias2CurrentValueB.Location;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalFinalGateBias2));
            this._calControls = new UI.fldFrame();
            this.Bias2CurrentValueB = new UI.fldTextField();
            this.Bias2TargetCurrentB = new UI.fldTextField();
            this.Bias2DACSliderB = new UI.fldSliderField();
            this.Bias2CurrentValueC = new UI.fldTextField();
            this.Bias2TargetCurrentC = new UI.fldTextField();
            this.Bias2DACSliderC = new UI.fldSliderField();
            this.Label2 = new System.Windows.Forms.Label();
            this.Bias2CurrentValueD = new UI.fldTextField();
            this.Bias2CurrentValueA = new UI.fldTextField();
            this.Bias2TargetCurrentD = new UI.fldTextField();
            this.Bias2TargetCurrentA = new UI.fldTextField();
            this.Label1 = new System.Windows.Forms.Label();
            this.Bias2DACSliderD = new UI.fldSliderField();
            this.txtBias2StandbyCurrent = new UI.fldTextField();
            this.Bias2DACSliderA = new UI.fldSliderField();
            this.cmdSetBias2StandbyCurrent = new UI.fldTrigger();
            this.FldCalInstructions1 = new UI.fldCalInstructions();
            _calControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // _calControls
            // 
            resources.ApplyResources(this._calControls, "_calControls");
            this._calControls.Controls.Add(this.Bias2CurrentValueB);
            this._calControls.Controls.Add(this.Bias2TargetCurrentB);
            this._calControls.Controls.Add(this.Bias2DACSliderB);
            this._calControls.Controls.Add(this.Bias2CurrentValueC);
            this._calControls.Controls.Add(this.Bias2TargetCurrentC);
            this._calControls.Controls.Add(this.Bias2DACSliderC);
            this._calControls.Controls.Add(this.Label2);
            this._calControls.Controls.Add(this.Bias2CurrentValueD);
            this._calControls.Controls.Add(this.Bias2CurrentValueA);
            this._calControls.Controls.Add(this.Bias2TargetCurrentD);
            this._calControls.Controls.Add(this.Bias2TargetCurrentA);
            this._calControls.Controls.Add(this.Label1);
            this._calControls.Controls.Add(this.Bias2DACSliderD);
            this._calControls.Controls.Add(this.txtBias2StandbyCurrent);
            this._calControls.Controls.Add(this.Bias2DACSliderA);
            this._calControls.Controls.Add(this.cmdSetBias2StandbyCurrent);
            this._calControls.Name = "_calControls";
            this._calControls.TabStop = false;
            // 
            // Bias2CurrentValueB
            // 
            resources.ApplyResources(this.Bias2CurrentValueB, "Bias2CurrentValueB");
            this.Bias2CurrentValueB.Caption = "Bias2CurrentValueB";
            this.Bias2CurrentValueB.ID = "Bias2CurrentValueB";
            this.Bias2CurrentValueB.LabelWidthFactor = 0.02D;
            this.Bias2CurrentValueB.Name = "Bias2CurrentValueB";
            this.Bias2CurrentValueB.NavigatorStream = 0;
            this.Bias2CurrentValueB.ReadOnly = true;
            // 
            // Bias2TargetCurrentB
            // 
            this.Bias2TargetCurrentB.Caption = "Bias2TargetCurrentB";
            resources.ApplyResources(this.Bias2TargetCurrentB, "Bias2TargetCurrentB");
            this.Bias2TargetCurrentB.ID = "Bias2TargetCurrentB";
            this.Bias2TargetCurrentB.LabelWidthFactor = 0.6D;
            this.Bias2TargetCurrentB.Name = "Bias2TargetCurrentB";
            this.Bias2TargetCurrentB.NavigatorStream = 0;
            this.Bias2TargetCurrentB.ReadOnly = true;
            // 
            // Bias2DACSliderB
            // 
            resources.ApplyResources(this.Bias2DACSliderB, "Bias2DACSliderB");
            this.Bias2DACSliderB.ID = "Bias2DACSliderB";
            this.Bias2DACSliderB.Name = "Bias2DACSliderB";
            this.Bias2DACSliderB.SafetyMarginParameter = "FinalGateBias";
            // 
            // Bias2CurrentValueC
            // 
            resources.ApplyResources(this.Bias2CurrentValueC, "Bias2CurrentValueC");
            this.Bias2CurrentValueC.Caption = "Bias2CurrentValueC";
            this.Bias2CurrentValueC.ID = "Bias2CurrentValueC";
            this.Bias2CurrentValueC.LabelWidthFactor = 0.02D;
            this.Bias2CurrentValueC.Name = "Bias2CurrentValueC";
            this.Bias2CurrentValueC.NavigatorStream = 0;
            this.Bias2CurrentValueC.ReadOnly = true;
            // 
            // Bias2TargetCurrentC
            // 
            this.Bias2TargetCurrentC.Caption = "Bias2TargetCurrentC";
            resources.ApplyResources(this.Bias2TargetCurrentC, "Bias2TargetCurrentC");
            this.Bias2TargetCurrentC.ID = "Bias2TargetCurrentC";
            this.Bias2TargetCurrentC.LabelWidthFactor = 0.6D;
            this.Bias2TargetCurrentC.Name = "Bias2TargetCurrentC";
            this.Bias2TargetCurrentC.NavigatorStream = 0;
            this.Bias2TargetCurrentC.ReadOnly = true;
            // 
            // Bias2DACSliderC
            // 
            resources.ApplyResources(this.Bias2DACSliderC, "Bias2DACSliderC");
            this.Bias2DACSliderC.ID = "Bias2DACSliderC";
            this.Bias2DACSliderC.Name = "Bias2DACSliderC";
            this.Bias2DACSliderC.SafetyMarginParameter = "FinalGateBias";
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // Bias2CurrentValueD
            // 
            resources.ApplyResources(this.Bias2CurrentValueD, "Bias2CurrentValueD");
            this.Bias2CurrentValueD.Caption = "Bias2CurrentValueD";
            this.Bias2CurrentValueD.ID = "Bias2CurrentValueD";
            this.Bias2CurrentValueD.LabelWidthFactor = 0.02D;
            this.Bias2CurrentValueD.Name = "Bias2CurrentValueD";
            this.Bias2CurrentValueD.NavigatorStream = 0;
            this.Bias2CurrentValueD.ReadOnly = true;
            // 
            // Bias2CurrentValueA
            // 
            resources.ApplyResources(this.Bias2CurrentValueA, "Bias2CurrentValueA");
            this.Bias2CurrentValueA.Caption = "Bias2CurrentValueA";
            this.Bias2CurrentValueA.ID = "Bias2CurrentValueA";
            this.Bias2CurrentValueA.LabelWidthFactor = 0.02D;
            this.Bias2CurrentValueA.Name = "Bias2CurrentValueA";
            this.Bias2CurrentValueA.NavigatorStream = 0;
            this.Bias2CurrentValueA.ReadOnly = true;
            // 
            // Bias2TargetCurrentD
            // 
            this.Bias2TargetCurrentD.Caption = "Bias2TargetCurrentD";
            resources.ApplyResources(this.Bias2TargetCurrentD, "Bias2TargetCurrentD");
            this.Bias2TargetCurrentD.ID = "Bias2TargetCurrentD";
            this.Bias2TargetCurrentD.LabelWidthFactor = 0.6D;
            this.Bias2TargetCurrentD.Name = "Bias2TargetCurrentD";
            this.Bias2TargetCurrentD.NavigatorStream = 0;
            this.Bias2TargetCurrentD.ReadOnly = true;
            // 
            // Bias2TargetCurrentA
            // 
            this.Bias2TargetCurrentA.Caption = "Bias2TargetCurrentA";
            resources.ApplyResources(this.Bias2TargetCurrentA, "Bias2TargetCurrentA");
            this.Bias2TargetCurrentA.ID = "Bias2TargetCurrentA";
            this.Bias2TargetCurrentA.LabelWidthFactor = 0.6D;
            this.Bias2TargetCurrentA.Name = "Bias2TargetCurrentA";
            this.Bias2TargetCurrentA.NavigatorStream = 0;
            this.Bias2TargetCurrentA.ReadOnly = true;
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // Bias2DACSliderD
            // 
            resources.ApplyResources(this.Bias2DACSliderD, "Bias2DACSliderD");
            this.Bias2DACSliderD.ID = "Bias2DACSliderD";
            this.Bias2DACSliderD.Name = "Bias2DACSliderD";
            this.Bias2DACSliderD.SafetyMarginParameter = "FinalGateBias";
            // 
            // txtBias2StandbyCurrent
            // 
            this.txtBias2StandbyCurrent.Caption = "Bias2StandbyCurrent";
            resources.ApplyResources(this.txtBias2StandbyCurrent, "txtBias2StandbyCurrent");
            this.txtBias2StandbyCurrent.ID = "Bias2StandbyCurrent";
            this.txtBias2StandbyCurrent.LabelWidthFactor = 0.6D;
            this.txtBias2StandbyCurrent.Name = "txtBias2StandbyCurrent";
            this.txtBias2StandbyCurrent.NavigatorStream = 0;
            this.txtBias2StandbyCurrent.ReadOnly = false;
            // 
            // Bias2DACSliderA
            // 
            resources.ApplyResources(this.Bias2DACSliderA, "Bias2DACSliderA");
            this.Bias2DACSliderA.ID = "Bias2DACSliderA";
            this.Bias2DACSliderA.Name = "Bias2DACSliderA";
            this.Bias2DACSliderA.SafetyMarginParameter = "FinalGateBias";
            // 
            // cmdSetBias2StandbyCurrent
            // 
            resources.ApplyResources(this.cmdSetBias2StandbyCurrent, "cmdSetBias2StandbyCurrent");
            this.cmdSetBias2StandbyCurrent.ID = "SetBias2StandbyCurrent";
            this.cmdSetBias2StandbyCurrent.Name = "cmdSetBias2StandbyCurrent";
            this.cmdSetBias2StandbyCurrent.NavigatorStream = 0;
            // 
            // FldCalInstructions1
            // 
            resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
            this.FldCalInstructions1.GoToStepNumber = 1;
            this.FldCalInstructions1.ID = "FINALBIAS2_INSTRUCTIONS";
            this.FldCalInstructions1.Name = "FldCalInstructions1";
            // 
            // usrctlCalFinalGateBias2
            // 
            this.Controls.Add(this.FldCalInstructions1);
            this.Controls.Add(this._calControls);
            this.Name = "usrctlCalFinalGateBias2";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._calControls, 0);
            this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
            _calControls.ResumeLayout(false);
            _calControls.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
