/*
 * Runs the Tx9400 final validation, collecting one result from the keypress indicator check and
 * one from the phase 2 operation check.
 */
namespace Tiers.Tx9400
{
    using System.Collections.Generic;

    using Garteno.Utilities;

    using Types;

    internal static class Tx9400FinalValidation
    {
        public static IEnumerable<ValidationResult> RunFinalValidation(ITier tier)
        {
            var validationResults = new List<ValidationResult>();
            var Support = tier.Support();

            // If the phase 2 profile update fails, a single Cancel result is returned and neither
            // later check runs.
            if (!Support.ChannelProfiles.ValidateAndUpdatePhase2OperationOnMatchingProfiles(tier.CurrentProvider))
            {
                return new[] { ValidationResult.Cancel() };
            }

            validationResults.Add(Support.Tones.ValidateKeypressIndicatorState(tier.CurrentProvider, Support.Menu, Support.KeySettings, null));

            validationResults.Add(Support.TrunkedNetwork.FinalValidatePhase2Operation(tier.CurrentProvider));

            return validationResults;
        }


    }
}
