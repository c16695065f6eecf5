/*
 * Numbering model sizes, from small at 0 up to extra large at 3.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_annNumberingModel_t
  {
    DSDBM_ANN_NUMBERING_MODEL_SMALL = 0,
    DSDBM_ANN_NUMBERING_MODEL_MEDIUM = 1,
    DSDBM_ANN_NUMBERING_MODEL_LARGE = 2,
    DSDBM_ANN_NUMBERING_MODEL_EXT_LARGE = 3,
  }
}
