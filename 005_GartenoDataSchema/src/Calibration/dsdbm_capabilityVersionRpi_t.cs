/*
 * Single member holding the RPI capability value 202.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_capabilityVersionRpi_t
  {
    DSDBM_CAPABILITY_RPI = 202,
  }
}
