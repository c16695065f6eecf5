/*
 * Three display modes take 0 to 2. UICMIN_NUMBER_OF_DISPLAY_MODES, implicitly 3, counts them and
 * bounds them exclusively; unlike the annunciator modes there is no none member.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmin_displayModeId_t
    {
        [Description("Continuous Display")]
        UICMIN_DISPLAY_CONTINUOUS = 0,
        [Description("Slow Flash")]
        UICMIN_DISPLAY_SLOW_FLASH,
        [Description("Fast Flash")]
        UICMIN_DISPLAY_FAST_FLASH,
        [Description("Number Of Display Modes")]
        UICMIN_NUMBER_OF_DISPLAY_MODES
    }
    #endregion
}
