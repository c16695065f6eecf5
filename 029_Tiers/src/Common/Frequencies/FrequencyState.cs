/*
 * Grades a frequency as Invalid, Tolerant or Valid, ordinal 0–2.
 */
namespace Tiers.Common.Frequencies
{
    public enum FrequencyState
    {
        Invalid,
        Tolerant,
        Valid
    }
}
