/*
 * Six levels count from UICMAU_LEVEL1 at 0 to UICMAU_LEVEL6 at 5, so UICMAU_LEVEL_DEFAULT at 6
 * equals none of them.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmau_level_t
    {
        [Description("Level Default")]
        UICMAU_LEVEL_DEFAULT = 6,
        UICMAU_LEVEL1 = 0,
        UICMAU_LEVEL2,
        UICMAU_LEVEL3,
        UICMAU_LEVEL4,
        UICMAU_LEVEL5,
        UICMAU_LEVEL6
    }
    #endregion
}
