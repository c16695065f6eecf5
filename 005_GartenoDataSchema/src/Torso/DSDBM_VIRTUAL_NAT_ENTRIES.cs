/*
 * Binds five named fields of one schema item to readonly handles. The constructor passes 1401 and
 * the partition to DataSchemaItem, then calls GetField once per field with its string name.
 */
using Types;
using Types.Vector;
namespace Garteno.DataSchema.Torso {
    public class DSDBM_VIRTUAL_NAT_ENTRIES : DataSchemaItem<DSDBM_VIRTUAL_NAT_ENTRIESRow> {
        public readonly IDbField DSDBM_NAT_LIST_MEMBER_SET_ID;
        public readonly IDbField DSDBM_NAT_ENTRY_TYPE;
        public readonly IDbField DSDBM_NAT_WAN_PORT;
        public readonly IDbField DSDBM_NAT_LAN_PORT;
        public readonly IDbField DSDBM_NAT_LAN_IP_ADDRESS;

        /// <summary>
        /// The base constructor runs first. The GetField strings, not the handle identifiers,
        /// decide which field each handle refers to.
        /// </summary>
        public DSDBM_VIRTUAL_NAT_ENTRIES(IDbPartition partition) : base(1401, partition) {
            DSDBM_NAT_LIST_MEMBER_SET_ID = GetField("DSDBM_NAT_LIST_MEMBER_SET_ID");
            DSDBM_NAT_ENTRY_TYPE = GetField("DSDBM_NAT_ENTRY_TYPE");
            DSDBM_NAT_WAN_PORT = GetField("DSDBM_NAT_WAN_PORT");
            DSDBM_NAT_LAN_PORT = GetField("DSDBM_NAT_LAN_PORT");
            DSDBM_NAT_LAN_IP_ADDRESS = GetField("DSDBM_NAT_LAN_IP_ADDRESS");
        }
    }
}
