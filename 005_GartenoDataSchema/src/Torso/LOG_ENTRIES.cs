/*
 * Gives typed access to one log record: each property forwards to the field of the same name on
 * Parent, indexed by RecordNumber. A record holds an entity reference, an entry type, a list of
 * numeric data, and a time stamp split into six integer parts from year down to second.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class
    DSDBM_LOG_ENTRIESRow : Row<DSDBM_LOG_ENTRIES>
    {
        public int DSDBM_LOG_ENTITY_REFERENCE
        {
            get { return Parent.DSDBM_LOG_ENTITY_REFERENCE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOG_ENTITY_REFERENCE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The entry type is stored as an integer; the getter casts it back to syopsy_logEntry_t
        /// unchecked, so a number with no matching member comes back as an unnamed enum value.
        /// </summary>
        public syopsy_logEntry_t DSDBM_LOG_ENTRY_TYPE
        {
            get { return (syopsy_logEntry_t)Parent.DSDBM_LOG_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOG_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        /// <summary>
        /// Unlike the other properties this uses the number-list accessors, so the data is
        /// exchanged as a Types.Vector.VLong rather than a single integer.
        /// </summary>
        public Types.Vector.VLong DSDBM_LOG_ENTRY_DATA
        {
            get { return Parent.DSDBM_LOG_ENTRY_DATA.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOG_ENTRY_DATA.set_ValueNumListUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The date and time parts are separate fields, and nothing here checks that together they
        /// form a real moment; a month of 13 or a second of 60 is stored as given.
        /// </summary>
        public int DSDBM_LOG_ENTRY_YEAR
        {
            get { return Parent.DSDBM_LOG_ENTRY_YEAR.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOG_ENTRY_YEAR.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_LOG_ENTRY_MONTH
        {
            get { return Parent.DSDBM_LOG_ENTRY_MONTH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOG_ENTRY_MONTH.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_LOG_ENTRY_DAY
        {
            get { return Parent.DSDBM_LOG_ENTRY_DAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOG_ENTRY_DAY.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_LOG_ENTRY_HOUR
        {
            get { return Parent.DSDBM_LOG_ENTRY_HOUR.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOG_ENTRY_HOUR.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_LOG_ENTRY_MINUTE
        {
            get { return Parent.DSDBM_LOG_ENTRY_MINUTE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOG_ENTRY_MINUTE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_LOG_ENTRY_SECOND
        {
            get { return Parent.DSDBM_LOG_ENTRY_SECOND.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOG_ENTRY_SECOND.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
