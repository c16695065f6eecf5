/*
 * Global preset signalling types, numbered 0 for none through 4 for message.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum pscvgp_globalPresetsSignallingType_t
    {
        PSCPGP_SIG_NONE,
        PSCPGP_SIG_SELCALL,
        PSCPGP_SIG_DTMF,
        PSCPGP_SIG_PATCH,
        PSCPGP_SIG_MESSAGE
    }
}
