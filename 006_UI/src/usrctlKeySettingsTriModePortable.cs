namespace UI
{
    using System.Diagnostics;

    /// <summary>
    /// The user control defines the key settings for the Twig LST TriMode product
    /// </summary>
    internal partial class usrctlKeySettingsTriModePortable : XPAUserControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="usrctlKeySettingsTriModePortable"/> class.
        /// </summary>
        [DebuggerNonUserCode]
        public usrctlKeySettingsTriModePortable()
        {
            // Builds every tab and field; each field's ID string names the setting it edits, so
            // renaming a control must keep its ID unchanged.
            InitializeComponent();
        }
    }
}
