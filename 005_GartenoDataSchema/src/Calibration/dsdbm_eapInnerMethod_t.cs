/*
 * EAP inner method: none 0, MD5 1, MSCHAPv2 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_eapInnerMethod_t
  {
    DSDBM_EAP_INNER_METHOD_NONE = 0,
    DSDBM_EAP_INNER_METHOD_MD5 = 1,
    DSDBM_EAP_INNER_METHOD_MSCHAPV2 = 2,
  }
}
