/*
 * Resolves the three string columns of the BLE UUID scan list by name for
 * DSDBM_BLE_UUID_SCAN_LISTRow, and passes 238 with the partition to DataSchemaItem.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_BLE_UUID_SCAN_LIST : DataSchemaItem<DSDBM_BLE_UUID_SCAN_LISTRow>
    {
        public readonly Types.IDbField DSDBM_BLE_SCAN_DESCRIPTION;

        public readonly Types.IDbField DSDBM_BLE_SCAN_UUID;

        public readonly Types.IDbField DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI;

        public DSDBM_BLE_UUID_SCAN_LIST(Types.IDbPartition partition) : base(238, partition)
        {
            this.DSDBM_BLE_SCAN_DESCRIPTION = GetField("DSDBM_BLE_SCAN_DESCRIPTION");
            this.DSDBM_BLE_SCAN_UUID = GetField("DSDBM_BLE_SCAN_UUID");
            this.DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI = GetField("DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI");
        }
    }
}
