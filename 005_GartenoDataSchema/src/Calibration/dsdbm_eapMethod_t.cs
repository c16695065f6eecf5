/*
 * EAP method: PEAP 0, TTLS 1, TLS 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_eapMethod_t
  {
    DSDBM_EAP_METHOD_PEAP = 0,
    DSDBM_EAP_METHOD_TTLS = 1,
    DSDBM_EAP_METHOD_TLS = 2,
  }
}
