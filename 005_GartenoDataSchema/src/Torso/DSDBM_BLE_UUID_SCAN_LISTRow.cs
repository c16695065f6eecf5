/*
 * Exposes one scan-list record as three string properties. Each one forwards to the matching field
 * on Parent at RecordNumber through the string accessors.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_BLE_UUID_SCAN_LISTRow : Garteno.DataSchema.Row<DSDBM_BLE_UUID_SCAN_LIST>
    {
        public string DSDBM_BLE_SCAN_DESCRIPTION
        {
            get
            {
                return Parent.DSDBM_BLE_SCAN_DESCRIPTION.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_BLE_SCAN_DESCRIPTION.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The UUID is kept as text; the row neither parses it nor checks its format, so any string
        /// is passed to the field.
        /// </summary>
        public string DSDBM_BLE_SCAN_UUID
        {
            get
            {
                return Parent.DSDBM_BLE_SCAN_UUID.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_BLE_SCAN_UUID.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Although the name mentions a frequency, the value is a string, and no numeric conversion
        /// happens here.
        /// </summary>
        public string DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI
        {
            get
            {
                return Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
    }
}
