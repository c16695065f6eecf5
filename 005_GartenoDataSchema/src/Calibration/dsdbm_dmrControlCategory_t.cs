/*
 * DMR control categories start at 1; AB's value 3 equals A | B numerically.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_dmrControlCategory_t
  {
    DSDBM_DMR_CONTROL_CATEGORY_A = 1,
    DSDBM_DMR_CONTROL_CATEGORY_B = 2,
    DSDBM_DMR_CONTROL_CATEGORY_AB = 3,
  }
}
