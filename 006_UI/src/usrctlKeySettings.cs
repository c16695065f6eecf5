/*
 * Wraps one FunctionKeys control with its lock, long-press and store/recall keypad options hidden.
 */
namespace UI
{
    internal partial class usrctlKeySettings : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlKeySettings()
        {
            InitializeComponent();
        }
    }
}
