/*
 * Maps a ports table with two enum-typed columns and one integer port number. The constructor
 * binds the three handles by name, and the row class converts on each access.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_TCPIP_PORTS : DataSchemaItem<DSDBM_TCPIP_PORTSRow>
    {           
        public readonly Types.IDbField DSDBM_PORT_ID;       
        public readonly Types.IDbField DSDBM_PORT_TYPE;       
        public readonly Types.IDbField DSDBM_PORT_NUMBER;
        public DSDBM_TCPIP_PORTS(Types.IDbPartition partition) : base(94, partition)
        {
            DSDBM_PORT_ID = GetField("DSDBM_PORT_ID");       
            DSDBM_PORT_TYPE = GetField("DSDBM_PORT_TYPE");       
            DSDBM_PORT_NUMBER = GetField("DSDBM_PORT_NUMBER");
        }
    }

    public class DSDBM_TCPIP_PORTSRow : Row<DSDBM_TCPIP_PORTS>
    {
        /// <summary>
        /// Both enum properties cast the stored integer directly, so an unnamed value reads back as
        /// a bare number in the enum type, and writing casts back with (int).
        /// </summary>
        public dsdbm_portId_t DSDBM_PORT_ID
        {
            get { return (dsdbm_portId_t)Parent.DSDBM_PORT_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PORT_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_portType_t DSDBM_PORT_TYPE
        {
            get { return (dsdbm_portType_t)Parent.DSDBM_PORT_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PORT_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The port number is stored as an int, and no range check is applied.
        /// </summary>
        public int DSDBM_PORT_NUMBER
        {
            get { return Parent.DSDBM_PORT_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PORT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
