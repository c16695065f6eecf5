/*
 * Builds the mute-check page: a frame with a trigger of ID "CalibrateMute" and a read-only field
 * of ID "MuteTestFreq", plus instructions of ID "MUTE_INSTRUCTIONS". The constructor only runs
 * InitializeComponent.
 */
using System.Windows.Forms;
using Garteno.Utilities.Full;
using Types;

namespace UI
{
  /// <summary>
  /// User Control for the Mute Checking
  /// Triggers the mute checking routine
  /// </summary>
  internal class usrctlCalMute : XPAUserControlBase
  {
    private System.ComponentModel.IContainer components;
    private fldFrame fraCalibrationControls;
    private fldTrigger fldTrigger1;
    private fldTextField fldTextField1;
    internal fldCalInstructions FldCalInstructions1;

    /// <summary>
    /// Basic Constructor
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public usrctlCalMute()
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

    /// <summary>
    /// Both children are moved to index 0 in turn, so the instructions control ends at index 0 and
    /// the frame at index 1.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalMute));
      this.fraCalibrationControls = new fldFrame();
      this.fldTrigger1 = new fldTrigger();
      this.fldTextField1 = new fldTextField();
      this.FldCalInstructions1 = new fldCalInstructions();
      this.fraCalibrationControls.SuspendLayout();
      this.SuspendLayout();
      // 
      // fraCalibrationControls
      // 
      resources.ApplyResources(this.fraCalibrationControls, "fraCalibrationControls");
      this.fraCalibrationControls.Controls.Add(this.fldTrigger1);
      this.fraCalibrationControls.Controls.Add(this.fldTextField1);
      this.fraCalibrationControls.Name = "fraCalibrationControls";
      this.fraCalibrationControls.TabStop = false;
      // 
      // fldTrigger1
      // 
      resources.ApplyResources(this.fldTrigger1, "fldTrigger1");
      this.fldTrigger1.ID = "CalibrateMute";
      this.fldTrigger1.Name = "fldTrigger1";
      this.fldTrigger1.NavigatorStream = 0;
      // 
      // fldTextField1
      // 
      this.fldTextField1.Caption = "Mute Test Freq";
      resources.ApplyResources(this.fldTextField1, "fldTextField1");
      this.fldTextField1.ID = "MuteTestFreq";
      this.fldTextField1.LabelWidthFactor = 0.5;
      this.fldTextField1.Name = "fldTextField1";
      this.fldTextField1.NavigatorStream = 0;
      this.fldTextField1.ReadOnly = true;
      // 
      // FldCalInstructions1
      // 
      resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
      this.FldCalInstructions1.ID = "MUTE_INSTRUCTIONS";
      this.FldCalInstructions1.Name = "FldCalInstructions1";
      // 
      // usrctlCalMute
      // 
      this.Controls.Add(this.FldCalInstructions1);
      this.Controls.Add(this.fraCalibrationControls);
      this.Name = "usrctlCalMute";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.fraCalibrationControls, 0);
      this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
      this.fraCalibrationControls.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
