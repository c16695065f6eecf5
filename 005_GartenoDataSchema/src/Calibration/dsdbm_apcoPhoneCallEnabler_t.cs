/*
 * Phone call permission levels, with 0 disabling calls and 4 allowing both list and dial.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_apcoPhoneCallEnabler_t
  {
    DSDBM_PHONE_DISABLE = 0,
    DSDBM_PHONE_ANSWER = 1,
    DSDBM_PHONE_LIST = 2,
    DSDBM_PHONE_DIAL = 3,
    DSDBM_PHONE_LIST_AND_DIAL = 4,
  }
}
