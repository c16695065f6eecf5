/*
 * DMR slot is stored zero-based: slot 1 is 0 and slot 2 is 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_dmrSlot_t
  {
    DSDBM_DMR_SLOT1 = 0,
    DSDBM_DMR_SLOT2 = 1,
  }
}
