using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace UI
{
    partial class usrctlDMRTrunkedLoneWorkerPortable : XPAUserControlBase
    {
        #region Constructor, Destructor, and Overridden Methods

        public usrctlDMRTrunkedLoneWorkerPortable()
        {
            // The help IDs below are set on combo fields that InitializeComponent creates, so it
            // must run first. Both pages share the help IDs 6217 and 6215.
            InitializeComponent();
            //INFO LW AUT 2.78.2.1 Link to Page and Anchor in User Guide from Standard Build, Chinese and Spanish
            cboLoneWorkerPowerUpType.SetCustomHelpId(6217);
            DSDBM_LONEWORKER_STARTUP_MODE.SetCustomHelpId(6215);
        }
        #endregion
    }
}
