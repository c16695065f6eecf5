/*
 * Gives typed access to one setup record. Each property forwards to the IDbField of the same name
 * on Parent and passes the row's RecordNumber, so every read and write goes straight to the field
 * store and the row caches nothing. Integer settings travel as int. Enum settings are cast to int
 * on write and back on read, and text settings use the string accessor instead. Parent and
 * RecordNumber come from the Row base and are used as given; no property adds a check of its own.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
   public class DSDBM_APCO_TRUNKED_SETUPRow : Row<DSDBM_APCO_TRUNKED_SETUP>
   {
      /// <summary>
      /// Kept apart from DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX further down. Setting this to 291, for
      /// example, writes only this numeric field, and nothing in this row turns it into a string
      /// for the hex field. Code that needs both to agree must write both.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_HOME_SYS_ID
      {
         get { return Parent.DSDBM_APCO_TRUNKED_HOME_SYS_ID.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HOME_SYS_ID.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// The numeric WACN value and DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX are written separately in
      /// the same way as the system id pair, and this row does no conversion between them.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_HOME_WACN_ID
      {
         get { return Parent.DSDBM_APCO_TRUNKED_HOME_WACN_ID.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HOME_WACN_ID.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// Has no link to DSDBM_APCO_TRUNKED_SITE_LIST_ID_POINTER on the next property. Each setter
      /// touches only its own field, so writing the id leaves the pointer unchanged, and the
      /// reverse.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_SITE_LIST_ID
      {
         get { return Parent.DSDBM_APCO_TRUNKED_SITE_LIST_ID.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_SITE_LIST_ID.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_SITE_LIST_ID_POINTER
      {
         get { return Parent.DSDBM_APCO_TRUNKED_SITE_LIST_ID_POINTER.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_SITE_LIST_ID_POINTER.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// Numeric half of a pair whose text half is DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX at
      /// the end of the class. The two fields are stored and updated separately.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID
      {
         get { return Parent.DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// This is the first enum-typed setting. The getter casts the stored int to
      /// cpcmch_powerLevel_t, and a C# enum cast does no range check. A stored number with no named
      /// member therefore comes back as that raw value instead of failing. The setter stores the
      /// enum's underlying int unchanged.
      /// </summary>
      public cpcmch_powerLevel_t DSDBM_APCO_TRUNKED_POWER_LEVEL
      {
         get { return (cpcmch_powerLevel_t)Parent.DSDBM_APCO_TRUNKED_POWER_LEVEL.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_POWER_LEVEL.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_apcoModulationType_t DSDBM_APCO_TRUNKED_MODULATION_TYPE
      {
         get { return (dsdbm_apcoModulationType_t)Parent.DSDBM_APCO_TRUNKED_MODULATION_TYPE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_MODULATION_TYPE.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// Typed as a plain int, not as one of the enums used by nearby settings, so callers get the
      /// raw stored number with no enum mapping.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_GO_INTO_FALLBACK
      {
         get { return Parent.DSDBM_APCO_TRUNKED_GO_INTO_FALLBACK.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_GO_INTO_FALLBACK.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH
      {
         get { return Parent.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME
      {
         get { return Parent.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT
      {
         get { return Parent.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME
      {
         get { return Parent.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_RESP_PENDING_TIME
      {
         get { return Parent.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_PTT_WARNING_TIME
      {
         get { return Parent.DSDBM_APCO_TRUNKED_PTT_WARNING_TIME.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_PTT_WARNING_TIME.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// Many settings in this row share dsdbm_enable_t. Each one reads and writes only its own
      /// field, so switching one never changes another. Writing a value and reading it back gives
      /// the same enum value, because both directions cast through the same int.
      /// </summary>
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_SITE_ALIAS
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_SITE_ALIAS.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_SITE_ALIAS.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// Stored as an int, separate from the two text fields DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE
      /// and DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL near the end. Writing one of these three
      /// does not update the others.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL
      {
         get { return Parent.DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// Follows the same cast round trip as the other enum settings, here through
      /// cpcmbd_busyDetectLevel_t. Any int already in the field is returned as that enum type,
      /// whether or not it names a member.
      /// </summary>
      public cpcmbd_busyDetectLevel_t DSDBM_APCO_TRUNKED_HUNT_DETECT_LEVEL
      {
         get { return (cpcmbd_busyDetectLevel_t)Parent.DSDBM_APCO_TRUNKED_HUNT_DETECT_LEVEL.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HUNT_DETECT_LEVEL.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public int DSDBM_APCO_TRUNKED_HUNT_MIN_RSSI_THRESHOLD
      {
         get { return Parent.DSDBM_APCO_TRUNKED_HUNT_MIN_RSSI_THRESHOLD.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HUNT_MIN_RSSI_THRESHOLD.ValueLongUnsafe(RecordNumber, value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_HUNT_EXTENDED
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_HUNT_EXTENDED.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HUNT_EXTENDED.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_enable_t DSDBM_ANTI_CLONING_ENABLED
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_ANTI_CLONING_ENABLED.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_ANTI_CLONING_ENABLED.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public int DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER
      {
         get { return Parent.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// Uses ValueStringUnsafe rather than the integer accessor. The string passes in and out with
      /// no change made by this row.
      /// </summary>
      public string DSDBM_DATA_TAMPER_CHECK
      {
         get { return Parent.DSDBM_DATA_TAMPER_CHECK.ValueStringUnsafe(RecordNumber); }
         set { Parent.DSDBM_DATA_TAMPER_CHECK.ValueStringUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// The encrypt mode and the key reference on the next property are two separate fields.
      /// Changing the mode here leaves the key reference as it was, and the row does not check that
      /// the two fit together.
      /// </summary>
      public psapcv_apcoEncryptMode_t DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE
      {
         get { return (psapcv_apcoEncryptMode_t)Parent.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public int DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE
      {
         get { return Parent.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// Has its own mode and key reference fields, separate from the dynamic-patch pair above.
      /// Writing one pair never changes the other.
      /// </summary>
      public psapcv_apcoEncryptMode_t DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE
      {
         get { return (psapcv_apcoEncryptMode_t)Parent.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public int DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE
      {
         get { return Parent.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.ValueLongUnsafe(RecordNumber, value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// The trunking key type goes through the same int cast in both directions, so an unnamed
      /// stored number is kept as is.
      /// </summary>
      public dsdbm_trunkingKey_t DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE
      {
         get { return (dsdbm_trunkingKey_t)Parent.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public int DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH
      {
         get { return Parent.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_HUNT_PERIOD
      {
         get { return Parent.DSDBM_APCO_TRUNKED_HUNT_PERIOD.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HUNT_PERIOD.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_HUNT_THRESHOLD
      {
         get { return Parent.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME
      {
         get { return Parent.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD
      {
         get { return Parent.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// A plain int setting with no cast. It is read and written at the current RecordNumber just
      /// like its neighbours.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_FIRST_CC_LABEL_POINTER
      {
         get { return Parent.DSDBM_APCO_TRUNKED_FIRST_CC_LABEL_POINTER.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_FIRST_CC_LABEL_POINTER.ValueLongUnsafe(RecordNumber, value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_RESTRICT_NAC
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_RESTRICT_NAC.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_RESTRICT_NAC.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public int DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD
      {
         get { return Parent.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// The list id, and the first and last control channel after it, are three separate int
      /// fields. Setting the list id does not reset or recompute the other two.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID
      {
         get { return Parent.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// The first and last control channel are stored apart, and each setter accepts any int.
      /// Nothing in this row keeps the first at or below the last.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_FIRST_CONTROL_CHANNEL
      {
         get { return Parent.DSDBM_APCO_TRUNKED_FIRST_CONTROL_CHANNEL.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_FIRST_CONTROL_CHANNEL.ValueLongUnsafe(RecordNumber, value); }
      }
      public int DSDBM_APCO_TRUNKED_LAST_CONTROL_CHANNEL
      {
         get { return Parent.DSDBM_APCO_TRUNKED_LAST_CONTROL_CHANNEL.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_LAST_CONTROL_CHANNEL.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// The FDMA call continuation mode is cast to and from int, like the other enum settings. The
      /// setter writes the enum's underlying number.
      /// </summary>
      public cpapcv_callContinuation_t DSDBM_APCO_TRUNKED_FDMA_INDIVIDUAL_CALL_CONTINUATION
      {
         get { return (cpapcv_callContinuation_t)Parent.DSDBM_APCO_TRUNKED_FDMA_INDIVIDUAL_CALL_CONTINUATION.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_FDMA_INDIVIDUAL_CALL_CONTINUATION.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// The enable flag and DSDBM_APCO_TRUNKED_ROAMING_TYPE below are independent fields. The type
      /// can be read or set whatever this flag holds.
      /// </summary>
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_ROAMING_ENABLED
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_ROAMING_ENABLED.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_ROAMING_ENABLED.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public cpapcv_apcoTrunkingRoaming_t DSDBM_APCO_TRUNKED_ROAMING_TYPE
      {
         get { return (cpapcv_apcoTrunkingRoaming_t)Parent.DSDBM_APCO_TRUNKED_ROAMING_TYPE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_ROAMING_TYPE.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// Stored as a plain int in the setup record. Reading it returns only the number and does not
      /// resolve any other record.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID
      {
         get { return Parent.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// The registration type goes through the same cast round trip, so it returns the stored int
      /// as cpcmch-style enum data without any validation.
      /// </summary>
      public cpapcv_lraRegistration_t DSDBM_APCO_TRUNKED_LRA_REGISTRATION_TYPE
      {
         get { return (cpapcv_lraRegistration_t)Parent.DSDBM_APCO_TRUNKED_LRA_REGISTRATION_TYPE.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_LRA_REGISTRATION_TYPE.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public int DSDBM_APCO_TRUNKED_MIN_TX_TIME
      {
         get { return Parent.DSDBM_APCO_TRUNKED_MIN_TX_TIME.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_MIN_TX_TIME.ValueLongUnsafe(RecordNumber, value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      public dsdbm_enable_t DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING
      {
         get { return (dsdbm_enable_t)Parent.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING.ValueLongUnsafe(RecordNumber, (int)value); }
      }
      /// <summary>
      /// Read through the string accessor, so this is stored text in its own right. It is not a
      /// formatting of DSDBM_APCO_TRUNKED_HOME_SYS_ID worked out on each read, and it can differ
      /// from the numeric field if only one of them is written.
      /// </summary>
      public string DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX
      {
         get { return Parent.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.ValueStringUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.ValueStringUnsafe(RecordNumber, value); }
      }
      public string DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX
      {
         get { return Parent.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.ValueStringUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.ValueStringUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// A plain int with no cast. Like every other property, it reflects whatever the field store
      /// holds for this record at the time of the call.
      /// </summary>
      public int DSDBM_APCO_TRUNKED_PROFILE_ID
      {
         get { return Parent.DSDBM_APCO_TRUNKED_PROFILE_ID.ValueLongUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_PROFILE_ID.ValueLongUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// The zone and channel values for the virtual talkgroup regroup are text fields. They are
      /// separate from the integer DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL, and neither is
      /// derived from the other here.
      /// </summary>
      public string DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE
      {
         get { return Parent.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.ValueStringUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.ValueStringUnsafe(RecordNumber, value); }
      }
      public string DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL
      {
         get { return Parent.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.ValueStringUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.ValueStringUnsafe(RecordNumber, value); }
      }
      /// <summary>
      /// Text half of the announcement group pair. As with the other hex strings, it is written on
      /// its own, and this row leaves the numeric DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID
      /// untouched.
      /// </summary>
      public string DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX
      {
         get { return Parent.DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX.ValueStringUnsafe(RecordNumber); }
         set { Parent.DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX.ValueStringUnsafe(RecordNumber, value); }
      }
   }
}
