/*
 * Presents one record of DSDBM_VIRTUAL_ADDRESS_BOOK_MPT as seventeen typed properties, with no
 * storage of their own. Each getter and setter forwards RecordNumber to the handle of the same
 * name on Parent. Eleven properties are int and go through the long accessors, three are strings
 * through the string accessors, and three cast between an enum type and int.
 */
using Types;
using Types.Vector;
namespace Garteno.DataSchema.Torso {
    /// <summary>
    /// Parent, typed as the schema item by the generic argument, and RecordNumber both come from
    /// Row&lt;T&gt;.
    /// </summary>
    public class DSDBM_VIRTUAL_ADDRESS_BOOK_MPTRow : Row<DSDBM_VIRTUAL_ADDRESS_BOOK_MPT> {
        public int DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);
            // The int is passed on unchanged; this class does no range check on zero, negative or
            // large values.
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF.set_ValueLongUnsafe(RecordNumber, value);
        }

        public dsdbm_mptAddressBookEntry_t DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE {
            // The cast from the stored integer never fails. A number with no
            // dsdbm_mptAddressBookEntry_t member, say 50, is returned as
            // (dsdbm_mptAddressBookEntry_t)50.
            get => (dsdbm_mptAddressBookEntry_t)Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber);
            // Only the member's numeric value is stored, so renumbering the enum changes how
            // existing records read back.
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }

        public string DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING {
            // The dial string goes through the string accessors rather than the long ones; this
            // class neither checks nor trims it.
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING.set_ValueStringUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_MPT_PREFIX {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_PREFIX.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_PREFIX.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_MPT_IDENT {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_IDENT.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_IDENT.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD.set_ValueLongUnsafe(RecordNumber, value);
        }

        public string DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX {
            // Unlike PREFIX, which is an int, this value is held as a string.
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX.set_ValueStringUnsafe(RecordNumber, value);
        }

        public string DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET.set_ValueStringUnsafe(RecordNumber, value);
        }

        public int DSDBM_ADDRESS_BOOK_MPT_ANN_UIID {
            get => Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_UIID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_UIID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public dsdbm_callAttribute_t DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE {
            // Like the entry type, an unmatched stored number surfaces as an undeclared
            // dsdbm_callAttribute_t value instead of failing.
            get => (dsdbm_callAttribute_t)Parent.DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }

        public dsdbm_enable_t DSDBM_ADDRESS_BOOK_MPT_BROADCAST {
            // BROADCAST is stored as the numeric value of a dsdbm_enable_t member; the cast back
            // does not confirm that the number is a declared member.
            get => (dsdbm_enable_t)Parent.DSDBM_ADDRESS_BOOK_MPT_BROADCAST.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_MPT_BROADCAST.set_ValueLongUnsafe(RecordNumber, (int)value);
        }

        public int DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS {
            get => Parent.DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS.get_ValueLongUnsafe(RecordNumber);
            // This value is stored as a plain int through the same long accessors as the MPT
            // numbers.
            set => Parent.DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS.set_ValueLongUnsafe(RecordNumber, value);
        }


    }
}
