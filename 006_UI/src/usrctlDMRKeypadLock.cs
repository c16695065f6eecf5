/*
 * Shows checkbox fields grouped in frames, all created and laid out by InitializeComponent in the
 * designer partial.
 */
namespace UI
{
    internal partial class usrctlDMRKeypadLock : XPAUserControlBase
    {
        public usrctlDMRKeypadLock ()
        {
            // Every field stays null until this call assigns it.
            InitializeComponent ();
        }
    }
}
