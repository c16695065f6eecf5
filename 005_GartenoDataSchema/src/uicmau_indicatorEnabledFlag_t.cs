using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values

    /// <summary>
    /// Flags are combined with bitwise OR. UICMAU_MAX_FLAG_TOTAL = 3 is both bits set, so it is the
    /// largest valid combination rather than a separate flag.
    /// </summary>
    [SuppressMessage("Microsoft.Interoperability", "CA1414:MarkBooleanPInvokeArgumentsWithMarshalAs", Justification="Not PInvoke")]
    public enum uicmau_indicatorEnabledFlag_t
    {
        [Description("None Enabled")]
        UICMAU_NONE_ENABLED = 0,
        [Description("Valid Keypress")]
        UICMAU_VALID_KEYPRESS_ENABLED = (1 << 0),
        [Description("Invalid Keypress")]
        UICMAU_INVALID_KEYPRESS_ENABLED = (1 << 1),
        [Description("Max Flag Total")]
        UICMAU_MAX_FLAG_TOTAL = 3,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        uicmaul_enabledFlag_GrantConfirm = 4,
        uicmaul_enabledFlag_RxCallOnOtherChan = 5,
    }
    #endregion
}
