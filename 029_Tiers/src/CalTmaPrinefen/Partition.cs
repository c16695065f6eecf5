using Garteno.DataSchema.Calibration;

namespace Tiers.CalTmaPrinefen
{
    /// <summary>
    /// The calibration items the CCTM (calibration test mode) helpers read by partition name:
    /// cctm is the transmitter item holding the final biases, driver bias limits and temperature
    /// thresholds.
    /// </summary>
    internal enum Partition
    {
        cctm = dsdbm_items.DSDBM_CAL_TRANSMITTER
    }
}
