using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// TSS control for Roamable Systems
    /// </summary>
    internal partial class usrctlRoamableSystems : XPAUserControlBase
    {
        #region Constructor

        /// <summary>
        /// Initialises a new instance of this control
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlRoamableSystems()
        {
            // All grid and navigator wiring lives in the designer file; the navigator is bound to
            // the systems grid by the same grid ID, so renaming either ID in one place only breaks
            // the link.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
