/*
 * Code-behind for a control holding one grid, built by InitializeComponent in the designer half;
 * construction runs that setup and Dispose releases the designer container, then the base control.
 */
using System.Windows.Forms;

namespace UI
{
    internal partial class usrctlCustomStrings : XPAUserControlBase
    {
        #region Construction and Destruction

        public usrctlCustomStrings()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // The components field starts null and InitializeComponent never assigns it,
                    // so this check avoids a null dereference.
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                // Placed in finally so the base control is still disposed if disposing the
                // container throws.
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
