/*
 * Runs the whole-configuration checks for the TxDmr tier and gathers each helper's
 * ValidationResult into one list in a fixed order. Portable tiers first get corrupted selector
 * assignments repaired and their selectors checked; fleet, subscription, preset, encryption, tone
 * and address book checks then run for every tier. A failed selector repair or a failed call queue
 * check aborts the run and returns a single Cancel result instead of the gathered results.
 */
namespace Tiers.TxDmr
{
    #region Using directives
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Common;
    using Common.MptDmrTrunking;
    using Garteno.Utilities;
    using Types;
    using XpaCore;
    #endregion

    /// <summary>
    /// The static class TxDmrFinalValidation
    /// </summary>
    internal static class TxDmrFinalValidation
    {
        /// <summary>
        /// Returns the collected results, or an array holding only ValidationResult.Cancel() when
        /// an aborting step fails.
        /// </summary>
        public static IEnumerable<ValidationResult> RunFinalValidation(ITier tier)
        {
            var output = new List<ValidationResult>();
            var tierSupport = TierSupportHelpers.Support(tier);

            // Handle corrupted selector assignments before validation
            if (TierTypeProperties.IsPortable(tier))
            {
                // The repair runs before the selector checks below so that they see the repaired
                // assignments; if it fails, nothing else is validated.
                if (!tierSupport.TrunkedSelectors.FixCorruptedSelectorsOnFinalValidation(tier.CurrentProvider))
                {
                    return new[] { ValidationResult.Cancel() };
                }

                output.AddRange(tierSupport.Selectors.FinalValidateAllSelectorChannels(tier));
                output.Add(tierSupport.Selectors.FinalValidateNoQuickAccessMenuConflictWith16WaySelector(tier.CurrentProvider));
            }

            output.AddRange(tierSupport.FleetIdentity.FinalValidateMpt1327FleetRanges(tier));
            output.AddRange(tierSupport.FleetIdentity.FinalValidateWorkgroupAssignmentPrefixIndividualGroupId(tier));
            output.AddRange(tierSupport.RadioUnitId.FinalValidateMpt1327GroupNumbers(tier.CurrentProvider));
            output.Add(tierSupport.DmrWorkgroupSubscriptions.FinalValidateStartUpAndHomeAssignments(tier.CurrentProvider));
            output.Add(tierSupport.TrunkedPresetCalls.FinalValidatePresetCalls(tier));
            output.AddRange(tierSupport.TrunkedSelectors.FinalValidateTrunkedSelectors(tier.CurrentProvider));
            output.Add(tierSupport.Type99.ValidateType99NetworksTonesets(tier.CurrentProvider));
            output.Add(tierSupport.TrunkedChannels.FinalValidate(tier));
            output.AddRange(tierSupport.RadioUnitId.ValidateSubscriptionCountForAllNetworks(tier.CurrentProvider));
            output.AddRange(tierSupport.DmrEncryption.FinalValidation(tier.CurrentProvider, tierSupport.KeySettings, tierSupport.Menu));
            output.Add(tierSupport.SerialPortSettings.FinalValidateRapLinkLayerType(tier.CurrentProvider));
            output.Add(tierSupport.Tones.ValidateKeypressIndicatorState(tier.CurrentProvider, tierSupport.Menu, tierSupport.KeySettings, tierSupport.TrunkedNetworks));
            output.Add(tierSupport.AddressBook.FinalValidateAddressBookPresets(tier.CurrentProvider));

            // A failed call queue check throws away all results gathered so far.
            if (!tierSupport.CallQueue.FinalValidateCallQueueStates(tier.CurrentProvider, tierSupport.KeySettings, tierSupport.Menu, tierSupport.TrunkedNetworks))
            {
                return new[] { ValidationResult.Cancel() };
            }

            // This step runs only after the call queue check passes, and its outcome is not added
            // to the returned results.
            tierSupport.KeySettings.FinalValidateCustomFunctionKeyLabels(tier);

            return output;
        }
    }
}
