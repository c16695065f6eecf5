/*
 * Key ciphers are numbered 1, 2, 4 and 5; no member holds 0, so default(cpdmcr_cryptoKeyType_t)
 * names nothing.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum cpdmcr_cryptoKeyType_t
  {
    CPDMCR_KEY_TYPE_ARC4 = 1,
    CPDMCR_KEY_TYPE_DES = 2,
    CPDMCR_KEY_TYPE_AES128 = 4,
    CPDMCR_KEY_TYPE_AES256 = 5,
  }
}
