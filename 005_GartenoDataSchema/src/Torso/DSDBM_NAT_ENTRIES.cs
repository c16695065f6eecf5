/*
 * Models NAT entries as records with a set id, a port-type enum, two port numbers and a numeric
 * list for the LAN address. The table binds the five field handles by name. Each row property
 * reads or writes its record through those handles, converting the type through dsdbm_portType_t
 * and the address through Types.Vector.VLong.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_NAT_ENTRIES : DataSchemaItem<DSDBM_NAT_ENTRIESRow>
    {           
        public readonly Types.IDbField DSDBM_NAT_LIST_MEMBER_SET_ID;       
        public readonly Types.IDbField DSDBM_NAT_ENTRY_TYPE;       
        public readonly Types.IDbField DSDBM_NAT_WAN_PORT;       
        public readonly Types.IDbField DSDBM_NAT_LAN_PORT;       
        public readonly Types.IDbField DSDBM_NAT_LAN_IP_ADDRESS;
        public DSDBM_NAT_ENTRIES(Types.IDbPartition partition) : base(92, partition)
        {
            DSDBM_NAT_LIST_MEMBER_SET_ID = GetField("DSDBM_NAT_LIST_MEMBER_SET_ID");       
            DSDBM_NAT_ENTRY_TYPE = GetField("DSDBM_NAT_ENTRY_TYPE");       
            DSDBM_NAT_WAN_PORT = GetField("DSDBM_NAT_WAN_PORT");       
            DSDBM_NAT_LAN_PORT = GetField("DSDBM_NAT_LAN_PORT");       
            DSDBM_NAT_LAN_IP_ADDRESS = GetField("DSDBM_NAT_LAN_IP_ADDRESS");
        }
    }

    public class DSDBM_NAT_ENTRIESRow : Row<DSDBM_NAT_ENTRIES>
    {
        public int DSDBM_NAT_LIST_MEMBER_SET_ID
        {
            get { return Parent.DSDBM_NAT_LIST_MEMBER_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_NAT_LIST_MEMBER_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// This uses the same enum conversion as the TCP/IP ports table uses for its port type: a
        /// plain cast with no range check on read.
        /// </summary>
        public dsdbm_portType_t DSDBM_NAT_ENTRY_TYPE
        {
            get { return (dsdbm_portType_t)Parent.DSDBM_NAT_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_NAT_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// WAN and LAN ports are separate int fields, and no link between them is enforced here.
        /// </summary>
        public int DSDBM_NAT_WAN_PORT
        {
            get { return Parent.DSDBM_NAT_WAN_PORT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_NAT_WAN_PORT.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_NAT_LAN_PORT
        {
            get { return Parent.DSDBM_NAT_LAN_PORT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_NAT_LAN_PORT.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The address is a numeric list rather than a single number, returned as a VLong from the
        /// list accessor.
        /// </summary>
        public Types.Vector.VLong DSDBM_NAT_LAN_IP_ADDRESS
        {
            get { return Parent.DSDBM_NAT_LAN_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_NAT_LAN_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); }
        }
    }
}
