/*
 * Gives typed access to one record of the DSDBM_SELCALL_NETWORK_PRESETS table. Each property takes
 * the matching IDbField handle from Parent and reads or writes the value at this row's
 * RecordNumber. Nothing is cached in the row, so each write is visible at once through any other
 * row with the same parent and number. Text columns use the String accessors and the id columns
 * use the Long accessors. The gap and monitor columns are stored as integers and cast to the enums
 * aliased above.
 */
using pcapps_freeFormGapLength_t = Garteno.DataSchema.pcapps_freeFormGapLength_t;
using dsdbm_enable_t = Garteno.DataSchema.dsdbm_enable_t;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// The generic argument ties the row to DSDBM_SELCALL_NETWORK_PRESETS, whose readonly field
    /// handles are what Parent supplies here.
    /// </summary>
    public class DSDBM_SELCALL_NETWORK_PRESETSRow : Row<DSDBM_SELCALL_NETWORK_PRESETS>
    {
        public int DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID { get { return Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        public string DSDBM_SELCALL_FREE_FORM_RPT_BURST { get { return Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.set_ValueStringUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The gap is read as an integer and cast to pcapps_freeFormGapLength_t, then cast back to
        /// int on write. The cast does not check that the stored number is a defined member, so an
        /// unlisted value comes back as an unnamed enum value.
        /// </summary>
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP1 { get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_GAP1.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Burst strings alternate with gap enums in the order GAP1, BURST1, GAP2, BURST2, GAP3,
        /// BURST3, GAP4 and then STATUS_BURST. Each is backed by its own column.
        /// </summary>
        public string DSDBM_SELCALL_FREE_FORM_BURST1 { get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST1.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_BURST1.set_ValueStringUnsafe(RecordNumber, value); } }
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP2 { get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_GAP2.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        public string DSDBM_SELCALL_FREE_FORM_BURST2 { get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST2.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_BURST2.set_ValueStringUnsafe(RecordNumber, value); } }
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP3 { get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_GAP3.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        public string DSDBM_SELCALL_FREE_FORM_BURST3 { get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST3.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_BURST3.set_ValueStringUnsafe(RecordNumber, value); } }
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP4 { get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_GAP4.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        public string DSDBM_SELCALL_FREE_FORM_STATUS_BURST { get { return Parent.DSDBM_SELCALL_FREE_FORM_STATUS_BURST.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_STATUS_BURST.set_ValueStringUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Uses the same cast pattern as the gaps, but with dsdbm_enable_t. The setter writes the
        /// enum's int value back to the same column.
        /// </summary>
        public dsdbm_enable_t DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR { get { return (dsdbm_enable_t)Parent.DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        public string DSDBM_SELCALL_FREE_FORM_LABEL { get { return Parent.DSDBM_SELCALL_FREE_FORM_LABEL.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_LABEL.set_ValueStringUnsafe(RecordNumber, value); } }
        public string DSDBM_SELCALL_FREE_SEQUENCE { get { return Parent.DSDBM_SELCALL_FREE_SEQUENCE.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value); } }
        public int DSDBM_SELCALL_NETWORK_PRESET_CALL_ID { get { return Parent.DSDBM_SELCALL_NETWORK_PRESET_CALL_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_NETWORK_PRESET_CALL_ID.set_ValueLongUnsafe(RecordNumber, value); } }
    }
}
