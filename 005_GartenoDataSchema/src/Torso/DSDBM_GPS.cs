/*
 * Maps a GPS and location settings schema item onto named database fields. The constructor hands a
 * fixed item number and the caller's partition to the DataSchemaItem base, which is typed by
 * DSDBM_GPSRow. It then resolves each of the 54 public IDbField handles by name through GetField.
 * Because the handles are readonly, they are set once per instance, and callers only read them
 * afterwards to address values in the partition.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_GPS : DataSchemaItem<DSDBM_GPSRow>
    {
        /// <summary>
        /// Each handle below is assigned exactly once in the constructor, in the same order as it
        /// is declared. The member name and its lookup string often differ, so trace a column by
        /// the string passed to GetField. For example, this member resolves "GPSSerialPort".
        /// </summary>
        public readonly IDbField DSDBM_GPS_SERIAL_PORT;
        public readonly IDbField DSDBM_GPS_SERIAL_PORT_BAUD_RATE;
        public readonly IDbField DSDBM_GPS_POLL_RESPONSE_CHANNEL;
        public readonly IDbField DSDBM_GPS_ALARM_CALLOUT_INTERVAL;
        public readonly IDbField DSDBM_GPS_MAX_NUMBER_CALLOUTS;
        public readonly IDbField DSDBM_GPS_CONNECTION_TIMEOUT_TIME;
        /// <summary>
        /// From this member on, many lookup strings are identical to the member name, while the
        /// members above use short camel-case keys such as "GPSBaudRate". Renaming a member keeps
        /// it bound to the same column only if its string in the constructor is left unchanged.
        /// </summary>
        public readonly IDbField DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT;
        public readonly IDbField DSDBM_GPS_SBAS_LOCATION_ENABLED;
        public readonly IDbField DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED;
        public readonly IDbField DSDBM_GPS_FIX_TIMEOUT_TIME;
        public readonly IDbField DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT;
        public readonly IDbField DSDBM_GPS_SDM_LEAD_IN_DELAY;
        public readonly IDbField DSDBM_GPS_SDM_COMPATIBILITY;
        public readonly IDbField DSDBM_GPS_AVLDESPATCHER_ADDRESS;
        public readonly IDbField DSDBM_GPS_NETWORK_SEND_POS_ON_PTT;
        public readonly IDbField DSDBM_GPS_NETWORK_SEND_POS_ON_EPTT1;
        public readonly IDbField DSDBM_GPS_NETWORK_SEND_POS_ON_EPTT2;
        public readonly IDbField DSDBM_GPS_ENABLED;
        public readonly IDbField DSDBM_GPS_POLL_RESPONSE_CHANNEL_TYPE;
        /// <summary>
        /// This member resolves "GPSPollResponseDelayTime" and the next one resolves
        /// "PttGPSSuppressionTime". The member names are not a reliable guide to the stored keys
        /// here.
        /// </summary>
        public readonly IDbField DSDBM_GPS_RESPONSE_DELAY_TIME;
        public readonly IDbField DSDBM_GPS_NETWORK_GPS_SUPPRESSION_TIME;
        public readonly IDbField DSDBM_GPS_INDICATOR_ENABLED;
        public readonly IDbField DSDBM_GPS_AUTO_ACK_TX_ENABLED;
        public readonly IDbField DSDBM_GPS_AUTO_ACK_RX_ENABLED;
        public readonly IDbField DSDBM_GPS_SERIAL_PORT_ENABLED;
        public readonly IDbField DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS;
        public readonly IDbField DSDBM_SYNC_CLOCK_FROM_GPS;
        public readonly IDbField DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA;
        public readonly IDbField DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA;
        public readonly IDbField DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS;
        public readonly IDbField DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER;
        public readonly IDbField DSDBM_GPS_SEND_NMEA_OVER_UDP_IP;
        /// <summary>
        /// The NMEA over UDP destination address is exposed both as this whole field and as four
        /// separate NUM1 to NUM4 fields further down. They resolve to different keys, and nothing
        /// in this class keeps the whole field and its parts in step.
        /// </summary>
        public readonly IDbField DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS;
        public readonly IDbField DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT;
        public readonly IDbField DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT;
        public readonly IDbField DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE;
        /// <summary>
        /// As with the NMEA destination, the tier 2 destination address has both this whole field
        /// and four numbered parts, each bound to its own key.
        /// </summary>
        public readonly IDbField DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS;
        public readonly IDbField DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT;
        public readonly IDbField DSDBM_TIER2_LOCATION_RADIO_UDP_PORT;
        public readonly IDbField DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES;
        /// <summary>
        /// These three members use the GPSPOLL spelling, unlike DSDBM_GPS_POLL_RESPONSE_CHANNEL
        /// above. The zone and channel number members use their own names as keys, while the
        /// IDTRACKER member resolves "GPSPollResponseChannelIDTracker".
        /// </summary>
        public readonly IDbField DSDBM_GPSPOLL_RESPONSE_ZONE_ID;
        public readonly IDbField DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR;
        public readonly IDbField DSDBM_GPSPOLL_RESPONSE_CHANNEL_IDTRACKER;
        /// <summary>
        /// This member is distinct from DSDBM_GPS_NETWORK_SEND_POS_ON_PTT. It resolves
        /// "GenGPSNetworkSendPosOnPTT" rather than "GPSNetworkSendPosOnPTT", so the two are
        /// separate settings that can hold different values.
        /// </summary>
        public readonly IDbField DSDBM_GEN_GPSNETWORK_SEND_POS_ON_PTT;
        public readonly IDbField DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX;
        public readonly IDbField DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED;
        public readonly IDbField DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1;
        public readonly IDbField DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM2;
        public readonly IDbField DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM3;
        public readonly IDbField DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM4;
        public readonly IDbField DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM1;
        public readonly IDbField DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM2;
        public readonly IDbField DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM3;
        public readonly IDbField DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM4;

        /// <summary>
        /// The base constructor runs with the fixed item number and the partition before this body
        /// starts. Every GetField call below therefore happens on an already initialized base.
        /// Readonly fields can be assigned only here or in their initializers.
        /// </summary>
        public DSDBM_GPS(IDbPartition partition) :
            base(69, partition)
        {
            // All lookups happen eagerly, once per construction. A new setting needs both a
            // declaration above and an assignment here; without the assignment, the readonly
            // handle keeps its default of null.
            DSDBM_GPS_SERIAL_PORT = GetField("GPSSerialPort");
            DSDBM_GPS_SERIAL_PORT_BAUD_RATE = GetField("GPSBaudRate");
            DSDBM_GPS_POLL_RESPONSE_CHANNEL = GetField("GPSPollResponseChannel");
            DSDBM_GPS_ALARM_CALLOUT_INTERVAL = GetField("GPSAlarmCalloutInterval");
            DSDBM_GPS_MAX_NUMBER_CALLOUTS = GetField("GPSMaxNumberCallouts");
            DSDBM_GPS_CONNECTION_TIMEOUT_TIME = GetField("GPSConnectionTimeOut");
            // This is the first lookup whose key string repeats the member name exactly. Keep the
            // two in step only if the stored key is meant to change as well.
            DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT = GetField("DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT");
            DSDBM_GPS_SBAS_LOCATION_ENABLED = GetField("DSDBM_GPS_SBAS_LOCATION_ENABLED");
            DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED = GetField("DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED");
            DSDBM_GPS_FIX_TIMEOUT_TIME = GetField("DSDBM_GPS_FIX_TIMEOUT_TIME");
            DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT = GetField("DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT");
            DSDBM_GPS_SDM_LEAD_IN_DELAY = GetField("GPSSDMLeadInDelay");
            DSDBM_GPS_SDM_COMPATIBILITY = GetField("GPSSDMCompatibility");
            DSDBM_GPS_AVLDESPATCHER_ADDRESS = GetField("GPSAVLDespatcherAddress");
            DSDBM_GPS_NETWORK_SEND_POS_ON_PTT = GetField("GPSNetworkSendPosOnPTT");
            DSDBM_GPS_NETWORK_SEND_POS_ON_EPTT1 = GetField("GPSNetworkSendPosOnEPTT1");
            DSDBM_GPS_NETWORK_SEND_POS_ON_EPTT2 = GetField("GPSNetworkSendPosOnEPTT2");
            DSDBM_GPS_ENABLED = GetField("GPSEnabled");
            DSDBM_GPS_POLL_RESPONSE_CHANNEL_TYPE = GetField("GPSPollResponseChannelType");
            DSDBM_GPS_RESPONSE_DELAY_TIME = GetField("GPSPollResponseDelayTime");
            // This member's name says NETWORK_GPS_SUPPRESSION, but its key starts with "Ptt". Code
            // that reads the partition directly by key has to use "PttGPSSuppressionTime".
            DSDBM_GPS_NETWORK_GPS_SUPPRESSION_TIME = GetField("PttGPSSuppressionTime");
            DSDBM_GPS_INDICATOR_ENABLED = GetField("GPSSDMIndicatorEnabled");
            DSDBM_GPS_AUTO_ACK_TX_ENABLED = GetField("GPSSDMAutoAckTransmission");
            DSDBM_GPS_AUTO_ACK_RX_ENABLED = GetField("GPSSDMAutoAckReception");
            DSDBM_GPS_SERIAL_PORT_ENABLED = GetField("DSDBM_GPS_SERIAL_PORT_ENABLED");
            DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS = GetField("DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS");
            DSDBM_SYNC_CLOCK_FROM_GPS = GetField("DSDBM_SYNC_CLOCK_FROM_GPS");
            DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA = GetField("DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA");
            DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA = GetField("DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA");
            DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS = GetField("DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS");
            DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER = GetField("DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER");
            DSDBM_GPS_SEND_NMEA_OVER_UDP_IP = GetField("DSDBM_GPS_SEND_NMEA_OVER_UDP_IP");
            DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS = GetField("DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS");
            DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT = GetField("DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT");
            DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT = GetField("DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT");
            DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE = GetField("DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE");
            DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS = GetField("DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS");
            DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT = GetField("DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT");
            DSDBM_TIER2_LOCATION_RADIO_UDP_PORT = GetField("DSDBM_TIER2_LOCATION_RADIO_UDP_PORT");
            DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES = GetField("DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES");
            DSDBM_GPSPOLL_RESPONSE_ZONE_ID = GetField("DSDBM_GPSPOLL_RESPONSE_ZONE_ID");
            DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR = GetField("DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR");
            // This is the only poll response key in the GPSPOLL group that is still camel-case. A
            // schema that renames it will no longer match this lookup.
            DSDBM_GPSPOLL_RESPONSE_CHANNEL_IDTRACKER = GetField("GPSPollResponseChannelIDTracker");
            DSDBM_GEN_GPSNETWORK_SEND_POS_ON_PTT = GetField("GenGPSNetworkSendPosOnPTT");
            DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX = GetField("DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX");
            DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED = GetField("DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED");
            // The four numbered parts of the NMEA over UDP destination address are looked up one
            // by one, each by its own key, after the whole address field assigned above.
            DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1 = GetField("DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1");
            DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM2 = GetField("DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM2");
            DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM3 = GetField("DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM3");
            DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM4 = GetField("DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM4");
            // The tier 2 destination parts are resolved the same way and are the last assignments.
            // This keeps the order of assignments identical to the order of declarations.
            DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM1 = GetField("DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM1");
            DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM2 = GetField("DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM2");
            DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM3 = GetField("DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM3");
            DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM4 = GetField("DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM4");
        }
    }
}
