/*
 * Reuses the inherited lone-worker portable control unchanged, except that its constructor points
 * the emergency-type field at a different ID.
 */
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Windows.Forms;

namespace UI
{
    class usrctlDMRConventionalLoneWorkerPortable : usrctlLoneWorkerPortable
    {
        #region Constructor, Destructor, and Overridden Methods

        public usrctlDMRConventionalLoneWorkerPortable()
        {
            // The base constructor runs first, so this assignment replaces any ID it set.
            DSDBM_LONEWORKER_EMERGENCY_TYPE.ID = "DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25";
        }
       #endregion
    }
}
