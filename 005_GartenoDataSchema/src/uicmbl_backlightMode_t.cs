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
        UICMBL_BACKLIGHT_ON
    }
    #endregion
}
