/*
 * Single member holding the OTAP capability value 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_capabilityVersionOtap_t
  {
    DSDBM_CAPABILITY_OTAP = 1,
  }
}
