/*
 * Constructs the control, whose designer setup builds seven tabs of framed text and grid fields.
 */
namespace UI
{
    internal partial class usrctlCalDataDigitalPortable : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlCalDataDigitalPortable()
        {
            // Creates every child field; each stays null until this runs.
            InitializeComponent();
        }
    }
}
