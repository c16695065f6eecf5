/*
 * Callout cycling option: 0 disabled, 1 continuous, 2 fixed.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum pscvem_calloutCyclingOption_t
    {
        PSCVEM_EMERG_DISABLED,
        PSCVEM_EMERG_CONTINUOUS,
        PSCVEM_EMERG_FIXED,
    }
}
