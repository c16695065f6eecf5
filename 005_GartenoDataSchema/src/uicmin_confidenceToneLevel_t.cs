using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmin_confidenceToneLevel_t
    {
        [Description("Confidence Tones Low")]
        UICMIN_CONFIDENCE_TONES_LOW = 0,
        [Description("Confidence Tones High")]
        UICMIN_CONFIDENCE_TONES_HIGH,
        /// <summary>
        /// A value of 2 defers to the audible indicator level rather than setting its own.
        /// </summary>
        [Description("Confidence Tones Same")]
        UICMIN_CONFIDENCE_TONES_SAME_AS_INDICATOR_LEVEL,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        _INDICATOR = 3,
    }
    #endregion
}
