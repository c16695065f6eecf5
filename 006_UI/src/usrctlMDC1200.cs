/*
 * Shows a record navigator plus MDC1200 delay, ID and sequence fields in two frames.
 */
namespace UI
{
    internal partial class usrctlMDC1200 : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlMDC1200()
        {
            InitializeComponent();
        }
    }
}
