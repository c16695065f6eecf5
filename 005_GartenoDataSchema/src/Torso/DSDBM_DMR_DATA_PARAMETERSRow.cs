/*
 * Maps one record of the DSDBM_DMR_DATA_PARAMETERS table onto typed properties for GPS
 * supplementary-data flags, GPS formats, IP packet data settings and link timers. Every accessor
 * delegates to the parent table's field of the same name, addressed by this row's RecordNumber, so
 * reads and writes go straight to the shared table storage. Most columns are integers, used either
 * raw or cast to an enum. The air interface IP address is also exposed as a number list, as a
 * string and as four separate integers, and each of these is a distinct column.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DMR_DATA_PARAMETERSRow : Row<DSDBM_DMR_DATA_PARAMETERS>
    {
        /// <summary>
        /// Network id, read and written as a raw Int32 with no validation in this class.
        /// </summary>
        public Int32 DSDBM_DMR_DATA_PARAMS_NETWORK_ID
        {
            get { return Parent.DSDBM_DMR_DATA_PARAMS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_DATA_PARAMS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The four GPS supplementary-data flags, for individual voice, group voice, dispatcher
        /// call and short data poll request, are separate columns. The enum cast accepts any stored
        /// integer without checking it against the members of dsdbm_enable_t.
        /// </summary>
        public dsdbm_enable_t DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_GPS_DURING_VOICE_CALL
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_GPS_DURING_VOICE_CALL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_DURING_VOICE_CALL.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// The GPS format is stored as the integer value of dsdbm_dmrGpsFormat_t.
        /// DSDBM_EMBEDDED_GPS_FORMAT and DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT use the same enum but
        /// their own columns, so setting one leaves the others unchanged.
        /// </summary>
        public dsdbm_dmrGpsFormat_t DSDBM_GPS_FORMAT
        {
            get { return (dsdbm_dmrGpsFormat_t)Parent.DSDBM_GPS_FORMAT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_FORMAT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// The profile id and the profile record are two separate integers, and nothing here checks
        /// that they refer to the same entry.
        /// </summary>
        public Int32 DSDBM_DMR_TRUNKED_TRU_PROFILE_ID
        {
            get { return Parent.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_TRUNKED_TRU_PROFILE_RECORD
        {
            get { return Parent.DSDBM_DMR_TRUNKED_TRU_PROFILE_RECORD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_TRUNKED_TRU_PROFILE_RECORD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_DMR_IP_PACKET_DATA_SERVICES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_IP_PACKET_DATA_SERVICES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_IP_PACKET_DATA_SERVICES.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// Unlike the integer columns, this one is read through the number-list accessor and
        /// returns a Types.Vector.VLong. Its string form and its NUM1 to NUM4 counterparts below
        /// live in separate columns, and no accessor here updates them when this one is set.
        /// </summary>
        public Types.Vector.VLong DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS
        {
            get { return Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The addressing type is cast from the stored integer, and values with no named member
        /// pass through the cast unchanged.
        /// </summary>
        public dsdbm_ipAddressingType_t DSDBM_DMR_IP_ADDRESSING_TYPE
        {
            get { return (dsdbm_ipAddressingType_t)Parent.DSDBM_DMR_IP_ADDRESSING_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_IP_ADDRESSING_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public Int32 DSDBM_DMR_NAT_LIST_SET_ID
        {
            get { return Parent.DSDBM_DMR_NAT_LIST_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_NAT_LIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The MTU, time to live and queue size are plain integers taken as stored. This class
        /// enforces no bounds on them, not even zero or negative.
        /// </summary>
        public Int32 DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT
        {
            get { return Parent.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_TIME_TO_LIVE
        {
            get { return Parent.DSDBM_DMR_TIME_TO_LIVE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_TIME_TO_LIVE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_QUEUE_SIZE
        {
            get { return Parent.DSDBM_DMR_QUEUE_SIZE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_QUEUE_SIZE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The payload encoding and the confirmed flag use their own enums,
        /// dsdbm_payloadChannelEncoding_t and dsdbm_confirm_t, each stored as its numeric value.
        /// </summary>
        public dsdbm_payloadChannelEncoding_t DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING
        {
            get { return (dsdbm_payloadChannelEncoding_t)Parent.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_confirm_t DSDBM_DMR_LAYER_TWO_TRANSMISSION_CONFIRMED
        {
            get { return (dsdbm_confirm_t)Parent.DSDBM_DMR_LAYER_TWO_TRANSMISSION_CONFIRMED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_LAYER_TWO_TRANSMISSION_CONFIRMED.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// The idle timer is kept as a raw integer, and whatever unit the table uses passes through
        /// untouched.
        /// </summary>
        public Int32 DSDBM_DMR_LINK_CONTROL_IDLE_TIMER
        {
            get { return Parent.DSDBM_DMR_LINK_CONTROL_IDLE_TIMER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_LINK_CONTROL_IDLE_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_dmrGpsFormat_t DSDBM_EMBEDDED_GPS_FORMAT
        {
            get { return (dsdbm_dmrGpsFormat_t)Parent.DSDBM_EMBEDDED_GPS_FORMAT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EMBEDDED_GPS_FORMAT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_dmrGpsFormat_t DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT
        {
            get { return (dsdbm_dmrGpsFormat_t)Parent.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// This is the string form of the air interface address, read through the string accessor.
        /// It is a separate column from the number list and the NUM fields, so writing it changes
        /// neither here.
        /// </summary>
        public String DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_STRING
        {
            get { return Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// NUM1 to NUM4 are four independent integer columns. For example, setting NUM1 to 10
        /// leaves NUM2, the string form and the number list exactly as they were, as far as these
        /// accessors are concerned.
        /// </summary>
        public Int32 DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1
        {
            get { return Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2
        {
            get { return Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3
        {
            get { return Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4
        {
            get { return Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
