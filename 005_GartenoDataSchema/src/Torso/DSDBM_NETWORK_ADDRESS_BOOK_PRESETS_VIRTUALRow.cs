/*
 * Exposes three integer fields of one DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL record as
 * properties. Each getter and setter forwards to the same-named field on Parent at this row's
 * RecordNumber, so these property names must stay in step with that class's public fields.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    public class DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUALRow : Row<DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL>
    {
        public int DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID
        {
            get { return Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public int DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID
        {
            get { return Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// Like the two ids above, the entry id is written straight through: this setter adds no
        /// range or duplicate check of its own.
        /// </summary>
        public int DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID
        {
            get { return Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID.set_ValueLongUnsafe( RecordNumber, value ); }
        }
    }
}
