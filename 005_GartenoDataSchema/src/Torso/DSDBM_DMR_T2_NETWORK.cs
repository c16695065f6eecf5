/*
 * Declares a table of thirty-four network settings as field handles bound by name from a
 * partition. The constructor passes its number and the partition to the base class, then resolves
 * every handle with GetField in declaration order. The row type named in the generic argument
 * supplies per-record access. Each handle is readonly, so it is set once, during construction, and
 * shared by every record of the table.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DMR_T2_NETWORK:DataSchemaItem<DSDBM_DMR_T2_NETWORKRow>
    {
        /// <summary>
        /// Every field declared here needs a matching assignment in the constructor. A readonly
        /// interface field that is never assigned stays null, and the compiler does not warn about
        /// it.
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_SYSTEM_ID;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_UNIT_ID;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_ENABLE;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_RX_ENABLE;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_DESTINATION;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_LONEWORKER_STATUS;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_GPS_DESTINATION_PORT_IDENTIFIER;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_IP_AVL_PORT;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES;
        public readonly Types.IDbField DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME;
        
        /// <summary>
        /// The base(...) call runs before the body, so the base already holds the partition when
        /// the lookups below run. The number is passed through unchanged; the five tables in this
        /// namespace use 81 to 85, one each.
        /// </summary>
        public DSDBM_DMR_T2_NETWORK(Types.IDbPartition partition):base(85, partition)
        {
            // GetField binds by this string alone, and the compiler does not check it against
            // anything. A misspelt string still compiles but binds whatever the lookup finds for
            // that name.
            DSDBM_NETWORK_DMR_T2_SYSTEM_ID = GetField("DSDBM_NETWORK_DMR_T2_SYSTEM_ID");
            DSDBM_NETWORK_DMR_T2_UNIT_ID = GetField("DSDBM_NETWORK_DMR_T2_UNIT_ID");
            DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS = GetField("DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS");
            DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES = GetField("DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES");
            // The retry count and the retry time are separate handles. Nothing in this class
            // relates one to the other, so any limit between them is kept elsewhere or not at all.
            DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME = GetField("DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME");
            // Individual and group hang times are stored independently; setting one leaves the
            // other as it was.
            DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME = GetField("DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME");
            DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME = GetField("DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME");
            // The transmit and receive enables for message updates are two fields. The destination
            // handles below are looked up whether or not either enable is set.
            DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_ENABLE = GetField("DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_ENABLE");
            DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_RX_ENABLE = GetField("DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_RX_ENABLE");
            DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM = GetField("DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM");
            DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_DESTINATION = GetField("DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_DESTINATION");
            DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST = GetField("DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST");
            DSDBM_NETWORK_DMR_T2_LONEWORKER_STATUS = GetField("DSDBM_NETWORK_DMR_T2_LONEWORKER_STATUS");
            DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION = GetField("DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION");
            // The flag and the address are bound as separate fields. This class does not make the
            // address depend on the flag, so both always exist in the table.
            DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION = GetField("DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION");
            DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS = GetField("DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS");
            DSDBM_NETWORK_DMR_T2_GPS_DESTINATION_PORT_IDENTIFIER = GetField("DSDBM_NETWORK_DMR_T2_GPS_DESTINATION_PORT_IDENTIFIER");
            DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS = GetField("DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS");
            DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION = GetField("DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION");
            // The IP settings from here on are looked up unconditionally, like every other handle.
            // Whether packet data services are on does not change which fields exist.
            DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES = GetField("DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES");
            DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID = GetField("DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID");
            DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID = GetField("DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID");
            DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT = GetField("DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT");
            DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION = GetField("DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION");
            // Each port appears as a pair, the port and a port identifier, bound as two
            // independent fields. The same holds for the AVL pair further down.
            DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT = GetField("DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT");
            DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID = GetField("DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID");
            DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER = GetField("DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER");
            DSDBM_NETWORK_DMR_T2_IP_AVL_PORT = GetField("DSDBM_NETWORK_DMR_T2_IP_AVL_PORT");
            DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID = GetField("DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID");
            DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT = GetField("DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT");
            // The authentication switch and its wait time, retry count and maximum hold-off are
            // four separate fields. Keeping them consistent is left to the code that writes them.
            DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH = GetField("DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH");
            DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME = GetField("DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME");
            DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES = GetField("DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES");
            DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME = GetField("DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME");
        }
    }
}
