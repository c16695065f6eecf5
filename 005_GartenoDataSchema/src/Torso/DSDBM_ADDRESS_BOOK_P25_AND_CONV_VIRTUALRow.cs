/*
 * Gives typed get and set access to one record of DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL. Every
 * accessor forwards RecordNumber to the IDbField handle of the same name on Parent. Thirteen
 * properties are int and pass through the long accessors unchanged. The entry type is cast to
 * dsdbm_convOrP25AddressBookEntry_t, and both destination fields are cast to the one enum type
 * dsdbm_updateDestination_t. The class has no fields of its own, so every read and write goes
 * through the handles.
 */
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Parent and RecordNumber come from Row&lt;T&gt;. With T set to the schema item, Parent
    /// exposes the readonly handles that these accessors call.
    /// </summary>
    public class DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUALRow : Row<DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL>
    {
        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID
        {
            // The getter asks the handle for the value at RecordNumber. It has no cache, so each
            // read calls get_ValueLongUnsafe again.
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID.get_ValueLongUnsafe(RecordNumber); }
            // The setter passes value on as given. Zero, negative or large ints are not checked by
            // this class.
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE
        /// </summary>
        public dsdbm_convOrP25AddressBookEntry_t DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE
        {
            // A plain int-to-enum cast never fails. A stored number with no matching member, for
            // example 42, is returned as (dsdbm_convOrP25AddressBookEntry_t)42, so a switch over
            // this property may reach its default case.
            get { return ((dsdbm_convOrP25AddressBookEntry_t)Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber)); }
            // Only the member's numeric value is written. Renumbering
            // dsdbm_convOrP25AddressBookEntry_t therefore changes the meaning of records already
            // stored.
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
            // Like the entry ID, this writes the int unchanged to the same handle and record that
            // the getter reads.
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID.get_ValueLongUnsafe(RecordNumber); }
            // The value goes to set_ValueLongUnsafe with no conversion or bounds test, as with the
            // other int properties.
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            // The setter stores any int it is given; this class does no lookup to confirm the
            // value matches anything else.
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            // The same pattern applies: same handle and same RecordNumber for both get and set,
            // with no transformation in between.
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION
        /// </summary>
        public dsdbm_updateDestination_t DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION
        {
            // The status and message destinations share dsdbm_updateDestination_t. One can
            // therefore be assigned from the other without a cast, for example
            // row.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION =
            // row.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.
            get { return ((dsdbm_updateDestination_t)Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.get_ValueLongUnsafe(RecordNumber)); }
            // The cast to int keeps only the numeric value, so both destination fields store the
            // same numbers for the same member.
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            // The int is written exactly as supplied, with no range or existence check in this
            // class.
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION
        /// </summary>
        public dsdbm_updateDestination_t DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION
        {
            // As with the status destination, an unmatched stored number still converts without
            // error and surfaces as an undeclared dsdbm_updateDestination_t value.
            get { return ((dsdbm_updateDestination_t)Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.get_ValueLongUnsafe(RecordNumber)); }
            // The member's numeric value is written; changing numbers in dsdbm_updateDestination_t
            // would shift what existing records mean for both destination fields.
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Public accessor for DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.get_ValueLongUnsafe(RecordNumber); }
            // This is the last accessor. Any property added here needs a handle of the same name
            // on the schema item, because each one calls through Parent.
            set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

    }
}
