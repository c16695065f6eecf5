/*
 * Runs a last pass of checks over the current tier's provider data and collects the
 * ValidationResult values returned by helpers on the tier's support bundle. Results are added to
 * one list in a fixed order. Three points can end the run early with a single Cancel result, which
 * drops everything gathered so far: the audible side tones check returning false, and the user
 * cancelling either of two lone worker warning prompts. Zone membership is checked for sort order
 * near the start and sorted by zone ID as the final step, so a cancelled run never reaches that
 * sort.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8200 {
    internal static class T8200FinalValidation {
        public static IEnumerable<ValidationResult> RunFinalValidation(ITier tier) {
            List<ValidationResult> results = new List<ValidationResult>();

            TierSupport support = TierSupportHelpers.Support(tier);
            IProvider provider = tier.CurrentProvider;

            results.Add(support.AddressBook.RunFinalValidation(provider, support.KeySettings));
            // The lambda forwards the entry validator's three callback arguments unchanged to the
            // ANN address book validator; the form validation for the address book passes the same
            // callback.
            results.Add(support.AddressBookEntry.FinalValidateMptEntries(tier, (t, i, r) => support.AddressBookNokiaAnn.ValidateAddressBookMptEntry(t, i, r)));

            // The return value, if any, is not kept, so this check adds nothing to the results
            // list.
            support.ZoneIdInvariant.CheckSortOrderAndSequence(provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_ZONE_MEMBERSHIP]);

            results.Add(support.Networks.ValidateEmChannel(tier));
            results.AddRange(support.Ann.ValidateDepFieldsOnFltStructure(provider));
            results.AddRange(support.SelcallChannelPresets.FinalValidateCallDialSequences(tier));
            results.AddRange(support.SelcallChannelPresets.FinalValidationPresetCalls(tier));
            results.Add(support.GlobalPresets.FinalValidation(tier));
            results.AddRange(support.Statuses.FinalValidateControlStatus(tier));

            // Scan group members are checked only when the tier is not classified as multi.
            if (!TierTypeProperties.IsMulti(tier)) {
                results.AddRange(support.ScanGroups.FinalValidateScanGroupMembers(tier));
            }

            results.Add(support.ChannelUtils.FinalValidateDistressFrequencies(tier));
            results.AddRange(support.ChannelUtils.IsChannelFccCompliant(tier));
            results.AddRange(support.SelcallChannelPresets.FinalValidateFixedFormat(tier));
            results.AddRange(support.SelcallChannelPresets.ValidateGroupFormatFinal(tier));
            results.AddRange(support.ProgIO.FinalValidation(tier));
            results.Add(support.Data.FinalValidateFlowControl(tier));

            // A false result returns only a Cancel, and every result collected above is discarded.
            // The resource string is handed to the check as its message text.
            if (!support.Networks.FinalValidateAudibleSideTones(tier, Resources.ItIsRecommendedThatAudibleSideTonesIsSelectedForEachNetworkIfTheMicPttCallSetupIsSelectedSelectAudib)) {
                return new[] { ValidationResult.Cancel() };
            }

            results.Add(support.Statuses.FinalValidate(tier));
            results.AddRange(support.KeySettings.FinalValidateFunctionKeys(tier));
            results.Add(support.Compliance.EnsureTrunkedBlocksAreFccCompliant(dsdbm_items_main.DSDBM_ITEM_BLOCK_TRUNKED, provider));
            results.Add(support.Networks.FinalValidateEmTxPower(tier));

            IDbItem iTRLoneWorkerItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_TRL_LONEWORKER_CONFIG];

            // The trunked emergency type field is read only when this item's schema contains it;
            // otherwise the whole lone worker network prompt is skipped.
            if (iTRLoneWorkerItem.Fields.Exists("DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED")) {
                int loneWorkerRecordNumber = support.LoneWorker.GetRecordNumber(provider, true);

                // The prompt appears only when all three conditions hold. For example, the
                // emergency type is set, lone worker is on a trunked key, and 3 of 4 network
                // records are emergency-enabled, so 3 != 4.
                if (iTRLoneWorkerItem.Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED"].ValueLong(loneWorkerRecordNumber) != (long)pccustom_LoneWorkerEmergencyType_t.NotApplicable &&
                    support.KeySettings.IsFunctionAssignedToMptOrDmrTrunkedKey(provider, pcapps_functionKey_t.PCAPPS_FUNCTIONKEY_LONE_WORKER) &&
                    support.Emergency.MptDmrEmergencyEnabledNetworks(provider).Count() != provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORKS].RecordCount) {

                    string notificationMessage = Resources.OneOrMoreTrunkedNetworksWillNotWorkWithLoneworkerAsTheyDoNotHaveEmergencyDoYouWishToContinue;

                    // Only a Cancel answer aborts the run; any other answer lets validation
                    // continue.
                    if (tier.Messenger.Notify(notificationMessage, NotifyStyle.MessageBox | NotifyStyle.WarningIcon | NotifyStyle.NoOkCancelButtons) == NotifyResult.Cancel) {
                        return new[] { ValidationResult.Cancel() };
                    }
                }
            }

            // The timer is multiplied by 60 before the comparison. With a timer of 5 (300), a
            // checking time of 240 and a reset time of 90 give 330 > 300, so the warning is
            // raised. A timer of 0 or a startup value of No skips the check. Every field is read
            // from record 1.
            if (provider.Field("34.DSDBM_SPECS_AUTO_POWER_DOWN_TIMER").ValueLong(1) != 0 && provider.Field("DSDBM_LONEWORKER_STARTUP").ValueLong(1) != (long)pccustom_YesNoOption_t.No &&
                provider.Field("215.DSDBM_LONEWORKER_CHECKING_TIME").ValueLong(1) + provider.Field("215.DSDBM_LONEWORKER_RESET_TIME").ValueLong(1) > provider.Field("34.DSDBM_SPECS_AUTO_POWER_DOWN_TIMER").ValueLong(1) * 60) {
                //Lone Worker user activity time and user response time combined exceed the Auto Power Down Timer. This can result in the radio unintentionally going into a power-down state.\r\nDo you wish to continue?
                string notificationMessage = Resources.LoneWorkerUserActivityTimeAndUserResponseTimeCombinedExceedTheAutoPowerDownTimerThisCanResultInTheRad;

                if (tier.Messenger.Notify(notificationMessage, NotifyStyle.MessageBox | NotifyStyle.WarningIcon | NotifyStyle.NoOkCancelButtons) == NotifyResult.Cancel) {
                    return new[] { ValidationResult.Cancel() };
                }
            }

            // OTAP results are appended last, just before the zone membership sort.
            results.AddRange(support.Otap.FinalValidate(provider));

            // Sort, last operation
            provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_ZONE_MEMBERSHIP].SortValuesByField("DSDBM_ZONE_ID");

            // The list can still contain failing results; callers must inspect each entry.
            return results;
        }
    }
}
