/*
 * Describes the personal address book's P25-and-conventional table and its typed row view. The
 * table constructor resolves eleven columns by name into readonly fields after the base
 * constructor has received the table number and partition. A row object stores nothing itself.
 * Each property passes its RecordNumber to the parent's field, so reads and writes land directly
 * in the shared table data. Only the entry type is exposed as an enum. The set IDs, unit ID,
 * talkgroup and signalling type stay raw ints, and the dial string uses the string accessors.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV : DataSchemaItem<DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONVRow>
    {
        /// <summary>
        /// These handles are assigned only in the constructor. The row properties dereference them
        /// through Parent, so a row is usable only after its table object has been fully
        /// constructed.
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_REF;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ZONE_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CHANNEL_GROUP;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_TYPE;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CALLID_SET_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_UNIT_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP_SET_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_PHONE_CALL_SET_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_DIAL_STRING;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_SIGNALLING_TYPE;

        /// <summary>
        /// The base(192, partition) call runs first, and the GetField calls follow in the body.
        /// Each name string must match the stored column exactly, because the row accessors use
        /// whatever field it returns.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV(IDbPartition partition)
            : base(192, partition)
        {
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_REF = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_REF");
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ZONE_ID = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ZONE_ID");
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CHANNEL_GROUP = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CHANNEL_GROUP");
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_TYPE = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_TYPE");
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CALLID_SET_ID = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CALLID_SET_ID");
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_UNIT_ID = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_UNIT_ID");
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP_SET_ID = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP_SET_ID");
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP");
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_PHONE_CALL_SET_ID = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_PHONE_CALL_SET_ID");
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_DIAL_STRING = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_DIAL_STRING");
            DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_SIGNALLING_TYPE = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_SIGNALLING_TYPE");
        }
    }

    public class DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONVRow : Row<DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV>
    {
        /// <summary>
        /// The stored number is returned as is. This row does not look up or check the entry that
        /// the number refers to.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_REF
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Zone and channel group are separate integer columns. Writing one does not touch the
        /// other.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ZONE_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CHANNEL_GROUP
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CHANNEL_GROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CHANNEL_GROUP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The entry type is stored as an integer. The getter casts it to
        /// dsdbm_convOrP25AddressBookEntry_t without range checks, and the setter stores
        /// (int)value. For example, a stored 42 with no matching member reads back as
        /// (dsdbm_convOrP25AddressBookEntry_t)42.
        /// </summary>
        public dsdbm_convOrP25AddressBookEntry_t DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_TYPE
        {
            get { return (dsdbm_convOrP25AddressBookEntry_t)Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// The call ID set, talkgroup set and phone call set IDs are all plain ints. The row does
        /// not tie any of them to the entry type, so callers choose which columns to fill for a
        /// given type.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CALLID_SET_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CALLID_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_CALLID_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_UNIT_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_UNIT_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_UNIT_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP_SET_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The talkgroup is stored in its own integer column, apart from TALKGROUP_SET_ID. Setting
        /// one leaves the other unchanged.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_TALKGROUP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_PHONE_CALL_SET_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_PHONE_CALL_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_PHONE_CALL_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A string column read and written through the string accessors. It is stored separately
        /// from PHONE_CALL_SET_ID.
        /// </summary>
        public string DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_DIAL_STRING
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_DIAL_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_DIAL_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Unlike ENTRY_TYPE, the signalling type has no enum cast. Callers read and write the
        /// stored integer directly, and the row places no limit on its range.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_SIGNALLING_TYPE
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_SIGNALLING_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV_SIGNALLING_TYPE.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
