/*
 * DMR network type: trunked, MPT, dual mode, or 3 for undefined.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_dmrNetworkType_t
  {
    DSDBM_DMR_TRUNKED = 0,
    DSDBM_MPT = 1,
    DSDBM_DUAL_MODE = 2,
    DSDBM_UNDEFINED_NETWORK = 3,
  }
}
