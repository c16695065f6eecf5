namespace Garteno.DataSchema.Calibration
{
    // Lists the possible display settings for measurement units.
    public enum uicmum_measurementUnits_t
    {
        /// <summary>
        /// Metric is 0, so a zeroed setting reads as metric.
        /// </summary>
        UICMUM_METRIC_UNIT,
        UICMUM_IMPERIAL_UNIT
    }
}
