/*
 * DCA mode: 0 disabled, 1 automatic, 2 manual.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum tr_dcaMode_t
    {
        TR_DCA_DISABLED_MODE,
        TR_DCA_AUTOMATIC_MODE,
        TR_DCA_MANUAL_MODE,
    }
}
