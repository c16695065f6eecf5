/*
 * Lays out the talkgroup set and talkgroup grids, then hides two system ID columns for tiers other
 * than P25 Phase 2.
 */
using XpaCore;

namespace UI
{
	internal partial class usrctlTalkGroupsAPCO : XPAUserControlBase
	{
		public usrctlTalkGroupsAPCO()
		{
			// Must run first, because it creates grdTalkGroups, which is used below.
			this.InitializeComponent();
			if (!TierTypeProperties.IsP25Phase2(((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType))
			{
				this.grdTalkGroups.HideColumns(new string[] { "DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID", "DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID" });
			}
		}
	}
}
