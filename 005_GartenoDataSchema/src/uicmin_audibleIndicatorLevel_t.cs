using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmin_audibleIndicatorLevel_t
    {
        /// <summary>
        /// Low is zero and therefore the default.
        /// </summary>
        [Description("Audible Low")]
        UICMIN_AUDIBLE_INDICATORS_LOW = 0,
        [Description("Audible High")]
        UICMIN_AUDIBLE_INDICATORS_HIGH,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        dlm_or_high = 2,
    }
    #endregion
}
