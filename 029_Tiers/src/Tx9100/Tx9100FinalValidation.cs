/*
 * Runs the last whole-configuration validation pass for this tier and returns the results
 * collected along the way. Each check goes through the per-tier support object fetched once, and
 * results build up in one list in a fixed order. Some steps only refresh or adjust data and add
 * nothing to the list. Three checks act as gates: if any of them returns false, everything
 * gathered so far is dropped and a single Cancel result is returned instead.
 */
namespace Tiers.Tx9100
{
    using Types;
    using System.Collections.Generic;
    using Garteno.Utilities;
    using Garteno.DataSchema;
    using TerminalSupportSoftwareResources.Properties;

    internal static class Tx9100FinalValidation
    {
        public static IEnumerable<ValidationResult> RunFinalValidation(ITier tier)
        {
            var results = new List<ValidationResult>();

            var tierSupport = TierSupportHelpers.Support(tier);

            // Ensure the zones are ordered by ID
            tierSupport.ZoneIdInvariant.CheckSortOrderAndSequence(tier.CurrentProvider.Items[8]);

            // A failure is added only when both global fields hold exactly these values on record
            // 1. Validation then carries on, so this failure is returned with the later results
            // unless a gate below cancels.
            if (tier.CurrentProvider.Field("Band_t9k").ValueLong(1) == 8 &&
                tier.CurrentProvider.Field("DSDBM_GLOBAL_STANDARDS_COMPLIANCE").ValueLong(1) == 2)
            {
                // The band in record 1 of item 34 is cast to the band enumeration so that its code
                // can be formatted into the failure message.
                var selectedBand = (pcapps_radiobands_t)tier.CurrentProvider.Items[34].Fields["Band"].ValueLong(1);
                results.Add(Result.Failure(Resources.AustralianComplianceStandardsAreNotAvailableFor_Band, selectedBand.GetBandCode(tier.CurrentProvider)));
            }

            tierSupport.ChannelProfile.RefreshAllProfileKeyTypes(tier);

            results.AddRange(tierSupport.ChannelProfile.ValidateEmChannel(tier));

            results.AddRange(tierSupport.ScanGroups.FinalValidateScanGroupMembers(tier));
            results.Add(tierSupport.Zones.FinalValidateHiddenChannels(tier));
            results.Add(tierSupport.Channels.FinalValidateDistressFrequencies(tier));
            results.Add(tierSupport.Data.FinalValidateFlowControl(tier));
            // This is the first gate. A false return discards the earlier results, including any
            // band failure above, and the caller gets only a Cancel result.
            if (!tierSupport.ChannelProfile.FinalValidateAudibleSideTones(tier, Resources.SelectAudibleSideTonesForAllChannelProfiles))
            {
                return new[] { ValidationResult.Cancel() };
            }

            results.AddRange(tierSupport.ProgrammableIO.FinalValidation(tier));

            // This call is made only for its effect on the data, and its outcome is not added to
            // the results.
            tierSupport.Channels.ValidateChannelFreedIndicator(tier, tier.CurrentProvider.Field("DSDBM_CHANNEL_FREED_INDIC").ValueLong(1), true);

            tierSupport.ProgrammableIO.FinalValidateActiveState(tier);

            tierSupport.Emergency.FinalValidatePriorityCall(tier);

            results.AddRange(tierSupport.TrunkedNetwork.FinalValidation(tier));

            results.Add(tierSupport.ControlChannelLists.FinalValidation(tier.CurrentProvider));

            // This is the second gate. As with the side-tone check, a false return ends validation
            // with a lone Cancel, and none of the later checks run.
            if (!tierSupport.ChannelProfile.FinalValidateAllP25RadioIDsIdentical(tier))
            {
                return new[] { ValidationResult.Cancel() };
            }
            results.AddRange(tierSupport.ChannelProfile.ValidateIPAddresses(tier));

            // The selector checks run only for portable tiers. The 3-way encryption check also
            // needs the assignment field on record 1 of item 220 to equal 1.
            if (XpaCore.TierTypeProperties.IsPortable(tier))
            {
                results.AddRange(tierSupport.SixteenWaySelector.FinalValidateAllSelectorChannels(tier));
                if (tier.CurrentProvider.Items[220].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].ValueLong(1) == 1)
                {
                    results.Add(tierSupport.SixteenWaySelector.FinalValidate3WaySelectorEncryptionSetting(tier));
                }
                results.Add(tierSupport.SixteenWaySelector.FinalValidateNoQuickAccessMenuConflictWith16WaySelector(tier.CurrentProvider));
            }

            results.AddRange(tierSupport.KeySettings.FinalValidateFunctionKeys(tier));
            results.Add(tierSupport.TwoToneSignalling.ValidateType99NetworksTonesets(tier.CurrentProvider));

            // The cross-zone uniqueness result is added only when this field on record 1 equals 1.
            if (tier.CurrentProvider.Items[38].Fields["DSDBM_ACROSS_ZONE_CHANNEL_DIALLING"].ValueLong(1) == 1)
            {
                results.Add(tierSupport.Channels.EnsureChannelAndGroupNumbersUniqueAcrossZones(tier));
            }

            results.Add(tierSupport.Gps.FinalValidateSendOnPttMode(tier));

            results.AddRange(tierSupport.RepeaterNetwork.FinalValidateRepeaterSetup(tier));

            results.Add(tierSupport.Emergency.FinalValidateManualResponse(tier.CurrentProvider));
            results.AddRange(tierSupport.Emergency.FinalValidateEmergency(tier));

            results.Add(tierSupport.TrunkedNetwork.ValidateTalkGroupScanGroupForDifferentTrunkingChannels(tier.CurrentProvider));

            if (XpaCore.TierTypeProperties.Is9100(tier))
            {
                results.Add(tierSupport.MessageLists.FinalValidateMessageListMessageIds(tier.CurrentProvider));
            }

            // This is the third gate. It comes after most checks, so a false return still throws
            // away every result gathered above.
            if (!tierSupport.ChannelProfile.ValidateRadioInhibitValues(tier))
            {
                return new[] { ValidationResult.Cancel() };
            }

            results.Add(tierSupport.TalkGroups.FinalValidateWacnAndSystemIds(tier.CurrentProvider));
            results.Add(tierSupport.CallLists.FinalValidateWacnAndSystemIds(tier.CurrentProvider));
            results.Add(tierSupport.SiteLists.FinalValidateWacnAndSystemIds(tier.CurrentProvider));

            tierSupport.Audio.ForceInternalOptionsAudioIfRequired(tier);

            tierSupport.ChannelProfile.FinalValidateDynamicAliasSetNotEnabledOnAnalogProfiles(tier);

            return results;
        }
    }
}
