/*
 * Shows message lists above an editable message-ID grid whose ParentGrid is the list grid.
 */
namespace UI
{
   internal partial class usrctlMessageListsAPCO : XPAUserControlBase
   {
      [System.Diagnostics.DebuggerNonUserCode]
      public usrctlMessageListsAPCO()
      {
         InitializeComponent();
      }
   }
}
