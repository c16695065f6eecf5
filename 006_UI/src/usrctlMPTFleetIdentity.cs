/*
 * Builds the fleet identity control by running its designer-generated layout of frames and fields.
 */
namespace UI
{
    internal partial class usrctlMPTFleetIdentity : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlMPTFleetIdentity()
        {
            // Creates and places every child field; none exist until this runs.
            InitializeComponent();
        }
    }
}
