/*
 * Call options page whose constructor builds the designer-generated tabs and fields.
 */
namespace UI {
    partial class usrctlDMRCallOptions : XPAUserControlBase {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlDMRCallOptions() {
            // Creates the child controls; their fields stay null until this runs.
            InitializeComponent();
        }
    }
}
