/*
 * Presents one record of DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL as sixteen typed properties. Each
 * getter and setter passes RecordNumber to the matching IDbField handle on Parent, and the class
 * declares no backing fields of its own. Thirteen properties are plain int and go through the long
 * accessors unchanged. Three convert between an enum type and int at this boundary.
 */
using Types;
using Types.Vector;
namespace Garteno.DataSchema.Torso {
    /// <summary>
    /// Row&lt;T&gt; supplies Parent and RecordNumber. Parent is typed as the schema item, so the
    /// handles assigned in its constructor can be reached by name here.
    /// </summary>
    public class DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUALRow : Row<DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL> {
        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID {
            // The value from get_ValueLongUnsafe goes straight into an int property, and the
            // setter hands the int on as given. This class does no range check, so zero, negative
            // or large values pass through untouched.
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        /// <summary>
        /// The enum type exists only at the property; the field itself is read and written through
        /// the same long accessors as the plain int properties.
        /// </summary>
        public dsdbm_contactTopCon_t DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE {
            // An int-to-enum cast does not check that a matching member exists. A stored value
            // with no member, say 99, comes back as (dsdbm_contactTopCon_t)99 instead of raising
            // an error.
            get => (dsdbm_contactTopCon_t)Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber);
            // (int)value stores the member's numeric value. Renumbering the members of
            // dsdbm_contactTopCon_t therefore changes how records already stored read back.
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP {
            // As with every int property here, the getter and setter use the same handle and the
            // same RecordNumber, so both touch the same field of the same record.
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP {
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public dsdbm_statusDestination_t DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION {
            // Any stored integer converts to dsdbm_statusDestination_t, whether or not a member
            // has that value, so callers switching on this property may meet values outside the
            // declared members.
            get => (dsdbm_statusDestination_t)Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.get_ValueLongUnsafe(RecordNumber);
            // Only the underlying number is written; the member's name is not, so reading back
            // depends on the enum's numeric values staying stable.
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.set_ValueLongUnsafe(RecordNumber, (int)value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public dsdbm_messageDestination_t DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION {
            // Like the status destination, the stored integer is cast without validation, here to
            // dsdbm_messageDestination_t.
            get => (dsdbm_messageDestination_t)Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.get_ValueLongUnsafe(RecordNumber);
            // The cast to int drops the enum type, so the field sees only the numeric value of the
            // chosen member.
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.set_ValueLongUnsafe(RecordNumber, (int)value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID {
            // This is the last accessor. Adding a property means adding a handle of the same name
            // on the schema item, or Parent.X will not compile.
            get => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.set_ValueLongUnsafe(RecordNumber, value);
        }


    }
}
