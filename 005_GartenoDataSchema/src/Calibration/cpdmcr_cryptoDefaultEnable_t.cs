/*
 * Crypto default setting: disabled, enabled or selectable, stored as 0, 1 and 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum cpdmcr_cryptoDefaultEnable_t
  {
    CPDMCR_DEFAULT_DISABLED = 0,
    CPDMCR_DEFAULT_ENABLED = 1,
    CPDMCR_DEFAULT_SELECTABLE = 2,
  }
}
