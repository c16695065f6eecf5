/*
 * Binds sixteen named database fields of one schema item to readonly IDbField handles, which the
 * matching row class uses to read and write values record by record. The constructor passes 1802
 * and the partition to DataSchemaItem, then looks up each field by its string name through
 * GetField, one call per handle, in the order the handles are declared. Because the handles are
 * readonly, each lookup runs once per instance, and every later row access reuses the handle it
 * produced.
 */
using Types;
using Types.Vector;
namespace Garteno.DataSchema.Torso {
    /// <summary>
    /// The generic argument ties this schema item to DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUALRow,
    /// and that row class reaches these handles through its Parent.
    /// </summary>
    public class DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL : DataSchemaItem<DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUALRow> {
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID;

        /// <summary>
        /// C# runs the base constructor before this body, so DataSchemaItem has the partition
        /// before the first GetField call.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL(IDbPartition partition) : base(1802, partition) {
            // The string passed to GetField picks the field, not the C# identifier. Renaming a
            // handle therefore leaves the lookup unchanged, while editing the string changes which
            // field the handle refers to.
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION");
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID");
            // This is the last lookup. Readonly fields can only be assigned in a constructor or
            // initializer, so a handle left out of this body could never be set.
            DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID = GetField("DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID");
        }
    }
}
