/*
 * Builds the control's checkbox and combo fields by calling the designer-generated
 * InitializeComponent.
 */
namespace UI
{
    internal partial class usrctlDMRDiagnostics : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlDMRDiagnostics()
        {
            InitializeComponent();
        }
    }
}
