using Types;

namespace Garteno.DataSchema.Torso {
   /// <summary>
   /// Each instance reads and writes one record of the DSDBM_MPT_DATA_PARAMETERS table. Every
   /// property goes through the matching field on Parent, indexed by RecordNumber. The row holds no
   /// values of its own, so a read always reflects the latest write made through any row object for
   /// the same record number.
   /// </summary>
   public class DSDBM_MPT_DATA_PARAMETERSRow : Row<DSDBM_MPT_DATA_PARAMETERS> {
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_CAN_MAKE_SDM_CALLS
      /// </summary>
      public dsdbm_enable_t DSDBM_MPT_CAN_MAKE_SDM_CALLS {
         // The stored value comes back as a whole number and is cast to dsdbm_enable_t. A C# enum
         // cast does not check its input, so a number with no named member still comes through
         // unchanged. Callers comparing against named members should allow for that.
         get { return (dsdbm_enable_t)(Parent.DSDBM_MPT_CAN_MAKE_SDM_CALLS.get_ValueLongUnsafe(RecordNumber)); }
         // The enum is written as its underlying int. Renumbering dsdbm_enable_t members would
         // change what existing records mean without any error, because only the number is stored.
         set { Parent.DSDBM_MPT_CAN_MAKE_SDM_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_TGI_TIMER
      /// </summary>
      public int DSDBM_MPT_TGI_TIMER {
         // Plain int fields like this one are passed through with no range check or unit
         // conversion. Any limit on the timer value must be enforced by the caller or by the
         // schema behind the field.
         get { return (Parent.DSDBM_MPT_TGI_TIMER.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_TGI_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_TGG_TIMER
      /// </summary>
      public int DSDBM_MPT_TGG_TIMER {
         get { return (Parent.DSDBM_MPT_TGG_TIMER.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_TGG_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_TDP:
      /// Transaction Denial Protection (TDP)
      ///  Prevent the same message to be handled multiple times.
      /// </summary>
      public dsdbm_enable_t DSDBM_MPT_TDP {
         // Same enable/disable encoding as DSDBM_MPT_CAN_MAKE_SDM_CALLS. The stored number is cast
         // straight to dsdbm_enable_t with no validation.
         get { return (dsdbm_enable_t)(Parent.DSDBM_MPT_TDP.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_TDP.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_NUMBER_OF_TPD_RETRIES:
      /// Number of TDP retries
      /// </summary>
      public int DSDBM_MPT_NUMBER_OF_TPD_RETRIES {
         get { return (Parent.DSDBM_MPT_NUMBER_OF_TPD_RETRIES.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_NUMBER_OF_TPD_RETRIES.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_LEAD_IN_TONE:
      /// Lead-in tone
      /// </summary>
      public dsdbm_leadInTone_t DSDBM_MPT_LEAD_IN_TONE {
         // Lead-in and lead-out tones use separate enum types, dsdbm_leadInTone_t and
         // dsdbm_leadOutTone_t, although both are stored as plain numbers. Assigning one field's
         // number to the other compiles only with an explicit cast, which is what keeps them
         // apart.
         get { return (dsdbm_leadInTone_t)(Parent.DSDBM_MPT_LEAD_IN_TONE.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_LEAD_IN_TONE.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_LEAD_OUT_TONE:
      /// Lead-out tone
      /// </summary>
      public dsdbm_leadOutTone_t DSDBM_MPT_LEAD_OUT_TONE {
         get { return (dsdbm_leadOutTone_t)(Parent.DSDBM_MPT_LEAD_OUT_TONE.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_LEAD_OUT_TONE.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_NETWORK_SYND_SEQUENCE
      /// </summary>
      public int DSDBM_MPT_NETWORK_SYND_SEQUENCE {
         // This int field and DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX are separate database fields.
         // Writing one here does not update the other, so a caller that changes the sequence must
         // keep both in step itself.
         get { return (Parent.DSDBM_MPT_NETWORK_SYND_SEQUENCE.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_NETWORK_SYND_SEQUENCE.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_WAIT_ACK
      /// </summary>
      public pcapps_waitAck_t DSDBM_MPT_WAIT_ACK {
         // This uses the pcapps_waitAck_t enum, unlike the dsdbm_ types used elsewhere in this
         // row. The cast is unchecked, as for the other enum properties.
         get { return (pcapps_waitAck_t)(Parent.DSDBM_MPT_WAIT_ACK.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_WAIT_ACK.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_DCI_TIMER
      /// </summary>
      public int DSDBM_MPT_DCI_TIMER {
         // DCI, AWAIT and BWAIT timers are each stored as a bare int. The units are whatever the
         // schema defines; this accessor does not convert them.
         get { return (Parent.DSDBM_MPT_DCI_TIMER.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_DCI_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AWAIT_TIMER
      /// </summary>
      public int DSDBM_MPT_AWAIT_TIMER {
         get { return (Parent.DSDBM_MPT_AWAIT_TIMER.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AWAIT_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_BWAIT_TIMER
      /// </summary>
      public int DSDBM_MPT_BWAIT_TIMER {
         get { return (Parent.DSDBM_MPT_BWAIT_TIMER.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_BWAIT_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_DATA_PARAMS_NETWORK_ID
      /// </summary>
      public int DSDBM_MPT_DATA_PARAMS_NETWORK_ID {
         // The network id is stored per record in this table. The status-message table keeps its
         // own DSDBM_MPT_STATUS_MSGS_NETWORK_ID field, and nothing here links the two.
         get { return (Parent.DSDBM_MPT_DATA_PARAMS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_DATA_PARAMS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_SDM_POLL:
      /// In voice release the MPT will continue to send periodic AVL through SDM transmissions (ExtEnabled) OR will use normal voice SU calls to send AVL (extAvlDisable). The user can select to use periodic poll AVL transmissions sent over the voice SU calls.
      /// </summary>
      public dsdbm_enable_t DSDBM_MPT_AVL_SDM_POLL {
         // Per the description above, this flag chooses between SDM transmissions and voice calls
         // for periodic AVL. The accessor stores only the enable value and checks nothing against
         // the other AVL poll flags.
         get { return (dsdbm_enable_t)(Parent.DSDBM_MPT_AVL_SDM_POLL.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_SDM_POLL.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_NPD_POLL:
      /// Enables the NPD with AVL function
      /// </summary>
      public dsdbm_enable_t DSDBM_MPT_AVL_NPD_POLL {
         get { return (dsdbm_enable_t)(Parent.DSDBM_MPT_AVL_NPD_POLL.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_NPD_POLL.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_NPD_FOR_AVL_ONLY:
      /// Use NPD for AVL only if has data/audio/message/text priority
      /// </summary>
      public dsdbm_enable_t DSDBM_MPT_NPD_FOR_AVL_ONLY {
         // Stored independently of DSDBM_MPT_AVL_NPD_POLL. No code here stops this flag from being
         // set while NPD polling is disabled.
         get { return (dsdbm_enable_t)(Parent.DSDBM_MPT_NPD_FOR_AVL_ONLY.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_NPD_FOR_AVL_ONLY.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_STATUS_POLL
      /// </summary>
      public dsdbm_enable_t DSDBM_MPT_AVL_STATUS_POLL {
         get { return (dsdbm_enable_t)(Parent.DSDBM_MPT_AVL_STATUS_POLL.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_STATUS_POLL.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_STATUS_VALUE
      /// </summary>
      public int DSDBM_MPT_AVL_STATUS_VALUE {
         // The status value is a raw int and is written as given. Any link to
         // DSDBM_MPT_AVL_STATUS_POLL being enabled is not enforced here.
         get { return (Parent.DSDBM_MPT_AVL_STATUS_VALUE.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_STATUS_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_PREFIX
      /// </summary>
      public int DSDBM_MPT_AVL_PREFIX {
         // The AVL prefix and ident are separate int fields that together form an address.
         // Changing one does not touch the other or DSDBM_MPT_AVL_ADDRESS_TYPE, so a consistent
         // address needs all of them written.
         get { return (Parent.DSDBM_MPT_AVL_PREFIX.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_IDENT
      /// </summary>
      public int DSDBM_MPT_AVL_IDENT {
         get { return (Parent.DSDBM_MPT_AVL_IDENT.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_MESSAGE_TYPE:
      /// AVL AVL message type extStd= Standard extStartUp = Startup MSG
      /// </summary>
      public dsdbm_mptAvlType_t DSDBM_MPT_AVL_MESSAGE_TYPE {
         // The stored number is cast to dsdbm_mptAvlType_t unchecked. The description above names
         // standard and startup message types as the expected values.
         get { return (dsdbm_mptAvlType_t)(Parent.DSDBM_MPT_AVL_MESSAGE_TYPE.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_MESSAGE_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD
      /// </summary>
      public int DSDBM_MPT_GPS_ERROR_RETRY_PERIOD {
         // The retry period and the retry attempt count are independent ints. Neither is bounded
         // here, so zero or negative values are stored exactly as given.
         get { return (Parent.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_GPS_RETRY_ATTEMPTS
      /// </summary>
      public int DSDBM_MPT_GPS_RETRY_ATTEMPTS {
         get { return (Parent.DSDBM_MPT_GPS_RETRY_ATTEMPTS.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_GPS_RETRY_ATTEMPTS.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_DMR_DISPLAY_UNICODE_TEXT
      /// </summary>
      public dsdbm_enable_t DSDBM_DMR_DISPLAY_UNICODE_TEXT {
         // This property and the next one are DMR text settings kept in the same record as the MPT
         // fields. They use the same whole-number storage and unchecked enum casts.
         get { return (dsdbm_enable_t)(Parent.DSDBM_DMR_DISPLAY_UNICODE_TEXT.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_DMR_DISPLAY_UNICODE_TEXT.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_OUTGOING_TEXT_FORMAT
      /// </summary>
      public dsdbm_dmrTextType_t DSDBM_OUTGOING_TEXT_FORMAT {
         get { return (dsdbm_dmrTextType_t)(Parent.DSDBM_OUTGOING_TEXT_FORMAT.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_OUTGOING_TEXT_FORMAT.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_SRC_PREFIX
      /// </summary>
      public int DSDBM_MPT_AVL_SRC_PREFIX {
         // The source prefix and ident are kept apart from DSDBM_MPT_AVL_PREFIX and
         // DSDBM_MPT_AVL_IDENT. Writing the destination fields never changes these.
         get { return (Parent.DSDBM_MPT_AVL_SRC_PREFIX.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_SRC_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_SRC_IDENT
      /// </summary>
      public int DSDBM_MPT_AVL_SRC_IDENT {
         get { return (Parent.DSDBM_MPT_AVL_SRC_IDENT.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_SRC_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX
      /// </summary>
      public int DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX {
         // The startup-message address has its own prefix, ident and address type
         // (DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE). It is separate from the regular AVL
         // address.
         get { return (Parent.DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT
      /// </summary>
      public int DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT {
         get { return (Parent.DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID
      /// </summary>
      public int DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID {
         // The profile id and the profile record number are stored as two ints. Nothing here
         // checks that they refer to an existing record.
         get { return (Parent.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_REPORT_TRIGGER_PROFILE_RECORD
      /// </summary>
      public int DSDBM_MPT_REPORT_TRIGGER_PROFILE_RECORD {
         get { return (Parent.DSDBM_MPT_REPORT_TRIGGER_PROFILE_RECORD.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_REPORT_TRIGGER_PROFILE_RECORD.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_GPS_MANUAL_SEND_WORKGROUP_REF
      /// </summary>
      public int DSDBM_GPS_MANUAL_SEND_WORKGROUP_REF {
         // The workgroup and zone references are stored as ints. The names in
         // DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME and DSDBM_GPS_MANUAL_SEND_ZONE_NAME are separate
         // string fields, so updating a reference does not update its name.
         get { return (Parent.DSDBM_GPS_MANUAL_SEND_WORKGROUP_REF.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_GPS_MANUAL_SEND_WORKGROUP_REF.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_GPS_MANUAL_SEND_ZONE_REF
      /// </summary>
      public int DSDBM_GPS_MANUAL_SEND_ZONE_REF {
         get { return (Parent.DSDBM_GPS_MANUAL_SEND_ZONE_REF.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_GPS_MANUAL_SEND_ZONE_REF.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_ADDRESS_TYPE:
      /// Address type for AVL
      /// </summary>
      public dsdbm_fleetType_t DSDBM_MPT_AVL_ADDRESS_TYPE {
         // AVL, startup-message AVL and BLE each have their own dsdbm_fleetType_t address type.
         // All three are cast unchecked from the stored number.
         get { return (dsdbm_fleetType_t)(Parent.DSDBM_MPT_AVL_ADDRESS_TYPE.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_ADDRESS_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE:
      /// Address type for Startup message AVL
      /// </summary>
      public dsdbm_fleetType_t DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE {
         get { return (dsdbm_fleetType_t)(Parent.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_BLE_ADDRESS_TYPE:
      /// Address type for BLE
      /// </summary>
      public dsdbm_fleetType_t DSDBM_MPT_BLE_ADDRESS_TYPE {
         get { return (dsdbm_fleetType_t)(Parent.DSDBM_MPT_BLE_ADDRESS_TYPE.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_BLE_ADDRESS_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_BLE_PREFIX
      /// </summary>
      public int DSDBM_MPT_BLE_PREFIX {
         // The BLE prefix and ident follow the same pattern as the AVL address fields, with
         // DSDBM_MPT_BLE_ADDRESS_TYPE alongside them.
         get { return (Parent.DSDBM_MPT_BLE_PREFIX.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_BLE_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_BLE_IDENT
      /// </summary>
      public int DSDBM_MPT_BLE_IDENT {
         get { return (Parent.DSDBM_MPT_BLE_IDENT.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_BLE_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX
      /// </summary>
      public string DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX {
         // This is one of the few string fields and goes through the string accessors rather than
         // the whole-number ones. Calling get_ValueLongUnsafe on this field is not what the schema
         // types it for.
         get { return (Parent.DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX.get_ValueStringUnsafe(RecordNumber)); }
         set { Parent.DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX.set_ValueStringUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_DMR_AVL_RAW_ADDRESS
      /// </summary>
      public int DSDBM_DMR_AVL_RAW_ADDRESS {
         // The DMR raw addresses are ints stored alongside the MPT prefix/ident pairs. Nothing
         // here derives one from the other, so the caller must keep them consistent.
         get { return (Parent.DSDBM_DMR_AVL_RAW_ADDRESS.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_DMR_AVL_RAW_ADDRESS.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS
      /// </summary>
      public int DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS {
         get { return (Parent.DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_DMR_BLE_RAW_ADDRESS
      /// </summary>
      public int DSDBM_DMR_BLE_RAW_ADDRESS {
         get { return (Parent.DSDBM_DMR_BLE_RAW_ADDRESS.get_ValueLongUnsafe(RecordNumber)); }
         set { Parent.DSDBM_DMR_BLE_RAW_ADDRESS.set_ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_GPS_MANUAL_SEND_ZONE_NAME
      /// </summary>
      public string DSDBM_GPS_MANUAL_SEND_ZONE_NAME {
         // The stored string is passed through as given, with no trimming or length check in this
         // accessor.
         get { return (Parent.DSDBM_GPS_MANUAL_SEND_ZONE_NAME.get_ValueStringUnsafe(RecordNumber)); }
         set { Parent.DSDBM_GPS_MANUAL_SEND_ZONE_NAME.set_ValueStringUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// DSDBM_MPT_DATA_PARAMETERS.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME
      /// </summary>
      public string DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME {
         get { return (Parent.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME.get_ValueStringUnsafe(RecordNumber)); }
         set { Parent.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME.set_ValueStringUnsafe(RecordNumber, value); }
      }
   }
   
   /// <summary>
   /// Table accessor built on DataSchemaItem. It resolves every field handle once in the
   /// constructor, and rows use those handles afterwards. A field that is declared but not assigned
   /// there would be null when a row property reaches it.
   /// </summary>
   public class DSDBM_MPT_DATA_PARAMETERS : DataSchemaItem<DSDBM_MPT_DATA_PARAMETERSRow> {
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_CAN_MAKE_SDM_CALLS" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_CAN_MAKE_SDM_CALLS;
      /// <summary>
      /// The data acquisition profile the MPT data parameters use: its id and the record it points
      /// at. Null in a schema without them.
      /// </summary>
      public readonly IDbField DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID;
      public readonly IDbField DSDBM_MPT_DATA_ACQUISITION_PROFILE_RECORD;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_TGI_TIMER" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_TGI_TIMER;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_TGG_TIMER" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_TGG_TIMER;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_TDP" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_TDP;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_NUMBER_OF_TPD_RETRIES" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_NUMBER_OF_TPD_RETRIES;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_LEAD_IN_TONE" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_LEAD_IN_TONE;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_LEAD_OUT_TONE" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_LEAD_OUT_TONE;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_NETWORK_SYND_SEQUENCE" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_NETWORK_SYND_SEQUENCE;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_WAIT_ACK" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_WAIT_ACK;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_DCI_TIMER" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_DCI_TIMER;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AWAIT_TIMER" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AWAIT_TIMER;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_BWAIT_TIMER" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_BWAIT_TIMER;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_DATA_PARAMS_NETWORK_ID" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_DATA_PARAMS_NETWORK_ID;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_SDM_POLL" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_SDM_POLL;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_NPD_POLL" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_NPD_POLL;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_NPD_FOR_AVL_ONLY" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_NPD_FOR_AVL_ONLY;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_STATUS_POLL" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_STATUS_POLL;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_STATUS_VALUE" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_STATUS_VALUE;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_PREFIX" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_PREFIX;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_IDENT" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_IDENT;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_MESSAGE_TYPE" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_MESSAGE_TYPE;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_GPS_ERROR_RETRY_PERIOD" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_GPS_ERROR_RETRY_PERIOD;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_GPS_RETRY_ATTEMPTS" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_GPS_RETRY_ATTEMPTS;
      /// <summary>
      /// Identifies database Field "DSDBM_DMR_DISPLAY_UNICODE_TEXT" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_DMR_DISPLAY_UNICODE_TEXT;
      /// <summary>
      /// Identifies database Field "DSDBM_OUTGOING_TEXT_FORMAT" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_OUTGOING_TEXT_FORMAT;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_SRC_PREFIX" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_SRC_PREFIX;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_SRC_IDENT" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_SRC_IDENT;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_REPORT_TRIGGER_PROFILE_RECORD" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_REPORT_TRIGGER_PROFILE_RECORD;
      /// <summary>
      /// Identifies database Field "DSDBM_GPS_MANUAL_SEND_WORKGROUP_REF" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_GPS_MANUAL_SEND_WORKGROUP_REF;
      /// <summary>
      /// Identifies database Field "DSDBM_GPS_MANUAL_SEND_ZONE_REF" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_GPS_MANUAL_SEND_ZONE_REF;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_ADDRESS_TYPE" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_ADDRESS_TYPE;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_BLE_ADDRESS_TYPE" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_BLE_ADDRESS_TYPE;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_BLE_PREFIX" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_BLE_PREFIX;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_BLE_IDENT" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_BLE_IDENT;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX;
      /// <summary>
      /// Identifies database Field "DSDBM_DMR_AVL_RAW_ADDRESS" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_DMR_AVL_RAW_ADDRESS;
      /// <summary>
      /// Identifies database Field "DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS;
      /// <summary>
      /// Identifies database Field "DSDBM_DMR_BLE_RAW_ADDRESS" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_DMR_BLE_RAW_ADDRESS;
      /// <summary>
      /// Identifies database Field "DSDBM_GPS_MANUAL_SEND_ZONE_NAME" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_GPS_MANUAL_SEND_ZONE_NAME;
      /// <summary>
      /// Identifies database Field "DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME;
      /// <summary>
      /// Contructs DSDBM_MPT_DATA_PARAMETERS object which  
      ///       identifies database Table "DSDBM_MPT_DATA_PARAMETERS" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public DSDBM_MPT_DATA_PARAMETERS(IDbPartition partition):base(125,partition) {
         // These assignments must cover every readonly field above. Readonly fields can only be
         // set here, and row accessors read them through Parent. Each string must match the schema
         // field name exactly.
         DSDBM_MPT_CAN_MAKE_SDM_CALLS = GetField("DSDBM_MPT_CAN_MAKE_SDM_CALLS");
         DSDBM_MPT_TGI_TIMER = GetField("DSDBM_MPT_TGI_TIMER");
         DSDBM_MPT_TGG_TIMER = GetField("DSDBM_MPT_TGG_TIMER");
         DSDBM_MPT_TDP = GetField("DSDBM_MPT_TDP");
         DSDBM_MPT_NUMBER_OF_TPD_RETRIES = GetField("DSDBM_MPT_NUMBER_OF_TPD_RETRIES");
         DSDBM_MPT_LEAD_IN_TONE = GetField("DSDBM_MPT_LEAD_IN_TONE");
         DSDBM_MPT_LEAD_OUT_TONE = GetField("DSDBM_MPT_LEAD_OUT_TONE");
         DSDBM_MPT_NETWORK_SYND_SEQUENCE = GetField("DSDBM_MPT_NETWORK_SYND_SEQUENCE");
         DSDBM_MPT_WAIT_ACK = GetField("DSDBM_MPT_WAIT_ACK");
         DSDBM_MPT_DCI_TIMER = GetField("DSDBM_MPT_DCI_TIMER");
         DSDBM_MPT_AWAIT_TIMER = GetField("DSDBM_MPT_AWAIT_TIMER");
         DSDBM_MPT_BWAIT_TIMER = GetField("DSDBM_MPT_BWAIT_TIMER");
         DSDBM_MPT_DATA_PARAMS_NETWORK_ID = GetField("DSDBM_MPT_DATA_PARAMS_NETWORK_ID");
         DSDBM_MPT_AVL_SDM_POLL = GetField("DSDBM_MPT_AVL_SDM_POLL");
         DSDBM_MPT_AVL_NPD_POLL = GetField("DSDBM_MPT_AVL_NPD_POLL");
         DSDBM_MPT_NPD_FOR_AVL_ONLY = GetField("DSDBM_MPT_NPD_FOR_AVL_ONLY");
         DSDBM_MPT_AVL_STATUS_POLL = GetField("DSDBM_MPT_AVL_STATUS_POLL");
         DSDBM_MPT_AVL_STATUS_VALUE = GetField("DSDBM_MPT_AVL_STATUS_VALUE");
         DSDBM_MPT_AVL_PREFIX = GetField("DSDBM_MPT_AVL_PREFIX");
         DSDBM_MPT_AVL_IDENT = GetField("DSDBM_MPT_AVL_IDENT");
         DSDBM_MPT_AVL_MESSAGE_TYPE = GetField("DSDBM_MPT_AVL_MESSAGE_TYPE");
         DSDBM_MPT_GPS_ERROR_RETRY_PERIOD = GetField("DSDBM_MPT_GPS_ERROR_RETRY_PERIOD");
         DSDBM_MPT_GPS_RETRY_ATTEMPTS = GetField("DSDBM_MPT_GPS_RETRY_ATTEMPTS");
         DSDBM_DMR_DISPLAY_UNICODE_TEXT = GetField("DSDBM_DMR_DISPLAY_UNICODE_TEXT");
         DSDBM_OUTGOING_TEXT_FORMAT = GetField("DSDBM_OUTGOING_TEXT_FORMAT");
         DSDBM_MPT_AVL_SRC_PREFIX = GetField("DSDBM_MPT_AVL_SRC_PREFIX");
         DSDBM_MPT_AVL_SRC_IDENT = GetField("DSDBM_MPT_AVL_SRC_IDENT");
         DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX = GetField("DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX");
         DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT = GetField("DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT");
         DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID = GetField("DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID");
         DSDBM_MPT_REPORT_TRIGGER_PROFILE_RECORD = GetField("DSDBM_MPT_REPORT_TRIGGER_PROFILE_RECORD");
         DSDBM_GPS_MANUAL_SEND_WORKGROUP_REF = GetField("DSDBM_GPS_MANUAL_SEND_WORKGROUP_REF");
         DSDBM_GPS_MANUAL_SEND_ZONE_REF = GetField("DSDBM_GPS_MANUAL_SEND_ZONE_REF");
         DSDBM_MPT_AVL_ADDRESS_TYPE = GetField("DSDBM_MPT_AVL_ADDRESS_TYPE");
         DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE = GetField("DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE");
         DSDBM_MPT_BLE_ADDRESS_TYPE = GetField("DSDBM_MPT_BLE_ADDRESS_TYPE");
         DSDBM_MPT_BLE_PREFIX = GetField("DSDBM_MPT_BLE_PREFIX");
         DSDBM_MPT_BLE_IDENT = GetField("DSDBM_MPT_BLE_IDENT");
         // The HEX sequence field is looked up like the rest. Its string type comes from the
         // schema, not from this lookup.
         DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX = GetField("DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX");
         DSDBM_DMR_AVL_RAW_ADDRESS = GetField("DSDBM_DMR_AVL_RAW_ADDRESS");
         DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS = GetField("DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS");
         DSDBM_DMR_BLE_RAW_ADDRESS = GetField("DSDBM_DMR_BLE_RAW_ADDRESS");
         DSDBM_GPS_MANUAL_SEND_ZONE_NAME = GetField("DSDBM_GPS_MANUAL_SEND_ZONE_NAME");
         DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME = GetField("DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME");
         DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID = GetField("DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID");
         DSDBM_MPT_DATA_ACQUISITION_PROFILE_RECORD = GetField("DSDBM_MPT_DATA_ACQUISITION_PROFILE_RECORD");
      }
   }
}
