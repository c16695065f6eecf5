/*
 * Key validity: invalid 0, valid 1, and 2 for an unknown state.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum cpdmcr_cryptoKeyState_t
  {
    CPDMCR_KEY_STATE_INVALID = 0,
    CPDMCR_KEY_STATE_VALID = 1,
    CPDMCR_KEY_STATE_UNKNOWN = 2,
  }
}
