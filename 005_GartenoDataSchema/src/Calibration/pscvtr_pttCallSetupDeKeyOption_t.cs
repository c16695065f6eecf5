/*
 * PTT call setup de-key option: 0 always, 1 if ack expected, 2 never.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum pscvtr_pttCallSetupDeKeyOption_t
    {
        PSCVTR_PTT_CALL_SETUP_ALWAYS_DE_KEY,
        PSCVTR_PTT_CALL_SETUP_DE_KEY_IF_ACK_EXPECTED,
        PSCVTR_PTT_CALL_SETUP_NEVER_DE_KEY,
    }
}
