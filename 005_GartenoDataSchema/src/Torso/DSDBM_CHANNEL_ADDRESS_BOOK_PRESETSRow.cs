/*
 * Exposes one record of the channel address book preset set as typed integer properties. No
 * property holds a value of its own. The getter asks the parent's matching field handle for the
 * value at this row's RecordNumber, and the setter writes straight back through the same handle.
 * Because nothing is cached in the row, each read goes back to the field.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Parent and RecordNumber come from the Row base. A row only gives meaningful values while
    /// RecordNumber names a record of Parent, because every accessor passes it unchecked to the
    /// field's Unsafe getter or setter.
    /// </summary>
    public class DSDBM_CHANNEL_ADDRESS_BOOK_PRESETSRow : Row<DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS>
    {
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF
        /// </summary>
        public int DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF { get { return Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID
        /// </summary>
        public int DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID { get { return Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_REF
        /// </summary>
        public int DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_REF { get { return Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_REF.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_REF.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID
        /// </summary>
        public int DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID { get { return Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER
        /// </summary>
        public int DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER { get { return Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID
        /// </summary>
        public int DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID { get { return Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value); } }
    }
}
