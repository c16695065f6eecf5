/*
 * The same three crypto states as the default enum, plus DEFAULT at 3.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum cpdmcr_cryptoEnable_t
  {
    CPDMCR_DISABLED = 0,
    CPDMCR_ENABLED = 1,
    CPDMCR_SELECTABLE = 2,
    CPDMCR_DEFAULT = 3,
  }
}
