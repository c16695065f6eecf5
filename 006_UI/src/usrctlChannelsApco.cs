/*
 * Constructs the control by running its designer-built field and tab layout.
 */
namespace UI
{
    partial class usrctlChannelsApco : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlChannelsApco()
        {
            // Builds every child field, navigator and tab page before use.
            InitializeComponent();
        }
    }
}
