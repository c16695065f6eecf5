/*
 * Dialling schemes with non-sequential values from 0 to 6, where 3 and 4 are unused; the zero
 * default is MPT1343.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_diallingScheme_t
  {
    DSDBM_DIALLING_SCHEME_NATIVE = 2,
    DSDBM_DIALLING_SCHEME_DMR = 6,
    DSDBM_DIALLING_SCHEME_MPT1327 = 5,
    DSDBM_DIALLING_SCHEME_MPT1343 = 0,
    DSDBM_DIALLING_SCHEME_NOKIA_ANN = 1,
  }
}
