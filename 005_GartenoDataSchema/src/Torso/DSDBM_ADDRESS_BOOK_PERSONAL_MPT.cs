/*
 * Describes the personal address book's MPT table and gives typed access to its rows. The table
 * class looks up its eleven columns by name in its constructor and keeps them in readonly fields,
 * so they cannot change once the object exists. The row class holds no data itself. Each property
 * forwards to the parent field of the same name, together with the row's RecordNumber. Numeric
 * columns go through the long accessors, and enum-typed ones are cast on the way in and out. The
 * dial string goes through the string accessor.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_ADDRESS_BOOK_PERSONAL_MPT : DataSchemaItem<DSDBM_ADDRESS_BOOK_PERSONAL_MPTRow>
    {
        /// <summary>
        /// The row class reads and writes each column through one of these handles. If a field here
        /// is renamed or removed, the row property that refers to it must be changed to match.
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_NETWORK_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_REF;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_TYPE;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_DIAL_STRING;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_USES_PREFIX_IDENT;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_PREFIX;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_IDENT;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_CALL_ATTRIBUTE;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_BROADCAST;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_BASE_IDENT;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_NUM_DIGITS;

        /// <summary>
        /// The base(191, partition) call runs before any GetField call, so the lookups see a base
        /// already set up with the table number and partition. Each string has to match the stored
        /// column name exactly.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_PERSONAL_MPT(IDbPartition partition)
            : base(191, partition)
        {
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_NETWORK_ID = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_NETWORK_ID");
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_REF = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_REF");
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_TYPE = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_TYPE");
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_DIAL_STRING = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_DIAL_STRING");
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_USES_PREFIX_IDENT = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_USES_PREFIX_IDENT");
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_PREFIX = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_PREFIX");
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_IDENT = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_IDENT");
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_CALL_ATTRIBUTE = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_CALL_ATTRIBUTE");
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_BROADCAST = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_BROADCAST");
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_BASE_IDENT = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_BASE_IDENT");
            DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_NUM_DIGITS = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_NUM_DIGITS");
        }
    }

    public class DSDBM_ADDRESS_BOOK_PERSONAL_MPTRow : Row<DSDBM_ADDRESS_BOOK_PERSONAL_MPT>
    {
        public int DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_NETWORK_ID
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The stored int is returned unchanged. The row does not resolve or check the entry it
        /// refers to.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_REF
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The entry type is stored as an integer. The getter casts whatever number is there to
        /// dsdbm_mptAddressBookEntry_t without checking it against the enum's members, and the
        /// setter writes (int)value.
        /// </summary>
        public dsdbm_mptAddressBookEntry_t DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_TYPE
        {
            get { return (dsdbm_mptAddressBookEntry_t)Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// A string column read and written through the string accessors. It is separate from the
        /// PREFIX and IDENT integer columns below, and the row does not keep it consistent with
        /// them.
        /// </summary>
        public string DSDBM_ADDRESS_BOOK_PERSONAL_MPT_DIAL_STRING
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_DIAL_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_DIAL_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The on/off flag is stored as an int, like the other enum columns. Setting it does not
        /// change PREFIX or IDENT, and setting those does not change this flag. Callers keep the
        /// three in step.
        /// </summary>
        public dsdbm_enable_t DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_USES_PREFIX_IDENT
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_USES_PREFIX_IDENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_ENTRY_USES_PREFIX_IDENT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Prefix and ident are two independent integer columns. Each setter writes only its own
        /// column at RecordNumber.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_PERSONAL_MPT_PREFIX
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_PREFIX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_ADDRESS_BOOK_PERSONAL_MPT_IDENT
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_IDENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The call attribute follows the same cast pattern. An out-of-range stored value reaches
        /// the caller as an undefined dsdbm_callAttribute_t and does not raise an exception.
        /// </summary>
        public dsdbm_callAttribute_t DSDBM_ADDRESS_BOOK_PERSONAL_MPT_CALL_ATTRIBUTE
        {
            get { return (dsdbm_callAttribute_t)Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_CALL_ATTRIBUTE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_CALL_ATTRIBUTE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// The broadcast flag reuses dsdbm_enable_t. It is stored and cast exactly like
        /// USES_PREFIX_IDENT, but it is kept in its own column.
        /// </summary>
        public dsdbm_enable_t DSDBM_ADDRESS_BOOK_PERSONAL_MPT_BROADCAST
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_BROADCAST.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_BROADCAST.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// The two 1343 columns are kept apart. The base ident is a plain int, and the digit count
        /// is cast to dsdbm_fleetNumberDigits_t. The row never combines them into one number.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_BASE_IDENT
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_BASE_IDENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_BASE_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_fleetNumberDigits_t DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_NUM_DIGITS
        {
            get { return (dsdbm_fleetNumberDigits_t)Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_NUM_DIGITS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_MPT_1343_NUM_DIGITS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
    }
}
