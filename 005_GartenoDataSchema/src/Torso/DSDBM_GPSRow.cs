/*
 * Gives typed access to one record of the GPS settings table. Every property reads or writes the
 * same-named IDbField on Parent at index RecordNumber, and the row keeps no values of its own.
 * Integer columns go through get/set_ValueLongUnsafe, and enum columns add a cast to and from int.
 * Strings use the string accessors, and list-valued columns such as addresses use VLong through
 * the NumList accessors.
 */
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// The generic argument ties Parent to DSDBM_GPS, so each property below compiles only if that
    /// table declares a field with the matching name.
    /// </summary>
    public class DSDBM_GPSRow: Row<DSDBM_GPS>
    {
        /// <summary>
        /// Port selection is stored as an int and cast to dsdbm_portId_t. The cast does not
        /// validate, so an unlisted stored number comes back as a bare enum value rather than an
        /// error.
        /// </summary>
        public dsdbm_portId_t DSDBM_GPS_SERIAL_PORT { get => (dsdbm_portId_t)Parent.DSDBM_GPS_SERIAL_PORT.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_SERIAL_PORT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// The record keeps the enum's underlying integer as produced by (int)value. Renumbering
        /// hwscom_baudRate_t would therefore change how existing records read back.
        /// </summary>
        public hwscom_baudRate_t DSDBM_GPS_SERIAL_PORT_BAUD_RATE { get => (hwscom_baudRate_t)Parent.DSDBM_GPS_SERIAL_PORT_BAUD_RATE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_SERIAL_PORT_BAUD_RATE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// Plain integer column: the value passes through unchanged in both directions. This class
        /// does no range check, so zero or negative numbers go to the field as given.
        /// </summary>
        public int DSDBM_GPS_POLL_RESPONSE_CHANNEL { get => Parent.DSDBM_GPS_POLL_RESPONSE_CHANNEL.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_POLL_RESPONSE_CHANNEL.set_ValueLongUnsafe(RecordNumber, value); }
        /// <summary>
        /// Interval, count and timeout columns get no unit conversion here; the number a caller
        /// sets is handed to the field unchanged.
        /// </summary>
        public int DSDBM_GPS_ALARM_CALLOUT_INTERVAL { get => Parent.DSDBM_GPS_ALARM_CALLOUT_INTERVAL.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_ALARM_CALLOUT_INTERVAL.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_GPS_MAX_NUMBER_CALLOUTS { get => Parent.DSDBM_GPS_MAX_NUMBER_CALLOUTS.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_MAX_NUMBER_CALLOUTS.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_GPS_CONNECTION_TIMEOUT_TIME { get => Parent.DSDBM_GPS_CONNECTION_TIMEOUT_TIME.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_CONNECTION_TIMEOUT_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        /// <summary>
        /// dsdbm_enable_t flags are stored as integers. The getter casts back without checking, so
        /// write only the enum's own members if readers compare against named values.
        /// </summary>
        public dsdbm_enable_t DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT { get => (dsdbm_enable_t)Parent.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_GPS_SBAS_LOCATION_ENABLED { get => (dsdbm_enable_t)Parent.DSDBM_GPS_SBAS_LOCATION_ENABLED.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_SBAS_LOCATION_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED { get => (dsdbm_enable_t)Parent.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public int DSDBM_GPS_FIX_TIMEOUT_TIME { get => Parent.DSDBM_GPS_FIX_TIMEOUT_TIME.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_FIX_TIMEOUT_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        public dsdbm_enable_t DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT { get => (dsdbm_enable_t)Parent.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public int DSDBM_GPS_SDM_LEAD_IN_DELAY { get => Parent.DSDBM_GPS_SDM_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_SDM_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        /// <summary>
        /// Same enum pattern with pscvcp_sdmCompatibilityType_t: the property type decides the
        /// cast, while the field itself only sees an int.
        /// </summary>
        public pscvcp_sdmCompatibilityType_t DSDBM_GPS_SDM_COMPATIBILITY { get => (pscvcp_sdmCompatibilityType_t)Parent.DSDBM_GPS_SDM_COMPATIBILITY.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_SDM_COMPATIBILITY.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// String column read and written through the string accessors. This class passes null or
        /// empty strings to the field untouched.
        /// </summary>
        public string DSDBM_GPS_AVLDESPATCHER_ADDRESS { get => Parent.DSDBM_GPS_AVLDESPATCHER_ADDRESS.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_GPS_AVLDESPATCHER_ADDRESS.set_ValueStringUnsafe(RecordNumber, value); }
        /// <summary>
        /// List-valued column returned as a Types.Vector.VLong. The setter is the only path in this
        /// class that writes a list back, so assign a changed list to this property rather than
        /// relying on edits to a returned instance.
        /// </summary>
        public Types.Vector.VLong DSDBM_GPS_NETWORK_SEND_POS_ON_PTT { get => Parent.DSDBM_GPS_NETWORK_SEND_POS_ON_PTT.get_ValueNumListUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NETWORK_SEND_POS_ON_PTT.set_ValueNumListUnsafe(RecordNumber, value); }
        /// <summary>
        /// The EPTT variants mirror the PTT list above, but each is backed by its own field on
        /// Parent. Setting one does nothing to the others here.
        /// </summary>
        public Types.Vector.VLong DSDBM_GPS_NETWORK_SEND_POS_ON_EPTT1 { get => Parent.DSDBM_GPS_NETWORK_SEND_POS_ON_EPTT1.get_ValueNumListUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NETWORK_SEND_POS_ON_EPTT1.set_ValueNumListUnsafe(RecordNumber, value); }
        public Types.Vector.VLong DSDBM_GPS_NETWORK_SEND_POS_ON_EPTT2 { get => Parent.DSDBM_GPS_NETWORK_SEND_POS_ON_EPTT2.get_ValueNumListUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NETWORK_SEND_POS_ON_EPTT2.set_ValueNumListUnsafe(RecordNumber, value); }
        public dsdbm_enable_t DSDBM_GPS_ENABLED { get => (dsdbm_enable_t)Parent.DSDBM_GPS_ENABLED.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// This enum column sits beside the int DSDBM_GPS_POLL_RESPONSE_CHANNEL. The two are
        /// separate fields, and nothing here keeps them consistent.
        /// </summary>
        public pscmps_gpsChannelType_t DSDBM_GPS_POLL_RESPONSE_CHANNEL_TYPE { get => (pscmps_gpsChannelType_t)Parent.DSDBM_GPS_POLL_RESPONSE_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_POLL_RESPONSE_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public int DSDBM_GPS_RESPONSE_DELAY_TIME { get => Parent.DSDBM_GPS_RESPONSE_DELAY_TIME.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_RESPONSE_DELAY_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        /// <summary>
        /// Another VLong list column. This class does no length check, so its element count is
        /// whatever the field holds.
        /// </summary>
        public Types.Vector.VLong DSDBM_GPS_NETWORK_GPS_SUPPRESSION_TIME { get => Parent.DSDBM_GPS_NETWORK_GPS_SUPPRESSION_TIME.get_ValueNumListUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NETWORK_GPS_SUPPRESSION_TIME.set_ValueNumListUnsafe(RecordNumber, value); }
        public dsdbm_enable_t DSDBM_GPS_INDICATOR_ENABLED { get => (dsdbm_enable_t)Parent.DSDBM_GPS_INDICATOR_ENABLED.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_INDICATOR_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_GPS_AUTO_ACK_TX_ENABLED { get => (dsdbm_enable_t)Parent.DSDBM_GPS_AUTO_ACK_TX_ENABLED.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_AUTO_ACK_TX_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_GPS_AUTO_ACK_RX_ENABLED { get => (dsdbm_enable_t)Parent.DSDBM_GPS_AUTO_ACK_RX_ENABLED.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_AUTO_ACK_RX_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_GPS_SERIAL_PORT_ENABLED { get => (dsdbm_enable_t)Parent.DSDBM_GPS_SERIAL_PORT_ENABLED.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_SERIAL_PORT_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// Stored as a plain int, unlike the string
        /// DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX further down. They are distinct
        /// fields with no conversion between them.
        /// </summary>
        public int DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS { get => Parent.DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS.set_ValueLongUnsafe(RecordNumber, value); }
        /// <summary>
        /// Although it lacks the GPS_ prefix, it still resolves to a field of the same name on the
        /// DSDBM_GPS parent.
        /// </summary>
        public dsdbm_enable_t DSDBM_SYNC_CLOCK_FROM_GPS { get => (dsdbm_enable_t)Parent.DSDBM_SYNC_CLOCK_FROM_GPS.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_SYNC_CLOCK_FROM_GPS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// Each payload option is its own dsdbm_enable_t flag, so enabling both GGA and RMC data
        /// takes two separate writes.
        /// </summary>
        public dsdbm_enable_t DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA { get => (dsdbm_enable_t)Parent.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA { get => (dsdbm_enable_t)Parent.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS { get => (dsdbm_enable_t)Parent.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_nmeaPayloadFormatId_t DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER { get => (dsdbm_nmeaPayloadFormatId_t)Parent.DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_GPS_SEND_NMEA_OVER_UDP_IP { get => (dsdbm_enable_t)Parent.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// The destination address exists both as this VLong list and as the four int columns NUM1
        /// to NUM4 below. Each setter writes only its own field, so updating one form leaves the
        /// other as it was.
        /// </summary>
        public Types.Vector.VLong DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS { get => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS.get_ValueNumListUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); }
        /// <summary>
        /// Port numbers are plain ints with no range check here, so a value outside 0 to 65535
        /// reaches the field unchanged.
        /// </summary>
        public int DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT { get => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT { get => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT.set_ValueLongUnsafe(RecordNumber, value); }
        public dsdbm_enable_t DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE { get => (dsdbm_enable_t)Parent.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// The tier-2 location address has the same dual layout as the NMEA destination: a VLong
        /// list here and four int parts further down, kept as separate fields.
        /// </summary>
        public Types.Vector.VLong DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS { get => Parent.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber); set => Parent.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); }
        public int DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT { get => Parent.DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_TIER2_LOCATION_RADIO_UDP_PORT { get => Parent.DSDBM_TIER2_LOCATION_RADIO_UDP_PORT.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TIER2_LOCATION_RADIO_UDP_PORT.set_ValueLongUnsafe(RecordNumber, value); }
        public dsdbm_enable_t DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES { get => (dsdbm_enable_t)Parent.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// The DSDBM_GPSPOLL_ columns are spelled without the underscore after GPS. They are
        /// distinct from the DSDBM_GPS_POLL_RESPONSE_ columns above, each mapping to its own field
        /// name.
        /// </summary>
        public int DSDBM_GPSPOLL_RESPONSE_ZONE_ID { get => Parent.DSDBM_GPSPOLL_RESPONSE_ZONE_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPSPOLL_RESPONSE_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR { get => Parent.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_GPSPOLL_RESPONSE_CHANNEL_IDTRACKER { get => Parent.DSDBM_GPSPOLL_RESPONSE_CHANNEL_IDTRACKER.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPSPOLL_RESPONSE_CHANNEL_IDTRACKER.set_ValueLongUnsafe(RecordNumber, value); }
        /// <summary>
        /// This int field is separate from the VLong DSDBM_GPS_NETWORK_SEND_POS_ON_PTT list despite
        /// the overlapping names. Reading one says nothing about the other in this class.
        /// </summary>
        public int DSDBM_GEN_GPSNETWORK_SEND_POS_ON_PTT { get => Parent.DSDBM_GEN_GPSNETWORK_SEND_POS_ON_PTT.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GEN_GPSNETWORK_SEND_POS_ON_PTT.set_ValueLongUnsafe(RecordNumber, value); }
        /// <summary>
        /// The text is kept as a string and not parsed here, so any format check has to happen
        /// outside this class before the setter is called.
        /// </summary>
        public string DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX { get => Parent.DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX.set_ValueStringUnsafe(RecordNumber, value); }
        public dsdbm_enable_t DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED { get => (dsdbm_enable_t)Parent.DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// NUM1 to NUM4 store the four parts of the destination address as separate int fields.
        /// Writing 10, 0, 0, 1, for example, takes four setter calls, one per field.
        /// </summary>
        public int DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1 { get => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM2 { get => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM3 { get => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM4 { get => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value); }
        /// <summary>
        /// The tier-2 destination uses the same four-part layout, each part its own field with no
        /// range check, so a value such as 300 is passed on as given.
        /// </summary>
        public int DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM1 { get => Parent.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM2 { get => Parent.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM3 { get => Parent.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value); }
        /// <summary>
        /// Nothing in this class composes NUM1 to NUM4 into the VLong list or splits the list into
        /// them.
        /// </summary>
        public int DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM4 { get => Parent.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value); }
    }
}
