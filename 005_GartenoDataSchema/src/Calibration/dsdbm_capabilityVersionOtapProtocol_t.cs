/*
 * Single member holding the OTAP protocol capability value 100.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_capabilityVersionOtapProtocol_t
  {
    DSDBM_CAPABILITY_OTAP_PROTOCOL = 100,
  }
}
