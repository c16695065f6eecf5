/*
 * Binds seventeen named fields of one schema item to readonly IDbField handles for its row class
 * to use per record. The constructor passes 1801 and the partition to DataSchemaItem, then calls
 * GetField once per handle with the field's string name, in declaration order. After construction
 * the handles never change, so each row access reuses the handle found here instead of looking the
 * field up again.
 */
using Types;
using Types.Vector;
namespace Garteno.DataSchema.Torso {
    public class DSDBM_VIRTUAL_ADDRESS_BOOK_MPT : DataSchemaItem<DSDBM_VIRTUAL_ADDRESS_BOOK_MPTRow> {
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_PREFIX;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_IDENT;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_ANN_UIID;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE;
        public readonly IDbField DSDBM_ADDRESS_BOOK_MPT_BROADCAST;
        public readonly IDbField DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS;

        /// <summary>
        /// The base constructor runs before this body, so the partition is already with
        /// DataSchemaItem when the lookups start.
        /// </summary>
        public DSDBM_VIRTUAL_ADDRESS_BOOK_MPT(IDbPartition partition) : base(1801, partition) {
            // The quoted string picks the field. Renaming the handle alone keeps the lookup
            // intact, while a typo in the string points it at a different or missing field.
            DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID = GetField("DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID");
            DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID = GetField("DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID");
            DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF = GetField("DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF");
            DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE = GetField("DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE");
            DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING = GetField("DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING");
            DSDBM_ADDRESS_BOOK_MPT_PREFIX = GetField("DSDBM_ADDRESS_BOOK_MPT_PREFIX");
            DSDBM_ADDRESS_BOOK_MPT_IDENT = GetField("DSDBM_ADDRESS_BOOK_MPT_IDENT");
            DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL = GetField("DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL");
            DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL = GetField("DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL");
            DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL = GetField("DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL");
            DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD = GetField("DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD");
            DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX = GetField("DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX");
            DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET = GetField("DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET");
            DSDBM_ADDRESS_BOOK_MPT_ANN_UIID = GetField("DSDBM_ADDRESS_BOOK_MPT_ANN_UIID");
            DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE = GetField("DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE");
            DSDBM_ADDRESS_BOOK_MPT_BROADCAST = GetField("DSDBM_ADDRESS_BOOK_MPT_BROADCAST");
            // This name does not share the MPT prefix of the others, but the lookup uses the
            // string exactly as written, so it must match the schema's field name and not the
            // naming pattern.
            DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS = GetField("DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS");
        }
    }
}
