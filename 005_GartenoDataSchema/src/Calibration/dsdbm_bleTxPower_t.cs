/*
 * BLE transmit power steps 0 to 3, from very low through high.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_bleTxPower_t
  {
    DSDBM_BLE_TX_POWER_VERY_LOW = 0,
    DSDBM_BLE_TX_POWER_LOW = 1,
    DSDBM_BLE_TX_POWER_MEDIUM = 2,
    DSDBM_BLE_TX_POWER_HIGH = 3,
  }
}
