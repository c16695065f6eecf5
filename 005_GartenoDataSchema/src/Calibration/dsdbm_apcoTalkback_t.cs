/*
 * Talkback type: analog is 0 and P25 is 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_apcoTalkback_t
  {
    DSDBM_ANALOG_TALKBACK = 0,
    DSDBM_APCO_P25_TALKBACK = 1,
  }
}
