/*
 * Builds a three-tab settings control whose page navigator is linked to its grid.
 */
namespace UI
{
    internal partial class usrctlSelcallSetup : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlSelcallSetup()
        {
            // Creates and lays out every child control.
            InitializeComponent();
        }
    }
}
