/*
 * Gives typed access to one record of the DSDBM_CURRENT_CHANNEL_PRESETS table. Each property takes
 * the matching field handle from Parent and passes this row's RecordNumber to that column's get_
 * or set_Value...Unsafe accessor. The row keeps no column values of its own, so every read comes
 * from the parent field and every write lands there at once. Two row objects with the same Parent
 * and RecordNumber therefore see the same data. Integer columns go through the Long accessors and
 * text columns through the String accessors.
 */
using cpcvnw_callSequenceType_t = Garteno.DataSchema.cpcvnw_callSequenceType_t;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// The generic argument binds the row to its table class, which is what lets Parent expose the
    /// field handles used below.
    /// </summary>
    public class DSDBM_CURRENT_CHANNEL_PRESETSRow : Row<DSDBM_CURRENT_CHANNEL_PRESETS>
    {
        /// <summary>
        /// Paired with DSDBM_REPEATER_BURST_SEQ on the next line, and the same int and string
        /// pairing repeats for the TXCALL, CALLER_IDBURST and STATUS columns. Each setter writes
        /// only its own column, so changing one half of a pair leaves the other untouched.
        /// </summary>
        public int DSDBM_REPEATER_BURST { get { return Parent.DSDBM_REPEATER_BURST.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_REPEATER_BURST.set_ValueLongUnsafe(RecordNumber, value); } }
        public string DSDBM_REPEATER_BURST_SEQ { get { return Parent.DSDBM_REPEATER_BURST_SEQ.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_REPEATER_BURST_SEQ.set_ValueStringUnsafe(RecordNumber, value); } }
        public int DSDBM_TXCALL_BURST { get { return Parent.DSDBM_TXCALL_BURST.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TXCALL_BURST.set_ValueLongUnsafe(RecordNumber, value); } }
        public string DSDBM_TXCALL_BURST_SEQ { get { return Parent.DSDBM_TXCALL_BURST_SEQ.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_TXCALL_BURST_SEQ.set_ValueStringUnsafe(RecordNumber, value); } }
        public int DSDBM_CALLER_IDBURST { get { return Parent.DSDBM_CALLER_IDBURST.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_CALLER_IDBURST.set_ValueLongUnsafe(RecordNumber, value); } }
        public string DSDBM_CALLER_IDBURST_SEQ { get { return Parent.DSDBM_CALLER_IDBURST_SEQ.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_CALLER_IDBURST_SEQ.set_ValueStringUnsafe(RecordNumber, value); } }
        public int DSDBM_STATUS_BURST { get { return Parent.DSDBM_STATUS_BURST.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_STATUS_BURST.set_ValueLongUnsafe(RecordNumber, value); } }
        public string DSDBM_STATUS_BURST_SEQ { get { return Parent.DSDBM_STATUS_BURST_SEQ.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_STATUS_BURST_SEQ.set_ValueStringUnsafe(RecordNumber, value); } }
        public string DSDBM_PRESET_CALL_LABEL { get { return Parent.DSDBM_PRESET_CALL_LABEL.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PRESET_CALL_LABEL.set_ValueStringUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The _REF columns are plain ints here, and the property does no lookup of the record they
        /// refer to.
        /// </summary>
        public int DSDBM_PRESET_CALL_CHANNEL_REF { get { return Parent.DSDBM_PRESET_CALL_CHANNEL_REF.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PRESET_CALL_CHANNEL_REF.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The stored number is cast straight to cpcvnw_callSequenceType_t, and the enum is cast
        /// back to int on write. A C# enum cast does not check that the number names a defined
        /// member, so an unlisted stored value comes back as an unnamed enum value rather than
        /// failing.
        /// </summary>
        public cpcvnw_callSequenceType_t DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE { get { return (cpcvnw_callSequenceType_t)Parent.DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        public int DSDBM_SELCALL_CHANNEL_CALL_ID { get { return Parent.DSDBM_SELCALL_CHANNEL_CALL_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELCALL_CHANNEL_CALL_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PRESET_CALL_ZONE_REF { get { return Parent.DSDBM_PRESET_CALL_ZONE_REF.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PRESET_CALL_ZONE_REF.set_ValueLongUnsafe(RecordNumber, value); } }
    }
}
