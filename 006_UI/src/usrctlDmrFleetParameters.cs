/*
 * Builds the designer layout, then, for tiers that are not portable, removes the SOS search-alert
 * checkbox and moves the cancel-on-PTT checkbox up.
 */
using XpaCore;

namespace UI
{
	partial class usrctlDmrFleetParameters : XPAUserControlBase
	{
		public usrctlDmrFleetParameters()
		{
			// Must run first, because it creates the controls that the code below changes.
			InitializeComponent();

			if (! TierTypeProperties.IsPortable(ProjectGlobals.TransformerInterface.TierType))
			{
				_frameSos.Controls.Remove(this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT);
				DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.Top -= 20;
				DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.Height -= 14;
			}
		}
	}
}
