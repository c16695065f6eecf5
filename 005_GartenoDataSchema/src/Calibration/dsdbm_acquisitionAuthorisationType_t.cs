/*
 * Acquisition authorisation scope runs from full at 0, through area, to zone at 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_acquisitionAuthorisationType_t
  {
    DSDBM_ACQUISITION_AUTHORISATION_FULL = 0,
    DSDBM_ACQUISITION_AUTHORISATION_AREA = 1,
    DSDBM_ACQUISITION_AUTHORISATION_ZONE = 2,
  }
}
