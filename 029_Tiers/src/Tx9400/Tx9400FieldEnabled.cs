/*
 * Decides whether a Tx9400 field is editable for a record. A few fields are decided from local
 * feature state; every other field is passed to the delegate tier's validator.
 */
namespace Tiers.Tx9400
{
    using Types;

    internal static class Tx9400FieldEnabled
    {
        public static bool GetEnabledStateByUIID(ITier tier, Types.ITier delegateTier, string uiid, int recordNumber = 1)
        {
            var Tx9400 = tier.Support();

            // Matching is case-insensitive because the id is upper-cased first.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_SCANNING_THRESHOLD":
                    // The threshold is editable only while that record of item 16 has its
                    // use-global flag at 0.
                    return tier.CurrentProvider.Items[16].Fields["DSDBM_SCANNING_THRESHOLD_USE_GLOBAL"].get_ValueLong(recordNumber) == 0;
                case "DSDBM_APCO_TRUNKED_PHASE2_OPERATION":
                case "DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE":
                case "DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE":
                case "DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME":
                    return Tx9400.TrunkedNetwork.ValidateForTrunkingKey(tier, false);
                case "DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT":
                    // Requires both phase 2 operation on the same record and a passing trunking
                    // key check.
                    return Tx9400.TrunkedNetwork.IsPhase2OperationEnabled(tier.CurrentProvider, recordNumber) &&
                        Tx9400.TrunkedNetwork.ValidateForTrunkingKey(tier, false);
                case "DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE":
                    return !Tx9400.ChannelProfiles.IsAnalogTx(tier.CurrentProvider, recordNumber, true);
                case "DSDBM_SEND_LOCATION_BEFORE_EMERGENCY":
                    return Tx9400.Emergency.ShouldSendLocationBeforeEmergencyBeEnabled(tier.CurrentProvider, recordNumber);
                default:
                    return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
            }
        }
    }
}
