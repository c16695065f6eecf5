/*
 * Resets TxDmr scanning and voting fields in the provider data to their defaults, building on the
 * shared scan group behaviour.
 */
using Garteno.Utilities;
using Garteno.DataSchema;
using Tiers.TxDmr;
using GeneratedLabels;

namespace Tiers.TxDmr
{
    public class ScanGroups : Common.ScanGroups
    {
		public void SetScanningSettingsToDefault(Types.IProvider provider)
		{
            // Each scanning field reads its own default and writes it into record 1.
            provider.Field("DSDBM_MPT_SCANNING_ICON_DISPLAY")
                .ValueLong(1, provider.Field("DSDBM_MPT_SCANNING_ICON_DISPLAY").DefaultValueLong);
            provider.Field("DSDBM_TRUNKED_DEFAULT_SCANNING_STATE")
                .ValueLong(1, provider.Field("DSDBM_TRUNKED_DEFAULT_SCANNING_STATE").DefaultValueLong);
        }

        public virtual void ValidateVoting(Types.ITier tier, Garteno.DataSchema.pscvcs_groupType_t value, int groupRecordNr)
        {
            // Only Mpt1327 groups keep their voting settings, so any other group type resets the
            // three voting fields of this group record.
            if (value != Garteno.DataSchema.pscvcs_groupType_t.Mpt1327)
            {
                tier.CurrentProvider.Field("16.DSDBM_GROUP_ACTIVE_VOTING").ResetToDefault(groupRecordNr);
                tier.CurrentProvider.Field("16.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL").ResetToDefault(groupRecordNr);
                tier.CurrentProvider.Field("16.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION").ResetToDefault(groupRecordNr);
            }
        }
	}
}
