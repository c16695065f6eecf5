/*
 * Exposes two address-book tables of a schema partition as named, typed columns instead of raw
 * field lookups. Each table class passes an integer and the partition to its DataSchemaItem base,
 * then resolves each column handle once by its exact column name through GetField and keeps it in
 * a readonly field. Rows of the first table hold no column data of their own: each property reads
 * or writes through the parent table's handle at the row's RecordNumber. Enumerated columns are
 * stored as integers and cast to and from their enum types only at the property boundary.
 */
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Table wrapper whose only job is to resolve and hold the column handles that
    /// DSDBM_ADDRESS_BOOK_MPTRow reads and writes through; it stores no row values itself.
    /// </summary>
    public class DSDBM_ADDRESS_BOOK_MPT : DataSchemaItem<DSDBM_ADDRESS_BOOK_MPTRow>
    {
        /// <summary>
        /// Each handle stands for one whole column, not one row's value, so a single handle serves
        /// every row of the table; the row passes its record number on each access.
        /// </summary>
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_ENTRY_USES_PREFIX_IDENT;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_PREFIX;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_IDENT;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_BROADCAST;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_1343_NUM_DIGITS;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_PREFIX_SPECIFIED;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_MPT_ANN_UIID;
        /// <summary>
        /// This column sits in this table like the others but has no MPT infix in its name; the
        /// string passed to GetField must keep that exact spelling.
        /// </summary>
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS;

        /// <summary>
        /// The integer 181 and the partition go unchanged to the base constructor, which runs
        /// before the body, so GetField can be called here on the already built base.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_MPT(Types.IDbPartition partition)
            : base(181, partition)
        {
            // The handles can only be assigned here because they are readonly; each lookup string
            // matches its field name, so renaming a column means changing both the field and this
            // string together.
            DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID = GetField("DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID");
            DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID = GetField("DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID");
            DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF = GetField("DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF");
            DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE = GetField("DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE");
            DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING = GetField("DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING");
            DSDBM_ADDRESS_BOOK_MPT_ENTRY_USES_PREFIX_IDENT = GetField("DSDBM_ADDRESS_BOOK_MPT_ENTRY_USES_PREFIX_IDENT");
            DSDBM_ADDRESS_BOOK_MPT_PREFIX = GetField("DSDBM_ADDRESS_BOOK_MPT_PREFIX");
            DSDBM_ADDRESS_BOOK_MPT_IDENT = GetField("DSDBM_ADDRESS_BOOK_MPT_IDENT");
            DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE = GetField("DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE");
            DSDBM_ADDRESS_BOOK_MPT_BROADCAST = GetField("DSDBM_ADDRESS_BOOK_MPT_BROADCAST");
            DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT = GetField("DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT");
            DSDBM_ADDRESS_BOOK_MPT_1343_NUM_DIGITS = GetField("DSDBM_ADDRESS_BOOK_MPT_1343_NUM_DIGITS");
            DSDBM_ADDRESS_BOOK_MPT_PREFIX_SPECIFIED = GetField("DSDBM_ADDRESS_BOOK_MPT_PREFIX_SPECIFIED");
            DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL = GetField("DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL");
            DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL = GetField("DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL");
            DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL = GetField("DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL");
            DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD = GetField("DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD");
            DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX = GetField("DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX");
            DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET = GetField("DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET");
            DSDBM_ADDRESS_BOOK_MPT_ANN_UIID = GetField("DSDBM_ADDRESS_BOOK_MPT_ANN_UIID");
            // After this last lookup every handle the row properties use has been assigned, so no
            // row access should happen before this constructor returns.
            DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS = GetField("DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS");
        }

    }

    /// <summary>
    /// Lightweight view of one record: Parent is the owning table and RecordNumber picks the
    /// record, so two rows with the same parent and number see and change the same stored values.
    /// </summary>
    public class DSDBM_ADDRESS_BOOK_MPTRow : Row<DSDBM_ADDRESS_BOOK_MPT>
    {
        /// <summary>
        /// Every int property follows one pattern: the getter returns the value at RecordNumber
        /// from the matching parent handle, and the setter writes it back immediately, with no
        /// caching or validation in this class.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID
        {
            get
            {
                // Because the property returns this call's result directly as int, a changed
                // column type would require changing this property's type as well.
                return Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                // The write goes straight to the column store, so the new value is visible at once
                // to any other row object with the same parent and record number.
                Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        public int DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        public int DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// Enum-typed columns are stored as plain integers; the getter casts the stored number to
        /// the enum and the setter casts the enum back with (int).
        /// </summary>
        public dsdbm_mptAddressBookEntry_t DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE
        {
            get
            {
                // A C# enum cast does not check that the number is a defined member, so a stored
                // value with no named member still comes back, as that raw number typed as the
                // enum.
                return (dsdbm_mptAddressBookEntry_t)Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                // The (int) cast writes the enum's underlying number, so reordering or renumbering
                // the enum members would change what existing stored rows mean.
                Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }
        /// <summary>
        /// String columns use the string accessors instead of the long ones; the value is passed
        /// through as given, with no trimming or length check here.
        /// </summary>
        public string DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// Same cast pattern as the entry type, using the enable type; whether a row uses the
        /// prefix and ident fields depends on readers outside this class.
        /// </summary>
        public dsdbm_enable_t DSDBM_ADDRESS_BOOK_MPT_ENTRY_USES_PREFIX_IDENT
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_USES_PREFIX_IDENT.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_ENTRY_USES_PREFIX_IDENT.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }
        /// <summary>
        /// Plain integer column read and written at RecordNumber; no range is enforced in this
        /// property.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_MPT_PREFIX
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_PREFIX.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_PREFIX.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        public int DSDBM_ADDRESS_BOOK_MPT_IDENT
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_IDENT.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_IDENT.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// Call attribute is held as an integer and cast to its own enum type both ways, like the
        /// other enum columns.
        /// </summary>
        public dsdbm_callAttribute_t DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE
        {
            get
            {
                return (dsdbm_callAttribute_t)Parent.DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }
        /// <summary>
        /// Uses the same enable type as the prefix-ident flag, so both columns hold their setting
        /// as integers with the same encoding.
        /// </summary>
        public dsdbm_enable_t DSDBM_ADDRESS_BOOK_MPT_BROADCAST
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_ADDRESS_BOOK_MPT_BROADCAST.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_BROADCAST.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }
        /// <summary>
        /// Plain integer column; the property neither derives nor checks it against the prefix or
        /// ident columns.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// The property name keeps the digit sequence that appears in the column name; the value is
        /// cast to the fleet-number-digits enum like the other enum columns.
        /// </summary>
        public dsdbm_fleetNumberDigits_t DSDBM_ADDRESS_BOOK_MPT_1343_NUM_DIGITS
        {
            get
            {
                return (dsdbm_fleetNumberDigits_t)Parent.DSDBM_ADDRESS_BOOK_MPT_1343_NUM_DIGITS.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_1343_NUM_DIGITS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }
        /// <summary>
        /// Stored as an integer and cast to the yes/no enum; any other stored number comes back
        /// unchecked.
        /// </summary>
        public dsdbm_yesNo_t DSDBM_ADDRESS_BOOK_MPT_PREFIX_SPECIFIED
        {
            get
            {
                return (dsdbm_yesNo_t)Parent.DSDBM_ADDRESS_BOOK_MPT_PREFIX_SPECIFIED.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_PREFIX_SPECIFIED.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }
        /// <summary>
        /// The virtual number and fleet columns are ordinary stored integers here; nothing in this
        /// class computes them from other columns.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        public int DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// Read and written independently of the fleet-prefix column above, so keeping the two
        /// consistent is left to callers.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// Plain integer column at RecordNumber, with the same direct read and write as the other
        /// int properties.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// The prefix and fleet announcement values are strings, while the announcement lead and
        /// the UIID are integers, so each goes through a different accessor pair.
        /// </summary>
        public string DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
        public string DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// Plain integer column, accessed the same way as the other int properties.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_MPT_ANN_UIID
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_UIID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_MPT_ANN_UIID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// Backed by the handle named without the MPT infix, so its lookup string in the table
        /// constructor must stay in step with this property.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS
        {
            get
            {
                return Parent.DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
    }

    /// <summary>
    /// Second table wrapper, built the same way as the first but with its own integer and column
    /// set; its row type is DSDBM_ADDRESS_BOOK_P25_AND_CONVRow.
    /// </summary>
    public class DSDBM_ADDRESS_BOOK_P25_AND_CONV : DataSchemaItem<DSDBM_ADDRESS_BOOK_P25_AND_CONVRow>
    {
        /// <summary>
        /// One handle per column of this table; several are set identifiers, pointers or IDs, but
        /// this class only stores the handles and defines no link between them.
        /// </summary>
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_REF;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_POINTER;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_POINTER;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_POINTER;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_POINTER;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID;
        public readonly Types.IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID;

        /// <summary>
        /// The integer 182 and the partition go to the base constructor before any lookup, so
        /// GetField in the body acts on a fully built base.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_P25_AND_CONV(Types.IDbPartition partition)
            : base(182, partition)
        {
            // Each lookup string equals its field name exactly, so a renamed column must be
            // changed in both places together.
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_REF = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_REF");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_POINTER = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_POINTER");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_POINTER = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_POINTER");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_POINTER = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_POINTER");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_POINTER = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_POINTER");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID");
            // After this last assignment every handle is set; as with the first table, any code
            // using these handles relies on this constructor having finished.
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID");
        }

    }
}
