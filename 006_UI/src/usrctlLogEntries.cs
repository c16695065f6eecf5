/*
 * Shows log entries in one grid without adding, deleting or sorting rows.
 */
namespace UI
{
   internal partial class usrctlLogEntries : XPAUserControlBase
   {
      [System.Diagnostics.DebuggerNonUserCode]
      public usrctlLogEntries()
      {
         InitializeComponent();
      }
   }
}
