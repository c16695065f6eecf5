using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    /// <summary>
    /// Values rise with priority from 0 (undefined) to 4 (very high), so ordering comparisons
    /// follow the enum values.
    /// </summary>
    public enum uicmau_indicatorPriority_t
    {
        [Description("Undefined Priority")]
        UICMAU_UNDEFINED_PRIORITY = 0,
        [Description("Low Priority")]
        UICMAU_LOW_PRIORITY,
        [Description("Medium Priority")]
        UICMAU_MEDIUM_PRIORITY,
        [Description("High Priority")]
        UICMAU_HIGH_PRIORITY,
        [Description("Very High Priority")]
        UICMAU_VERY_HIGH_PRIORITY,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        uicmaul_indicatorPriority_High = 5,
        uicmaul_indicatorPriority_Low = 6,
    }
    #endregion
}
