/*
 * Metric is 0 and imperial 1. DSDBM_CFG_UI_UNITS_METRIC is a second name for 0, which an unset
 * field also holds.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmum_measurementUnits_t
    {
        [Description("Metric")]
        UICMUM_METRIC_UNIT = 0,
        [Description("Imperial")]
        UICMUM_IMPERIAL_UNIT,
        DSDBM_CFG_UI_UNITS_METRIC = UICMUM_METRIC_UNIT,
    }
    #endregion
}
