/*
 * Builds a bias calibration page: a frame with three DAC sliders (A, C, D), three read-only
 * current-value fields, three read-only target-current fields, an editable standby-current field,
 * a trigger and two labels, plus instructions with GoToStepNumber 1. The constructor only runs
 * InitializeComponent, which sets each data control's ID to its field name.
 */
using System.Windows.Forms;
using Garteno.Utilities.Full;
using Types;

namespace UI
{
  /// <summary>
  /// User Control for Calibrating the Final Gate Bias when in Standby UPA mode
  /// Includes the 4 most significant bits for the A,C, and D bias ddacs. Also sets and calibrates Standby Current
  /// </summary>
  internal class usrctlCalPorFinalGateBias : XPAUserControlBase
  {
    private System.ComponentModel.IContainer components;
    private fldFrame fldFrame2;
    /// <summary>
    /// The A, C and D sliders all use the SafetyMarginParameter "FinalGateBias".
    /// </summary>
    private fldSliderField Bias1DACSliderC;
    private fldTextField Bias1CurrentValueC;
    private fldTextField Bias1CurrentValueA;
    private fldTextField Bias1CurrentValueD;
    private fldSliderField Bias1DACSliderD;
    private fldTextField Bias1TargetCurrentC;
    private fldTextField Bias1TargetCurrentD;
    private fldTextField Bias1TargetCurrentA;
    /// <summary>
    /// The only text field on this page with ReadOnly false, so the one value the user can type.
    /// </summary>
    private fldTextField Bias1StandbyCurrent;
    private fldSliderField Bias1DACSliderA;
    private fldTrigger SetPorBias1StandbyCurrent;
    internal System.Windows.Forms.Label Label1;
    internal System.Windows.Forms.Label Label2;
    internal fldCalInstructions FldCalInstructions1;

    /// <summary>
    /// Basic Constructor
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public usrctlCalPorFinalGateBias()
    {
      InitializeComponent();
    }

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

    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalPorFinalGateBias));
      this.fldFrame2 = new fldFrame();
      this.Label2 = new System.Windows.Forms.Label();
      this.Label1 = new System.Windows.Forms.Label();
      this.Bias1CurrentValueC = new fldTextField();
      this.Bias1TargetCurrentC = new fldTextField();
      this.Bias1CurrentValueA = new fldTextField();
      this.Bias1CurrentValueD = new fldTextField();
      this.Bias1TargetCurrentD = new fldTextField();
      this.Bias1DACSliderD = new fldSliderField();
      this.Bias1TargetCurrentA = new fldTextField();
      this.Bias1DACSliderC = new fldSliderField();
      this.Bias1StandbyCurrent = new fldTextField();
      this.Bias1DACSliderA = new fldSliderField();
      this.SetPorBias1StandbyCurrent = new fldTrigger();
      this.FldCalInstructions1 = new fldCalInstructions();
      this.fldFrame2.SuspendLayout();
      this.SuspendLayout();
      // 
      // fldFrame2
      // 
      resources.ApplyResources(this.fldFrame2, "fldFrame2");
      this.fldFrame2.Controls.Add(this.Label2);
      this.fldFrame2.Controls.Add(this.Label1);
      this.fldFrame2.Controls.Add(this.Bias1CurrentValueC);
      this.fldFrame2.Controls.Add(this.Bias1TargetCurrentC);
      this.fldFrame2.Controls.Add(this.Bias1CurrentValueA);
      this.fldFrame2.Controls.Add(this.Bias1CurrentValueD);
      this.fldFrame2.Controls.Add(this.Bias1TargetCurrentD);
      this.fldFrame2.Controls.Add(this.Bias1DACSliderD);
      this.fldFrame2.Controls.Add(this.Bias1TargetCurrentA);
      this.fldFrame2.Controls.Add(this.Bias1DACSliderC);
      this.fldFrame2.Controls.Add(this.Bias1StandbyCurrent);
      this.fldFrame2.Controls.Add(this.Bias1DACSliderA);
      this.fldFrame2.Controls.Add(this.SetPorBias1StandbyCurrent);
      this.fldFrame2.Name = "fldFrame2";
      this.fldFrame2.TabStop = false;
      // 
      // Label2
      // 
      resources.ApplyResources(this.Label2, "Label2");
      this.Label2.Name = "Label2";
      // 
      // Label1
      // 
      resources.ApplyResources(this.Label1, "Label1");
      this.Label1.Name = "Label1";
      // 
      // Bias1CurrentValueC
      // 
      resources.ApplyResources(this.Bias1CurrentValueC, "Bias1CurrentValueC");
      this.Bias1CurrentValueC.Caption = "Bias1CurrentValueC";
      this.Bias1CurrentValueC.ID = "Bias1CurrentValueC";
      this.Bias1CurrentValueC.LabelWidthFactor = 0.02;
      this.Bias1CurrentValueC.Name = "Bias1CurrentValueC";
      this.Bias1CurrentValueC.NavigatorStream = 0;
      this.Bias1CurrentValueC.ReadOnly = true;
      // 
      // Bias1TargetCurrentC
      // 
      this.Bias1TargetCurrentC.Caption = "Bias1TargetCurrentC";
      resources.ApplyResources(this.Bias1TargetCurrentC, "Bias1TargetCurrentC");
      this.Bias1TargetCurrentC.ID = "Bias1TargetCurrentC";
      this.Bias1TargetCurrentC.LabelWidthFactor = 0.6;
      this.Bias1TargetCurrentC.Name = "Bias1TargetCurrentC";
      this.Bias1TargetCurrentC.NavigatorStream = 0;
      this.Bias1TargetCurrentC.ReadOnly = true;
      // 
      // Bias1CurrentValueA
      // 
      resources.ApplyResources(this.Bias1CurrentValueA, "Bias1CurrentValueA");
      this.Bias1CurrentValueA.Caption = "Bias1CurrentValueA";
      this.Bias1CurrentValueA.ID = "Bias1CurrentValueA";
      this.Bias1CurrentValueA.LabelWidthFactor = 0.02;
      this.Bias1CurrentValueA.Name = "Bias1CurrentValueA";
      this.Bias1CurrentValueA.NavigatorStream = 0;
      this.Bias1CurrentValueA.ReadOnly = true;
      // 
      // Bias1CurrentValueD
      // 
      resources.ApplyResources(this.Bias1CurrentValueD, "Bias1CurrentValueD");
      this.Bias1CurrentValueD.Caption = "Bias1CurrentValueD";
      this.Bias1CurrentValueD.ID = "Bias1CurrentValueD";
      this.Bias1CurrentValueD.LabelWidthFactor = 0.02;
      this.Bias1CurrentValueD.Name = "Bias1CurrentValueD";
      this.Bias1CurrentValueD.NavigatorStream = 0;
      this.Bias1CurrentValueD.ReadOnly = true;
      // 
      // Bias1TargetCurrentD
      // 
      this.Bias1TargetCurrentD.Caption = "Bias1TargetCurrentD";
      resources.ApplyResources(this.Bias1TargetCurrentD, "Bias1TargetCurrentD");
      this.Bias1TargetCurrentD.ID = "Bias1TargetCurrentD";
      this.Bias1TargetCurrentD.LabelWidthFactor = 0.6;
      this.Bias1TargetCurrentD.Name = "Bias1TargetCurrentD";
      this.Bias1TargetCurrentD.NavigatorStream = 0;
      this.Bias1TargetCurrentD.ReadOnly = true;
      // 
      // Bias1DACSliderD
      // 
      resources.ApplyResources(this.Bias1DACSliderD, "Bias1DACSliderD");
      this.Bias1DACSliderD.ID = "Bias1DACSliderD";
      this.Bias1DACSliderD.Name = "Bias1DACSliderD";
      this.Bias1DACSliderD.SafetyMarginParameter = "FinalGateBias";
      // 
      // Bias1TargetCurrentA
      // 
      this.Bias1TargetCurrentA.Caption = "Bias1TargetCurrentA";
      resources.ApplyResources(this.Bias1TargetCurrentA, "Bias1TargetCurrentA");
      this.Bias1TargetCurrentA.ID = "Bias1TargetCurrentA";
      this.Bias1TargetCurrentA.LabelWidthFactor = 0.6;
      this.Bias1TargetCurrentA.Name = "Bias1TargetCurrentA";
      this.Bias1TargetCurrentA.NavigatorStream = 0;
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
      this.Bias1StandbyCurrent.Caption = "Bias1StandbyCurrent";
      resources.ApplyResources(this.Bias1StandbyCurrent, "Bias1StandbyCurrent");
      this.Bias1StandbyCurrent.ID = "Bias1StandbyCurrent";
      this.Bias1StandbyCurrent.LabelWidthFactor = 0.6;
      this.Bias1StandbyCurrent.Name = "Bias1StandbyCurrent";
      this.Bias1StandbyCurrent.NavigatorStream = 0;
      this.Bias1StandbyCurrent.ReadOnly = false;
      // 
      // Bias1DACSliderA
      // 
      resources.ApplyResources(this.Bias1DACSliderA, "Bias1DACSliderA");
      this.Bias1DACSliderA.ID = "Bias1DACSliderA";
      this.Bias1DACSliderA.Name = "Bias1DACSliderA";
      this.Bias1DACSliderA.SafetyMarginParameter = "FinalGateBias";
      // 
      // SetPorBias1StandbyCurrent
      // 
      resources.ApplyResources(this.SetPorBias1StandbyCurrent, "SetPorBias1StandbyCurrent");
      this.SetPorBias1StandbyCurrent.ID = "SetPorBias1StandbyCurrent";
      this.SetPorBias1StandbyCurrent.Name = "SetPorBias1StandbyCurrent";
      this.SetPorBias1StandbyCurrent.NavigatorStream = 0;
      // 
      // FldCalInstructions1
      // 
      resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
      this.FldCalInstructions1.GoToStepNumber = 1;
      this.FldCalInstructions1.ID = "FINALBIAS1_INSTRUCTIONS";
      this.FldCalInstructions1.Name = "FldCalInstructions1";
      // 
      // usrctlCalPorFinalGateBias
      // 
      this.Controls.Add(this.FldCalInstructions1);
      this.Controls.Add(this.fldFrame2);
      this.Name = "usrctlCalPorFinalGateBias";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.fldFrame2, 0);
      this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
      this.fldFrame2.ResumeLayout(false);
      this.fldFrame2.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
