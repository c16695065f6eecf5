/*
 * Extension that lets an IFrequencyChangedValidator check an edited frequency value by forwarding
 * to the tier's shared FrequencyValidator, reached through SupportBase().T8200.
 */
using Types;

namespace Tiers.Common.Frequencies
{
    #region Class

    public static class FrequencyChangedValidatorExtensions
    {

        public static bool Validate(this IFrequencyChangedValidator validator, ITier tier, string newValue, string uiid, int recordNumber)
            => tier.SupportBase().T8200.FrequencyValidator.ValidateOnFrequencyChanged(validator, tier, newValue, uiid, recordNumber);
    }

    #endregion
}
