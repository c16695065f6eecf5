/*
 * DMR acquisition authorisation: full at 0 or area at 1, with no zone option.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_dmrAcquisitionAuthorisation_t
  {
    DSDBM_DMR_ACQ_AUTH_FULL = 0,
    DSDBM_DMR_ACQ_AUTH_AREA = 1,
  }
}
