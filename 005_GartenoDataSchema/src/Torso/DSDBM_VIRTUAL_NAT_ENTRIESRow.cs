/*
 * Reads and writes one record of DSDBM_VIRTUAL_NAT_ENTRIES through the handle of the same name on
 * Parent, indexed by RecordNumber. The set ID and both ports are int, and the entry type is cast
 * to and from dsdbm_portType_t. The LAN IP address goes through the number-list accessors as a
 * VLong.
 */
using Types;
using Types.Vector;
namespace Garteno.DataSchema.Torso {
    public class DSDBM_VIRTUAL_NAT_ENTRIESRow : Row<DSDBM_VIRTUAL_NAT_ENTRIES> {
        public int DSDBM_NAT_LIST_MEMBER_SET_ID {
            get => Parent.DSDBM_NAT_LIST_MEMBER_SET_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_NAT_LIST_MEMBER_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public dsdbm_portType_t DSDBM_NAT_ENTRY_TYPE {
            get => (dsdbm_portType_t)Parent.DSDBM_NAT_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_NAT_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }

        public int DSDBM_NAT_WAN_PORT {
            get => Parent.DSDBM_NAT_WAN_PORT.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_NAT_WAN_PORT.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_NAT_LAN_PORT {
            get => Parent.DSDBM_NAT_LAN_PORT.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_NAT_LAN_PORT.set_ValueLongUnsafe(RecordNumber, value);
        }

        public VLong DSDBM_NAT_LAN_IP_ADDRESS {
            // Unlike the port fields, the address uses get_ValueNumListUnsafe and
            // set_ValueNumListUnsafe, so it is handled as a VLong rather than as a single int or a
            // string.
            get => Parent.DSDBM_NAT_LAN_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber);
            set => Parent.DSDBM_NAT_LAN_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value);
        }


    }
}
