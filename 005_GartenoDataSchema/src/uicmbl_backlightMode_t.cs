using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    /// <summary>
    /// Ordered from off (0), through on only with activity, to always on (2).
    /// </summary>
    public enum uicmbl_backlightMode_t
    {
        [Description("Backlight Off")]
        UICMBL_BACKLIGHT_OFF = 0,
        [Description("Backlight On With Activity")]
        UICMBL_BACKLIGHT_WITH_ACTIVITY,
        [Description("Backlight On")]
        UICMBL_BACKLIGHT_ON,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        BRIGHT = 3,
        DIM = 4,
        dsdbm_backlightMode_rxOnly = 5,
        dsdbm_backlightMode_txAndRx = 6,
    }
    #endregion
}
