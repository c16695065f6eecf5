/*
 * DMR GPS report formats; the FORMAT3 member holds 4, coming after LIP at 3, so its value does not
 * follow the number in its name.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_dmrGpsFormat_t
  {
    DSDBM_DMR_GPS_FORMAT_NMEA = 0,
    DSDBM_DMR_GPS_FORMAT_GARTENO_DATA_FORMAT1 = 1,
    DSDBM_DMR_GPS_FORMAT_GARTENO_DATA_FORMAT2 = 2,
    DSDBM_DMR_GPS_FORMAT_LIP = 3,
    DSDBM_DMR_GPS_FORMAT_GARTENO_DATA_FORMAT3 = 4,
  }
}
