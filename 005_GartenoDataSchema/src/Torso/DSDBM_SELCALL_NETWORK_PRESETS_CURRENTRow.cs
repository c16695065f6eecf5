/*
 * Gives typed access to one record of the DSDBM_SELCALL_NETWORK_PRESETS_CURRENT table. It has the
 * same property list and conversions as DSDBM_SELCALL_NETWORK_PRESETSRow but reads through its own
 * parent's handles. Each property passes RecordNumber to the Parent field's get_ or
 * set_Value...Unsafe accessor, so the row stores nothing and every write goes straight to the
 * parent. Text columns use the String accessors, and the system id and call id use the Long
 * accessors. The four gaps and the monitor flag are stored as integers, converted to the aliased
 * enums on read and cast back to int on write.
 */
using pcapps_freeFormGapLength_t = Garteno.DataSchema.pcapps_freeFormGapLength_t;
using dsdbm_enable_t = Garteno.DataSchema.dsdbm_enable_t;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// The generic argument types Parent as DSDBM_SELCALL_NETWORK_PRESETS_CURRENT, which is what
    /// lets the properties name its fields.
    /// </summary>
    public class DSDBM_SELCALL_NETWORK_PRESETS_CURRENTRow : Row<DSDBM_SELCALL_NETWORK_PRESETS_CURRENT>
    {
        public int DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID { get { return Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        public string DSDBM_SELCALL_FREE_FORM_RPT_BURST { get { return Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.set_ValueStringUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The stored integer is cast without a range check, since a C# enum cast performs none. A
        /// number with no matching member comes back as an unnamed pcapps_freeFormGapLength_t value
        /// rather than failing.
        /// </summary>
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP1 { get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_GAP1.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        public string DSDBM_SELCALL_FREE_FORM_BURST1 { get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST1.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_BURST1.set_ValueStringUnsafe(RecordNumber, value); } }
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP2 { get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_GAP2.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        public string DSDBM_SELCALL_FREE_FORM_BURST2 { get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST2.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_BURST2.set_ValueStringUnsafe(RecordNumber, value); } }
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP3 { get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_GAP3.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        public string DSDBM_SELCALL_FREE_FORM_BURST3 { get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST3.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_BURST3.set_ValueStringUnsafe(RecordNumber, value); } }
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP4 { get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_GAP4.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        public string DSDBM_SELCALL_FREE_FORM_STATUS_BURST { get { return Parent.DSDBM_SELCALL_FREE_FORM_STATUS_BURST.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_STATUS_BURST.set_ValueStringUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The value is stored as an integer and cast to dsdbm_enable_t on read. The setter writes
        /// the enum's int value back to the same column.
        /// </summary>
        public dsdbm_enable_t DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR { get { return (dsdbm_enable_t)Parent.DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        public string DSDBM_SELCALL_FREE_FORM_LABEL { get { return Parent.DSDBM_SELCALL_FREE_FORM_LABEL.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_FORM_LABEL.set_ValueStringUnsafe(RecordNumber, value); } }
        public string DSDBM_SELCALL_FREE_SEQUENCE { get { return Parent.DSDBM_SELCALL_FREE_SEQUENCE.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FREE_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The call id is a plain int column, and the property does no lookup or uniqueness check
        /// of its own.
        /// </summary>
        public int DSDBM_SELCALL_NETWORK_PRESET_CALL_ID { get { return Parent.DSDBM_SELCALL_NETWORK_PRESET_CALL_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_NETWORK_PRESET_CALL_ID.set_ValueLongUnsafe(RecordNumber, value); } }
    }
}
