/*
 * Exposes one record of the personal address book table as typed properties. The row object keeps
 * no values of its own. Every getter and setter goes through the matching field object on Parent
 * and passes RecordNumber, so two row objects with the same record number read and write the same
 * stored data. Numeric and enum columns use the long accessors, the name uses the string accessor,
 * and the reference list uses the number-list accessor.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_ADDRESS_BOOK_PERSONALRow : Row<DSDBM_ADDRESS_BOOK_PERSONAL>
    {
        public string DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_NAME
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_NAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The column holds a plain integer. The getter casts it to the enum and the setter casts
        /// back with (int), so a stored number that matches no enum member comes back as that raw
        /// value in enum form, with no error.
        /// </summary>
        public dsdbm_personalAddressBookEntry_t DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_TYPE
        {
            get { return (dsdbm_personalAddressBookEntry_t)Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public int DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_STANDARD_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_STANDARD_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_STANDARD_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This is read as a VLong through the number-list accessor rather than as a single int, so
        /// this one column can hold several numbers for the record.
        /// </summary>
        public VLong DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_MPT_REFS
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_MPT_REFS.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_MPT_REFS.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The getter returns the stored int as it is. Nothing in this row looks up or checks the
        /// record that this number or the other reference columns point at.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_P25_AND_CONV_REF
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_P25_AND_CONV_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_P25_AND_CONV_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ROLE_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ROLE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ROLE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ANALOG_ID_REF
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ANALOG_ID_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ANALOG_ID_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
