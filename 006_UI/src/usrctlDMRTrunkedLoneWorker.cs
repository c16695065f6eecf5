using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace UI
{
    partial class usrctlDMRTrunkedLoneWorker : XPAUserControlBase
    {
        #region Constructor, Destructor, and Overridden Methods

        public usrctlDMRTrunkedLoneWorker()
        {
            // InitializeComponent must run first: both help IDs below are set on combo fields it
            // creates, which are still null before it runs.
            InitializeComponent();
            //INFO LW AUT 2.78.2.1 Link to Page and Anchor in User Guide from Standard Build, Chinese and Spanish
            cboLoneWorkerPowerUpType.SetCustomHelpId(6217);
            DSDBM_LONEWORKER_STARTUP_MODE.SetCustomHelpId(6215);
        }
       #endregion
    }
}
