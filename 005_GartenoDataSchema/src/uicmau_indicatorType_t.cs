/*
 * Lists five indicator kinds in declaration order, from UICMAU_NO_INDICATOR at 0, which an unset
 * field also holds, to UICMAU_CONFIDENCE at 4.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmau_indicatorType_t
    {
        [Description("No Indicator")]
        UICMAU_NO_INDICATOR = 0,
        [Description("Incoming")]
        UICMAU_INCOMING,
        [Description("Warning")]
        UICMAU_WARNING,
        [Description("Confirmation")]
        UICMAU_CONFIRMATION,
        [Description("Confidence")]
        UICMAU_CONFIDENCE
    }
    #endregion
}
