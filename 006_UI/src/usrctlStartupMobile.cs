/*
 * Builds a control showing three frames of ID-tagged setting fields, laid out from resources.
 */
using Garteno.XpaPublicInterface;

namespace UI
{
    internal partial class usrctlStartupMobile : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlStartupMobile()
        {
            // Creates every field and frame; they are null until this runs.
            InitializeComponent();
        }
    }
}
