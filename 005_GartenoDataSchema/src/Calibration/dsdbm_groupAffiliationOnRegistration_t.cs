/*
 * When to affiliate to groups: never, on the first registration, or on all registrations.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_groupAffiliationOnRegistration_t
  {
    DSDBM_NO_AFFILIATION = 0,
    DSDBM_FIRST_REGISTRATION = 1,
    DSDBM_ALL_REGISTRATIONS = 2,
  }
}
