/*
 * IP addressing source: neutral 0, DLL derived 1, network 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_ipAddressingType_t
  {
    DSDBM_IP_ADDRESSING_NEUTRAL = 0,
    DSDBM_IP_ADDRESSING_DLL_DERIVED = 1,
    DSDBM_IP_ADDRESSING_NETWORK = 2,
  }
}
