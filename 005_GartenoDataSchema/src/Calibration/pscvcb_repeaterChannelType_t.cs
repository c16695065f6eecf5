/*
 * Repeater channel choice: current channel is 0, dedicated channel is 1.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum pscvcb_repeaterChannelType_t
    {
        PSCVCB_CURRENT_CHANNEL,
        PSCVCB_DEDICATED_CHANNEL,
    }
}
