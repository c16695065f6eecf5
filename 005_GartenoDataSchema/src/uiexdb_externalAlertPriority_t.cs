/*
 * External alert levels run from no alert at 0 to level 5 at 5, and each label's level number
 * equals its value.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uiexdb_externalAlertPriority_t
    {
        [Description("No Alert")]
        UIEXDB_EXT_ALERT_NONE = 0,
        [Description("Level 1")]
        UIEXDB_EXT_ALERT_PRIORITY_1,
        [Description("Level 2")]
        UIEXDB_EXT_ALERT_PRIORITY_2,
        [Description("Level 3")]
        UIEXDB_EXT_ALERT_PRIORITY_3,
        [Description("Level 4")]
        UIEXDB_EXT_ALERT_PRIORITY_4,
        [Description("Level 5")]
        UIEXDB_EXT_ALERT_PRIORITY_5,
        /// <summary>
        /// Aliases 5, the top level itself, so it equals the count of the five levels but works as
        /// an inclusive loop bound.
        /// </summary>
        UIEXDB_NUM_EXT_ALERT_PRIORITYS = UIEXDB_EXT_ALERT_PRIORITY_5
    };
    #endregion
}
