/*
 * Declares the child controls of a user control derived from XPAUserControlBase, and handles
 * building and disposing them. The constructor calls InitializeComponent from the designer half of
 * this partial class. That method fills every field below and nests them as a tab control holding
 * three pages, each page holding three frames, and each frame holding combo and checkbox fields.
 * The field names end in 1, 2 or 3 to match their page.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace UI
{
  internal partial class usrctlPttApco : XPAUserControlBase
  {
    private IContainer components;
    /// <summary>
    /// Root of the visual tree: InitializeComponent adds the three TabPage fields to it and makes
    /// it the only direct child of this control.
    /// </summary>
    private TabControl TabControl;
    private TabPage TabPage0;
    private fldFrame fldFrame1;
    private fldComboField PTTMonitor1_t9k;
    private fldCheckboxField DekeyAfterPTTMonitor1_t9k;
    private fldFrame fldFrame2;
    private fldComboField PTTTransmissionType1_t9k;
    private fldCheckboxField PTTStateIsReflected1_t9k;
    private fldComboField PTTPriority1_t9k;
    private fldComboField MicSelect1_t9k;
    private fldFrame fldFrame3;
    private fldCheckboxField PTTInhibitIsIndicatedToUser1_t9k;
    private fldCheckboxField PTTInhibitedByExternalControl1_t9k;
    private fldCheckboxField PTTInhibitedByMicOnHook1_t9k;
    private fldCheckboxField PTTInhibitedByEmergency1_t9k;
    private TabPage TabPage1;
    private fldFrame fldFrame4;
    private fldComboField PTTMonitor2_t9k;
    private fldCheckboxField DekeyAfterPTTMonitor2_t9k;
    private fldFrame fldFrame5;
    private fldComboField PTTTransmissionType2_t9k;
    private fldCheckboxField PTTStateIsReflected2_t9k;
    private fldComboField PTTPriority2_t9k;
    private fldComboField MicSelect2_t9k;
    private fldFrame fldFrame6;
    private fldCheckboxField PTTInhibitIsIndicatedToUser2_t9k;
    private fldCheckboxField PTTInhibitedByExternalControl2_t9k;
    private fldCheckboxField PTTInhibitedByMicOnHook2_t9k;
    private fldCheckboxField PTTInhibitedByEmergency2_t9k;
    private TabPage TabPage2;
    private fldFrame fldFrame7;
    /// <summary>
    /// On the third page this checkbox is added to its frame before its combo, the reverse of pages
    /// one and two, so its child index differs.
    /// </summary>
    private fldCheckboxField DekeyAfterPTTMonitor3_t9k;
    private fldComboField PTTMonitor3_t9k;
    private fldFrame fldFrame8;
    private fldCheckboxField PTTStateIsReflected3_t9k;
    private fldComboField PTTTransmissionType3_t9k;
    private fldComboField PTTPriority3_t9k;
    private fldComboField MicSelect3_t9k;
    private fldFrame fldFrame9;
    private fldCheckboxField PTTInhibitedByEmergency3_t9k;
    private fldCheckboxField PTTInhibitedByMicOnHook3_t9k;
    private fldCheckboxField PTTInhibitedByExternalControl3_t9k;
    private fldCheckboxField PTTInhibitIsIndicatedToUser3_t9k;

    [DebuggerNonUserCode]
    public usrctlPttApco() => this.InitializeComponent();

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
      try
      {
        // On the finalizer path (disposing false) managed objects are left alone, but the finally
        // block still reaches base.Dispose.
        if (!disposing)
          return;
        if (this.components != null)
          this.components.Dispose();
      }
      finally
      {
        // In finally so the base control's cleanup runs even if disposing the container throws.
        base.Dispose(disposing);
      }
    }
  }
}
