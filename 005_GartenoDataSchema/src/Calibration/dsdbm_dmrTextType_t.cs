/*
 * DMR text encodings, with values out of listed order; zero, the default, is ISO 7-bit.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_dmrTextType_t
  {
    DSDBM_DMR_TEXT_GARTENO = 3,
    DSDBM_DMR_TEXT_ISO_7BIT = 0,
    DSDBM_DMR_TEXT_ISO_8BIT = 1,
    DSDBM_DMR_TEXT_UTF_8 = 4,
    DSDBM_DMR_TEXT_UTF_16 = 2,
  }
}
