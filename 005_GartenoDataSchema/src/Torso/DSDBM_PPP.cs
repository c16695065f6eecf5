/*
 * Resolves twenty-one fields of the PPP settings table by name into readonly handles that
 * DSDBM_PPPRow indexes per record. The constructor passes 236 and the partition to DataSchemaItem,
 * then calls GetField once for each field. Both the PPP and MDT addresses appear twice: once as a
 * single list-valued field and once as four single-number fields, NUM1 to NUM4. The MDT quartet
 * carries a VIRTUAL prefix that its list field lacks.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_PPP : DataSchemaItem<DSDBM_PPPRow>
    {
        public readonly Types.IDbField DSDBM_PPP_SERIAL_PORT;

        public readonly Types.IDbField DSDBM_PPP_SERIAL_PORT_BAUD_RATE;

        public readonly Types.IDbField DSDBM_PPP_SERIAL_PORT_ENABLED;

        /// <summary>
        /// This is the list-valued form of the PPP address, read through the number-list accessors
        /// in the row. It is a separate column from the four NUM fields below, and the row derives
        /// neither form from the other.
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PPP_IP_ADDRESS;

        public readonly Types.IDbField DSDBM_NETWORK_MDT_IP_ADDRESS;

        public readonly Types.IDbField DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL;

        public readonly Types.IDbField DSDBM_PPP_CONNECTION_TIMEOUT;

        public readonly Types.IDbField DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT;

        public readonly Types.IDbField DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO;

        /// <summary>
        /// Profile id and profile record are two independent integer columns; the row does nothing
        /// to keep them consistent.
        /// </summary>
        public readonly Types.IDbField DSDBM_PPP_TRU_PROFILE_ID;

        public readonly Types.IDbField DSDBM_PPP_TRU_PROFILE_RECORD;

        /// <summary>
        /// LCP echo rate and failure count are plain integers, and no unit or limit is attached to
        /// them in this schema.
        /// </summary>
        public readonly Types.IDbField DSDBM_PPP_LCP_ECHO_RATE;

        public readonly Types.IDbField DSDBM_PPP_LCP_ECHO_FAILURE_COUNT;

        /// <summary>
        /// These are four separate integer columns, one for each number of the address, looked up
        /// independently of DSDBM_NETWORK_PPP_IP_ADDRESS.
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1;

        public readonly Types.IDbField DSDBM_NETWORK_PPP_IP_ADDRESS_NUM2;

        public readonly Types.IDbField DSDBM_NETWORK_PPP_IP_ADDRESS_NUM3;

        public readonly Types.IDbField DSDBM_NETWORK_PPP_IP_ADDRESS_NUM4;

        /// <summary>
        /// This quartet has a VIRTUAL prefix, unlike DSDBM_NETWORK_MDT_IP_ADDRESS, and no link
        /// between the quartet and that list field is kept here.
        /// </summary>
        public readonly Types.IDbField DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1;

        public readonly Types.IDbField DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2;

        public readonly Types.IDbField DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3;

        public readonly Types.IDbField DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4;

        /// <summary>
        /// The partition is handed on to DataSchemaItem unchanged, together with 236, before any
        /// GetField call in the body runs.
        /// </summary>
        public DSDBM_PPP(Types.IDbPartition partition) : base(236, partition)
        {
            this.DSDBM_PPP_SERIAL_PORT = GetField("DSDBM_PPP_SERIAL_PORT");
            this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE = GetField("DSDBM_PPP_SERIAL_PORT_BAUD_RATE");
            this.DSDBM_PPP_SERIAL_PORT_ENABLED = GetField("DSDBM_PPP_SERIAL_PORT_ENABLED");
            this.DSDBM_NETWORK_PPP_IP_ADDRESS = GetField("DSDBM_NETWORK_PPP_IP_ADDRESS");
            this.DSDBM_NETWORK_MDT_IP_ADDRESS = GetField("DSDBM_NETWORK_MDT_IP_ADDRESS");
            this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL = GetField("DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL");
            this.DSDBM_PPP_CONNECTION_TIMEOUT = GetField("DSDBM_PPP_CONNECTION_TIMEOUT");
            this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT = GetField("DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT");
            this.DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO = GetField("DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO");
            this.DSDBM_PPP_TRU_PROFILE_ID = GetField("DSDBM_PPP_TRU_PROFILE_ID");
            this.DSDBM_PPP_TRU_PROFILE_RECORD = GetField("DSDBM_PPP_TRU_PROFILE_RECORD");
            this.DSDBM_PPP_LCP_ECHO_RATE = GetField("DSDBM_PPP_LCP_ECHO_RATE");
            this.DSDBM_PPP_LCP_ECHO_FAILURE_COUNT = GetField("DSDBM_PPP_LCP_ECHO_FAILURE_COUNT");
            this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1 = GetField("DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1");
            this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM2 = GetField("DSDBM_NETWORK_PPP_IP_ADDRESS_NUM2");
            this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM3 = GetField("DSDBM_NETWORK_PPP_IP_ADDRESS_NUM3");
            this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM4 = GetField("DSDBM_NETWORK_PPP_IP_ADDRESS_NUM4");
            this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1 = GetField("DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1");
            this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2 = GetField("DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2");
            this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3 = GetField("DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3");
            this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4 = GetField("DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4");
        }
    }
}
