/*
 * Bluetooth power-on behaviour, from 0 doing nothing through 3 connectable.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_bluetoothPowerOnAction_t
  {
    DSDBM_NO_ACTION = 0,
    DSDBM_CONNECT_TO_MY_DEVICES = 1,
    DSDBM_RECONNECT_LAST_DEVICES = 2,
    DSDBM_CONNECTABLE = 3,
  }
}
