/*
 * Presents one record of the DMR T2 network settings as typed properties that read and write
 * storage through the parent's field handles, indexed by this row's RecordNumber. Plain numeric
 * settings pass the stored integer through unchanged. The switch, destination and GPS format
 * settings are cast to their enum types on read and back to int on write. The row keeps no pending
 * copy of any value, so every property access is a fresh call into the field, and a setter goes
 * straight to the field handle.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// The enum casts do no range check. Reading a stored integer that matches no named member
    /// still yields a value of that enum type instead of throwing, so callers that switch on these
    /// properties should handle values outside the named members. Writing any enum value, named or
    /// not, stores it cast to int. Property names here start with DSDBM_NETWORK_DMR_T2 and must
    /// match the field names exposed by the parent DSDBM_DMR_T2_NETWORK, because each accessor
    /// refers to the parent field of the same name.
    /// </summary>
    public class DSDBM_DMR_T2_NETWORKRow : Row<DSDBM_DMR_T2_NETWORK>
    {
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_SYSTEM_ID
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_SYSTEM_ID { get { return Parent.DSDBM_NETWORK_DMR_T2_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_UNIT_ID
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_UNIT_ID { get { return Parent.DSDBM_NETWORK_DMR_T2_UNIT_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_UNIT_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS { get { return Parent.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES { get { return Parent.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME { get { return Parent.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME { get { return Parent.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME { get { return Parent.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME.set_ValueLongUnsafe(RecordNumber, value); } }
                /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_ENABLE
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_ENABLE { get { return (dsdbm_enable_t)Parent.DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_ENABLE.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_ENABLE.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_RX_ENABLE
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_RX_ENABLE { get { return (dsdbm_enable_t)Parent.DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_RX_ENABLE.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_RX_ENABLE.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM { get { return (dsdbm_enable_t)Parent.DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_DESTINATION
        /// </summary>
        public pscmcc_statusMsgUpdateDestination_t DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_DESTINATION { get { return (pscmcc_statusMsgUpdateDestination_t)Parent.DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_DESTINATION.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_TX_DESTINATION.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST { get { return Parent.DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_LONEWORKER_STATUS
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_LONEWORKER_STATUS { get { return Parent.DSDBM_NETWORK_DMR_T2_LONEWORKER_STATUS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_LONEWORKER_STATUS.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION { get { return Parent.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION.set_ValueLongUnsafe(RecordNumber, value); } }
                /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION { get { return (dsdbm_enable_t)Parent.DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS { get { return Parent.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_GPS_DESTINATION_PORT_IDENTIFIER
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_GPS_DESTINATION_PORT_IDENTIFIER { get { return Parent.DSDBM_NETWORK_DMR_T2_GPS_DESTINATION_PORT_IDENTIFIER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_GPS_DESTINATION_PORT_IDENTIFIER.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS { get { return (dsdbm_enable_t)Parent.DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION { get { return Parent.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION.set_ValueLongUnsafe(RecordNumber, value); } }
                /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES { get { return (dsdbm_enable_t)Parent.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID { get { return Parent.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID { get { return Parent.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT { get { return Parent.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION { get { return (dsdbm_enable_t)Parent.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT { get { return Parent.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID { get { return Parent.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER { get { return Parent.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_IP_AVL_PORT
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_IP_AVL_PORT { get { return Parent.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID { get { return Parent.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID.set_ValueLongUnsafe(RecordNumber, value); } }
                /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT
        /// </summary>
        public dsdbm_dmrGpsFormat_t DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT { get { return (dsdbm_dmrGpsFormat_t)Parent.DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT.set_ValueLongUnsafe(RecordNumber, (int)value); } }
                /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH { get { return (dsdbm_enable_t)Parent.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME { get { return Parent.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES { get { return Parent.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME
        /// </summary>
        public int DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME { get { return Parent.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.set_ValueLongUnsafe(RecordNumber, value); } }
    }
}
