/*
 * Builds a calibration page: a frame holding five driver-bias sliders and eleven read-only text
 * fields (five current values, five target powers, one maximum), plus an instructions control with
 * GoToStepNumber 4. The constructor only runs InitializeComponent, which gives each data control
 * an ID equal to its field name and takes layout and text from the resource file.
 */
using System.Windows.Forms;
using Garteno.Utilities.Full;
using Types;

namespace UI
{
  /// <summary>
  /// User control used for the HPM_CLAMP_POWER_CH calibration page. 
  /// Used to calibrate the HPM that is being used as part of the REM board. 
  /// </summary>
  internal class usrctlCalHPMClampPower : XPAUserControlBase
  {
    private System.ComponentModel.IContainer components;
    private fldFrame fldFrame2;
    /// <summary>
    /// Its label width factor is 0.72, against 0.02 for the other text fields on this page.
    /// </summary>
    private fldTextField DB_TX_DRIVER_BIAS_LIMIT_MAX;
    /// <summary>
    /// All five sliders share the SafetyMarginParameter "ClampPower" and, unlike the text fields,
    /// get no Caption.
    /// </summary>
    private fldSliderField TxDriverBias4;
    private fldSliderField TxDriverBias3;
    private fldSliderField TxDriverBias2;
    private fldSliderField TxDriverBias1;
    private fldSliderField TxDriverBias0;
    internal System.Windows.Forms.Label labelCurrentVal;
    internal System.Windows.Forms.Label labelTargetPowerLevel;
    private fldTextField DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL;
    private fldTextField DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL;
    private fldTextField DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL;
    private fldTextField DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL;
    private fldTextField DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL;
    private fldTextField HPM_CLAMP_TARGET_POWER_F1;
    private fldTextField HPM_CLAMP_TARGET_POWER_F2;
    private fldTextField HPM_CLAMP_TARGET_POWER_F3;
    private fldTextField HPM_CLAMP_TARGET_POWER_F4;
    private fldTextField HPM_CLAMP_TARGET_POWER_F0;
    internal fldCalInstructions FldCalInstructions1;

    /// <summary>
    /// User control constructor
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public usrctlCalHPMClampPower()
    {
      InitializeComponent();
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
      // The finally block lets base.Dispose run even when components.Dispose throws.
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalHPMClampPower));
      this.fldFrame2 = new fldFrame();
      this.labelCurrentVal = new System.Windows.Forms.Label();
      this.labelTargetPowerLevel = new System.Windows.Forms.Label();
      this.DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL = new fldTextField();
      this.DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL = new fldTextField();
      this.DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL = new fldTextField();
      this.DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL = new fldTextField();
      this.DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL = new fldTextField();
      this.HPM_CLAMP_TARGET_POWER_F1 = new fldTextField();
      this.HPM_CLAMP_TARGET_POWER_F2 = new fldTextField();
      this.HPM_CLAMP_TARGET_POWER_F3 = new fldTextField();
      this.HPM_CLAMP_TARGET_POWER_F4 = new fldTextField();
      this.HPM_CLAMP_TARGET_POWER_F0 = new fldTextField();
      this.DB_TX_DRIVER_BIAS_LIMIT_MAX = new fldTextField();
      this.TxDriverBias4 = new fldSliderField();
      this.TxDriverBias3 = new fldSliderField();
      this.TxDriverBias2 = new fldSliderField();
      this.TxDriverBias1 = new fldSliderField();
      this.TxDriverBias0 = new fldSliderField();
      this.FldCalInstructions1 = new fldCalInstructions();
      this.fldFrame2.SuspendLayout();
      this.SuspendLayout();
      // 
      // fldFrame2
      // 
      resources.ApplyResources(this.fldFrame2, "fldFrame2");
      this.fldFrame2.Controls.Add(this.labelCurrentVal);
      this.fldFrame2.Controls.Add(this.labelTargetPowerLevel);
      this.fldFrame2.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL);
      this.fldFrame2.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL);
      this.fldFrame2.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL);
      this.fldFrame2.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL);
      this.fldFrame2.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL);
      this.fldFrame2.Controls.Add(this.HPM_CLAMP_TARGET_POWER_F1);
      this.fldFrame2.Controls.Add(this.HPM_CLAMP_TARGET_POWER_F2);
      this.fldFrame2.Controls.Add(this.HPM_CLAMP_TARGET_POWER_F3);
      this.fldFrame2.Controls.Add(this.HPM_CLAMP_TARGET_POWER_F4);
      this.fldFrame2.Controls.Add(this.HPM_CLAMP_TARGET_POWER_F0);
      this.fldFrame2.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_MAX);
      this.fldFrame2.Controls.Add(this.TxDriverBias4);
      this.fldFrame2.Controls.Add(this.TxDriverBias3);
      this.fldFrame2.Controls.Add(this.TxDriverBias2);
      this.fldFrame2.Controls.Add(this.TxDriverBias1);
      this.fldFrame2.Controls.Add(this.TxDriverBias0);
      this.fldFrame2.Name = "fldFrame2";
      this.fldFrame2.TabStop = false;
      // 
      // labelCurrentVal
      // 
      resources.ApplyResources(this.labelCurrentVal, "labelCurrentVal");
      this.labelCurrentVal.Name = "labelCurrentVal";
      // 
      // labelTargetPowerLevel
      // 
      resources.ApplyResources(this.labelTargetPowerLevel, "labelTargetPowerLevel");
      this.labelTargetPowerLevel.Name = "labelTargetPowerLevel";
      // 
      // DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL
      // 
      resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL, "DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL");
      this.DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL.Caption = "DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL.ID = "DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL.LabelWidthFactor = 0.02;
      this.DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL.Name = "DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL.NavigatorStream = 0;
      this.DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL.ReadOnly = true;
      // 
      // DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL
      // 
      resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL, "DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL");
      this.DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL.Caption = "DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL.ID = "DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL.LabelWidthFactor = 0.02;
      this.DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL.Name = "DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL.NavigatorStream = 0;
      this.DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL.ReadOnly = true;
      // 
      // DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL
      // 
      resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL, "DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL");
      this.DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL.Caption = "DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL.ID = "DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL.LabelWidthFactor = 0.02;
      this.DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL.Name = "DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL.NavigatorStream = 0;
      this.DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL.ReadOnly = true;
      // 
      // DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL
      // 
      resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL, "DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL");
      this.DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL.Caption = "DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL.ID = "DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL.LabelWidthFactor = 0.02;
      this.DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL.Name = "DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL.NavigatorStream = 0;
      this.DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL.ReadOnly = true;
      // 
      // DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL
      // 
      resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL, "DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL");
      this.DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL.Caption = "DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL.ID = "DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL.LabelWidthFactor = 0.02;
      this.DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL.Name = "DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL";
      this.DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL.NavigatorStream = 0;
      this.DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL.ReadOnly = true;
      // 
      // HPM_CLAMP_TARGET_POWER_F1
      // 
      this.HPM_CLAMP_TARGET_POWER_F1.Caption = "HPM_CLAMP_TARGET_POWER_F1";
      resources.ApplyResources(this.HPM_CLAMP_TARGET_POWER_F1, "HPM_CLAMP_TARGET_POWER_F1");
      this.HPM_CLAMP_TARGET_POWER_F1.ID = "HPM_CLAMP_TARGET_POWER_F1";
      this.HPM_CLAMP_TARGET_POWER_F1.LabelWidthFactor = 0.02;
      this.HPM_CLAMP_TARGET_POWER_F1.Name = "HPM_CLAMP_TARGET_POWER_F1";
      this.HPM_CLAMP_TARGET_POWER_F1.NavigatorStream = 0;
      this.HPM_CLAMP_TARGET_POWER_F1.ReadOnly = true;
      // 
      // HPM_CLAMP_TARGET_POWER_F2
      // 
      this.HPM_CLAMP_TARGET_POWER_F2.Caption = "HPM_CLAMP_TARGET_POWER_F2";
      resources.ApplyResources(this.HPM_CLAMP_TARGET_POWER_F2, "HPM_CLAMP_TARGET_POWER_F2");
      this.HPM_CLAMP_TARGET_POWER_F2.ID = "HPM_CLAMP_TARGET_POWER_F2";
      this.HPM_CLAMP_TARGET_POWER_F2.LabelWidthFactor = 0.02;
      this.HPM_CLAMP_TARGET_POWER_F2.Name = "HPM_CLAMP_TARGET_POWER_F2";
      this.HPM_CLAMP_TARGET_POWER_F2.NavigatorStream = 0;
      this.HPM_CLAMP_TARGET_POWER_F2.ReadOnly = true;
      // 
      // HPM_CLAMP_TARGET_POWER_F3
      // 
      this.HPM_CLAMP_TARGET_POWER_F3.Caption = "HPM_CLAMP_TARGET_POWER_F3";
      resources.ApplyResources(this.HPM_CLAMP_TARGET_POWER_F3, "HPM_CLAMP_TARGET_POWER_F3");
      this.HPM_CLAMP_TARGET_POWER_F3.ID = "HPM_CLAMP_TARGET_POWER_F3";
      this.HPM_CLAMP_TARGET_POWER_F3.LabelWidthFactor = 0.02;
      this.HPM_CLAMP_TARGET_POWER_F3.Name = "HPM_CLAMP_TARGET_POWER_F3";
      this.HPM_CLAMP_TARGET_POWER_F3.NavigatorStream = 0;
      this.HPM_CLAMP_TARGET_POWER_F3.ReadOnly = true;
      // 
      // HPM_CLAMP_TARGET_POWER_F4
      // 
      this.HPM_CLAMP_TARGET_POWER_F4.Caption = "HPM_CLAMP_TARGET_POWER_F4";
      resources.ApplyResources(this.HPM_CLAMP_TARGET_POWER_F4, "HPM_CLAMP_TARGET_POWER_F4");
      this.HPM_CLAMP_TARGET_POWER_F4.ID = "HPM_CLAMP_TARGET_POWER_F4";
      this.HPM_CLAMP_TARGET_POWER_F4.LabelWidthFactor = 0.02;
      this.HPM_CLAMP_TARGET_POWER_F4.Name = "HPM_CLAMP_TARGET_POWER_F4";
      this.HPM_CLAMP_TARGET_POWER_F4.NavigatorStream = 0;
      this.HPM_CLAMP_TARGET_POWER_F4.ReadOnly = true;
      // 
      // HPM_CLAMP_TARGET_POWER_F0
      // 
      this.HPM_CLAMP_TARGET_POWER_F0.Caption = "HPM_CLAMP_TARGET_POWER_F0";
      resources.ApplyResources(this.HPM_CLAMP_TARGET_POWER_F0, "HPM_CLAMP_TARGET_POWER_F0");
      this.HPM_CLAMP_TARGET_POWER_F0.ID = "HPM_CLAMP_TARGET_POWER_F0";
      this.HPM_CLAMP_TARGET_POWER_F0.LabelWidthFactor = 0.02;
      this.HPM_CLAMP_TARGET_POWER_F0.Name = "HPM_CLAMP_TARGET_POWER_F0";
      this.HPM_CLAMP_TARGET_POWER_F0.NavigatorStream = 0;
      this.HPM_CLAMP_TARGET_POWER_F0.ReadOnly = true;
      // 
      // DB_TX_DRIVER_BIAS_LIMIT_MAX
      // 
      resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_MAX, "DB_TX_DRIVER_BIAS_LIMIT_MAX");
      this.DB_TX_DRIVER_BIAS_LIMIT_MAX.Caption = "DB_TX_DRIVER_BIAS_LIMIT_MAX";
      this.DB_TX_DRIVER_BIAS_LIMIT_MAX.ID = "DB_TX_DRIVER_BIAS_LIMIT_MAX";
      this.DB_TX_DRIVER_BIAS_LIMIT_MAX.LabelWidthFactor = 0.72;
      this.DB_TX_DRIVER_BIAS_LIMIT_MAX.Name = "DB_TX_DRIVER_BIAS_LIMIT_MAX";
      this.DB_TX_DRIVER_BIAS_LIMIT_MAX.NavigatorStream = 0;
      this.DB_TX_DRIVER_BIAS_LIMIT_MAX.ReadOnly = true;
      // 
      // TxDriverBias4
      // 
      resources.ApplyResources(this.TxDriverBias4, "TxDriverBias4");
      this.TxDriverBias4.ID = "TxDriverBias4";
      this.TxDriverBias4.Name = "TxDriverBias4";
      this.TxDriverBias4.SafetyMarginParameter = "ClampPower";
      // 
      // TxDriverBias3
      // 
      resources.ApplyResources(this.TxDriverBias3, "TxDriverBias3");
      this.TxDriverBias3.ID = "TxDriverBias3";
      this.TxDriverBias3.Name = "TxDriverBias3";
      this.TxDriverBias3.SafetyMarginParameter = "ClampPower";
      // 
      // TxDriverBias2
      // 
      resources.ApplyResources(this.TxDriverBias2, "TxDriverBias2");
      this.TxDriverBias2.ID = "TxDriverBias2";
      this.TxDriverBias2.Name = "TxDriverBias2";
      this.TxDriverBias2.SafetyMarginParameter = "ClampPower";
      // 
      // TxDriverBias1
      // 
      resources.ApplyResources(this.TxDriverBias1, "TxDriverBias1");
      this.TxDriverBias1.ID = "TxDriverBias1";
      this.TxDriverBias1.Name = "TxDriverBias1";
      this.TxDriverBias1.SafetyMarginParameter = "ClampPower";
      // 
      // TxDriverBias0
      // 
      resources.ApplyResources(this.TxDriverBias0, "TxDriverBias0");
      this.TxDriverBias0.ID = "TxDriverBias0";
      this.TxDriverBias0.Name = "TxDriverBias0";
      this.TxDriverBias0.SafetyMarginParameter = "ClampPower";
      // 
      // FldCalInstructions1
      // 
      resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
      this.FldCalInstructions1.GoToStepNumber = 4;
      this.FldCalInstructions1.ID = "HPMCLAMPPOWER_INSTRUCTIONS";
      this.FldCalInstructions1.Name = "FldCalInstructions1";
      // 
      // usrctlCalHPMClampPower
      // 
      this.Controls.Add(this.FldCalInstructions1);
      this.Controls.Add(this.fldFrame2);
      this.Name = "usrctlCalHPMClampPower";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.fldFrame2, 0);
      this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
      this.fldFrame2.ResumeLayout(false);
      this.fldFrame2.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
