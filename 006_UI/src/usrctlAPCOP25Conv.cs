/*
 * Constructing the control builds a page navigator plus four tabs of ID-bound fields.
 */
namespace UI
{
    internal partial class usrctlAPCOP25Conv : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlAPCOP25Conv()
        {
            InitializeComponent();
        }
    }
}
