/*
 * Sets up a grid of message lists, its child grid of message IDs and a navigator over the lists.
 * On tiers that are not Multi, the constructor hides the protocol selector column. It then hides
 * the message column on tiers that are not DMR, or the ID and control columns on DMR tiers.
 */
using Garteno.XpaPublicInterface;

namespace UI
{
    /// <summary>
    /// Interface to Message lists for all tiers.
    /// </summary>
    internal partial class usrctlMessageLists : XPAUserControlBase
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        public usrctlMessageLists()
        {
            InitializeComponent();

            //Hide some features for Mark and Recallable tiers.
            if (!XpaCore.TierTypeProperties.IsMulti(ProjectGlobals.TransformerInterface.TierType))
            {
                grdMessageLists.HideColumns("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR");
                if (!XpaCore.TierTypeProperties.IsDmr(ProjectGlobals.TransformerInterface.TierType))
                {
                    grdMessageIDs.HideColumns("DSDBM_MESSAGEID_MESSAGE");
                }
                else
                {
                    grdMessageIDs.HideColumns("DSDBM_MESSAGE_ID", "DSDBM_MESSAGEID_CTRL_TYPE", "DSDBM_MESSAGEID_CTRL_RX", "DSDBM_MESSAGEID_CTRL_TX");
                    // On DMR tiers the sort-by-ID checkbox is hidden along with the ID column.
                    DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID.SetVisibility(false);
                }
            }
        }
    }
}
