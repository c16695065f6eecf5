using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    /// <summary>
    /// The first value is zero, so an uninitialised setting selects the first microphone.
    /// </summary>
    public enum uicmem_emergencyAudioSrc_t
    {
        [Description("Fist Mic")]
        UICMEM_FIST_MIC = 0,
        [Description("Aux Mic")]
        UICMEM_AUX_MIC,
        [Description("Covert Mic")]
        UICMEM_COVERT_MIC,
        [Description("Tap In")]
        UICMEM_TAP_IN,
        [Description("Internal Option")]
        UICMEM_INTERNAL_OPTIONS_MIC,
        [Description("Automatic Mic")]
        UICMEM_AUTOMATIC_MIC,
        [Description("Bluetooth Mic")]
        UICMEM_BLUETOOTH_MIC,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Palm_Mic = 7,
    }
    #endregion
}
