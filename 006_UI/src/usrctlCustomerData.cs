/*
 * Code-behind for a control with an editable grid and four text fields, all built in
 * InitializeComponent; the constructor runs that setup and Dispose releases the designer
 * container, then the base control.
 */
using System.Windows.Forms;

namespace UI
{
    public partial class usrctlCustomerData : XPAUserControlBase
    {
        #region Construction and Destruction
        public usrctlCustomerData()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // The components field starts null and the designer setup never assigns it, so
                    // this guard skips the call.
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion
    }
}
