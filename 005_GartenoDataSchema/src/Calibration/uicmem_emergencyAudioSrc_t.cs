/*
 * Numbers the microphone or audio input used during an emergency, from UICMEM_FIST_MIC at 0 to
 * UICMEM_BLUETOOTH_MIC at 6.
 */
namespace Garteno.DataSchema.Calibration
{
    //! Emergency audio source enumerated type.
    public enum uicmem_emergencyAudioSrc_t
    {
        UICMEM_FIST_MIC = 0,
        UICMEM_AUX_MIC,
        UICMEM_COVERT_MIC,
        UICMEM_TAP_IN,
        UICMEM_INTERNAL_OPTIONS_MIC,
        UICMEM_AUTOMATIC_MIC,
        UICMEM_BLUETOOTH_MIC
    }
}
