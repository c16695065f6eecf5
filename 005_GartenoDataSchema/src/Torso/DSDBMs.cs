using System;
using Types;
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Configurations for the system.
    /// </summary>
    public class DSDBM_CONFIGURATIONS
        : DataSchemaItem<DSDBM_CONFIGURATIONSRow>
    {
        /// <summary>
        /// A flag to indicate if scan groups are to be generated.
        /// </summary>
        public readonly IDbField DSDBM_SET_GENERATE_SCAN_GROUPS;

        /// <summary>
        /// A flag to indicate if channels are to be generated.
        /// </summary>
        public readonly IDbField DSDBM_SET_GENERATE_CHANNELS;

        /// <summary>
        /// A flag to indicate if DTMF Channel Presets are to be generated.
        /// </summary>
        public readonly IDbField DSDBM_GENERATE_DTMFCHANNEL_PRESETS;

        /// <summary>
        /// A flag to indicate if Bulk Config Data files are to be generated.
        /// </summary>
        public readonly IDbField DSDBM_GENERATE_BCD;

        /// <summary>
        /// A flag to indicate if External Alert features and menus are to be generated.
        /// </summary>
        public readonly IDbField DSDBM_GENERATE_EXTERNAL_ALERTS;

        /// <summary>
        /// The duration of the first external alert relay latch.
        /// </summary>
        public readonly IDbField DSDBM_EXTERNAL_ALERT_DURATION_1;

        /// <summary>
        /// The duration of the second external alert relay latch.
        /// </summary>
        public readonly IDbField DSDBM_EXTERNAL_ALERT_DURATION_2;

        /// <summary>
        /// The first external alert relay latch delay.
        /// </summary>
        public readonly IDbField DSDBM_EXTERNAL_ALERT_DELAY_1;

        /// <summary>
        /// The second alert relay latch delay.
        /// </summary>
        public readonly IDbField DSDBM_EXTERNAL_ALERT_DELAY_2;

        /// <summary>
        /// A flag to indicate if the get-received-call command should generate an audiable indication.
        /// </summary>
        public readonly IDbField DSDBM_GEN_REC_CALL_AUD_IND;

        /// <summary>
        /// A flag to indicate if control station status-backs should be generated.
        /// </summary>
        public readonly IDbField DSDBM_GENERATE_CONTROL_STATUS_BACK;

        /// <summary>
        /// A flag to indicate if Zone SelCall Track (Index) Formats are to be generated.
        /// </summary>
        public readonly IDbField DSDBM_GENERATE_SELCALL_FORMATS;

        /// <summary>
        /// A flag to indicate if SelCall Network Presets are to be generated.
        /// </summary>
        public readonly IDbField DSDBM_GENERATE_SELCALL_NETWORK_PRESETS;

        /// <summary>
        /// A flag to indicate if SelCall Call Dialling is enabled in the system.
        /// </summary>
        public readonly IDbField DSDBM_SELCALL_CALL_DIALLING_GENERATE;

        /// <summary>
        /// A flag to indicate if SelCall Channel Presets are to be generated.
        /// </summary>
        public readonly IDbField DSDBM_GENERATE_SELCALL_CHANNEL_PRESETS;

        /// <summary>
        /// Indicates the radio tier to generate for, if using virtual radios.
        /// </summary>
        public readonly IDbField DSDBM_RADIO_TIER_VIRTUAL;

        /// <summary>
        /// The Zone, Channel and Group Import Filename.
        /// </summary>
        public readonly IDbField DSDBM_ZONE_CHANNEL_GROUP_IMPORT_FILENAME;

        /// <summary>
        /// The Personal Address Book Import Filename.
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_IMPORT_FILENAME;

        /// <summary>
        /// Indicates the number of personalised entries to be used for a personal and public address book.
        /// </summary>
        public readonly IDbField DSDBM_PERSONAL_ADDRESS_BOOK_COUNT;

        /// <summary>
        /// Indicates the capacity of personalised entries available to be used for a personal and public address book.
        /// </summary>
        public readonly IDbField DSDBM_PERSONAL_ADDRESS_BOOK_CAPACITY;

        /// <summary>
        /// Indicates if the personal address book options are enabled in the system.
        /// </summary>
        public readonly IDbField DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED;


        /// <summary>
        /// Constructs the database schema definition.
        /// </summary>
        /// <param name="partition">The database partition.</param>
        public DSDBM_CONFIGURATIONS(IDbPartition partition)
            : base(0, partition)
        {
            // Fields are resolved by column name once, when the schema is constructed, and then
            // held in readonly members. Row properties reuse these handles instead of looking up
            // names per access.
            DSDBM_SET_GENERATE_SCAN_GROUPS = GetField("DSDBM_SET_GENERATE_SCAN_GROUPS");
            DSDBM_SET_GENERATE_CHANNELS = GetField("DSDBM_SET_GENERATE_CHANNELS");
            DSDBM_GENERATE_DTMFCHANNEL_PRESETS = GetField("DSDBM_GENERATE_DTMFCHANNEL_PRESETS");
            DSDBM_GENERATE_BCD = GetField("DSDBM_GENERATE_BCD");
            DSDBM_GENERATE_EXTERNAL_ALERTS = GetField("DSDBM_GENERATE_EXTERNAL_ALERTS");
            // The member names and the stored column names differ from here on. This field is
            // looked up as "ExternalAlertDuration1", not by its member name, so renaming the
            // member is harmless, but changing this string changes which stored column the
            // property reads and writes.
            DSDBM_EXTERNAL_ALERT_DURATION_1 = GetField("ExternalAlertDuration1");
            DSDBM_EXTERNAL_ALERT_DURATION_2 = GetField("ExternalAlertDuration2");
            DSDBM_EXTERNAL_ALERT_DELAY_1 = GetField("ExternalAlertDelay1");
            DSDBM_EXTERNAL_ALERT_DELAY_2 = GetField("ExternalAlertDelay2");
            DSDBM_GEN_REC_CALL_AUD_IND = GetField("DSDBM_GEN_REC_CALL_AUD_IND");
            DSDBM_GENERATE_CONTROL_STATUS_BACK = GetField("DSDBM_GENERATE_CONTROL_STATUS_BACK");
            DSDBM_GENERATE_SELCALL_FORMATS = GetField("DSDBM_GENERATE_SELCALL_FORMATS");
            DSDBM_GENERATE_SELCALL_NETWORK_PRESETS = GetField("DSDBM_GENERATE_SELCALL_NETWORK_PRESETS");
            DSDBM_SELCALL_CALL_DIALLING_GENERATE = GetField("DSDBM_SELCALL_CALL_DIALLING_GENERATE");
            DSDBM_GENERATE_SELCALL_CHANNEL_PRESETS = GetField("DSDBM_GENERATE_SELCALL_CHANNEL_PRESETS");
            // The radio tier is stored under the column "RadioTier", not
            // "DSDBM_RADIO_TIER_VIRTUAL". Any query or import that names the column directly must
            // use "RadioTier".
            DSDBM_RADIO_TIER_VIRTUAL = GetField("RadioTier");
            DSDBM_ZONE_CHANNEL_GROUP_IMPORT_FILENAME = GetField("DSDBM_ZONE_CHANNEL_GROUP_IMPORT_FILENAME");
            DSDBM_ADDRESS_BOOK_IMPORT_FILENAME = GetField("DSDBM_ADDRESS_BOOK_IMPORT_FILENAME");
            DSDBM_PERSONAL_ADDRESS_BOOK_COUNT = GetField("DSDBM_PERSONAL_ADDRESS_BOOK_COUNT");
            DSDBM_PERSONAL_ADDRESS_BOOK_CAPACITY = GetField("DSDBM_PERSONAL_ADDRESS_BOOK_CAPACITY");
            DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED = GetField("DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED");
        }
    }

    /// <summary>
    /// Configurations for the system.
    /// </summary>
    public class DSDBM_CONFIGURATIONSRow
        : Row<DSDBM_CONFIGURATIONS>
    {
        /// <summary>
        /// A flag to indicate if scan groups are to be generated.
        /// </summary>
        public int DSDBM_SET_GENERATE_SCAN_GROUPS
        {
            // The flags in this row are exposed as int rather than bool or dsdbm_enable_t. Callers
            // compare against integer values, and any integer can be written, not only zero or
            // one.
            get { return Parent.DSDBM_SET_GENERATE_SCAN_GROUPS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SET_GENERATE_SCAN_GROUPS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag to indicate if channels are to be generated.
        /// </summary>
        public int DSDBM_SET_GENERATE_CHANNELS
        {
            get { return Parent.DSDBM_SET_GENERATE_CHANNELS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SET_GENERATE_CHANNELS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag to indicate if DTMF Channel Presets are to be generated.
        /// </summary>
        public int DSDBM_GENERATE_DTMFCHANNEL_PRESETS
        {
            get { return Parent.DSDBM_GENERATE_DTMFCHANNEL_PRESETS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GENERATE_DTMFCHANNEL_PRESETS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag to indicate if Bulk Config Data files are to be generated.
        /// </summary>
        public int DSDBM_GENERATE_BCD
        {
            get { return Parent.DSDBM_GENERATE_BCD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GENERATE_BCD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag to indicate if External Alert features and menus are to be generated.
        /// </summary>
        public int DSDBM_GENERATE_EXTERNAL_ALERTS
        {
            get { return Parent.DSDBM_GENERATE_EXTERNAL_ALERTS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GENERATE_EXTERNAL_ALERTS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The duration of the first external alert relay latch.
        /// </summary>
        public int DSDBM_EXTERNAL_ALERT_DURATION_1
        {
            // The durations and delays are plain integers with no unit applied here. The two
            // relays each have their own duration and delay column, and setting one never changes
            // the other.
            get { return Parent.DSDBM_EXTERNAL_ALERT_DURATION_1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EXTERNAL_ALERT_DURATION_1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The duration of the second external alert relay latch.
        /// </summary>
        public int DSDBM_EXTERNAL_ALERT_DURATION_2
        {
            get { return Parent.DSDBM_EXTERNAL_ALERT_DURATION_2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EXTERNAL_ALERT_DURATION_2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The first external alert relay latch delay.
        /// </summary>
        public int DSDBM_EXTERNAL_ALERT_DELAY_1
        {
            get { return Parent.DSDBM_EXTERNAL_ALERT_DELAY_1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EXTERNAL_ALERT_DELAY_1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The second alert relay latch delay.
        /// </summary>
        public int DSDBM_EXTERNAL_ALERT_DELAY_2
        {
            get { return Parent.DSDBM_EXTERNAL_ALERT_DELAY_2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EXTERNAL_ALERT_DELAY_2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag to indicate if the get-received-call command should generate an audiable indication.
        /// </summary>
        public int DSDBM_GEN_REC_CALL_AUD_IND
        {
            get { return Parent.DSDBM_GEN_REC_CALL_AUD_IND.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEN_REC_CALL_AUD_IND.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag to indicate if control station status-backs should be generated.
        /// </summary>
        public int DSDBM_GENERATE_CONTROL_STATUS_BACK
        {
            get { return Parent.DSDBM_GENERATE_CONTROL_STATUS_BACK.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GENERATE_CONTROL_STATUS_BACK.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag to indicate if Zone SelCall Track (Index) Formats are to be generated.
        /// </summary>
        public int DSDBM_GENERATE_SELCALL_FORMATS
        {
            get { return Parent.DSDBM_GENERATE_SELCALL_FORMATS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GENERATE_SELCALL_FORMATS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag to indicate if SelCall Network Presets are to be generated.
        /// </summary>
        public int DSDBM_GENERATE_SELCALL_NETWORK_PRESETS
        {
            get { return Parent.DSDBM_GENERATE_SELCALL_NETWORK_PRESETS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GENERATE_SELCALL_NETWORK_PRESETS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag to indicate if SelCall Call Dialling is enabled in the system.
        /// </summary>
        public int DSDBM_SELCALL_CALL_DIALLING_GENERATE
        {
            get { return Parent.DSDBM_SELCALL_CALL_DIALLING_GENERATE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_CALL_DIALLING_GENERATE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag to indicate if SelCall Channel Presets are to be generated.
        /// </summary>
        public int DSDBM_GENERATE_SELCALL_CHANNEL_PRESETS
        {
            get { return Parent.DSDBM_GENERATE_SELCALL_CHANNEL_PRESETS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GENERATE_SELCALL_CHANNEL_PRESETS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Indicates the radio tier to generate for, if using virtual radios.
        /// </summary>
        public string DSDBM_RADIO_TIER_VIRTUAL
        {
            // String columns go through the string accessor pair. Storing a tier value uses the
            // "RadioTier" column bound in the constructor.
            get { return Parent.DSDBM_RADIO_TIER_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_RADIO_TIER_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The Zone, Channel and Group Import Filename.
        /// </summary>
        public string DSDBM_ZONE_CHANNEL_GROUP_IMPORT_FILENAME
        {
            // The filename is stored as given. This accessor does not check whether the path
            // exists or is well formed.
            get { return Parent.DSDBM_ZONE_CHANNEL_GROUP_IMPORT_FILENAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_ZONE_CHANNEL_GROUP_IMPORT_FILENAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The Personal Address Book Import Filename.
        /// </summary>
        public string DSDBM_ADDRESS_BOOK_IMPORT_FILENAME
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_IMPORT_FILENAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_IMPORT_FILENAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Indicates the number of personalised entries to be used for a personal and public address book.
        /// </summary>
        public int DSDBM_PERSONAL_ADDRESS_BOOK_COUNT
        {
            // The count and the capacity are separate integer columns. Nothing here keeps the
            // count at or below the capacity; for example, a count of 12 with a capacity of 10 is
            // accepted as written.
            get { return Parent.DSDBM_PERSONAL_ADDRESS_BOOK_COUNT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PERSONAL_ADDRESS_BOOK_COUNT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Indicates the capacity of personalised entries available to be used for a personal and public address book.
        /// </summary>
        public int DSDBM_PERSONAL_ADDRESS_BOOK_CAPACITY
        {
            // The capacity is stored without a range check, so zero or negative values are
            // accepted as written.
            get { return Parent.DSDBM_PERSONAL_ADDRESS_BOOK_CAPACITY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PERSONAL_ADDRESS_BOOK_CAPACITY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Indicates if the personal address book options are enabled in the system.
        /// </summary>
        public dsdbm_enable_t DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED
        {
            // The enabled state is stored as a plain integer. The setter writes the enum's numeric
            // value, and the getter casts it back without validation, so any stored integer
            // round-trips even if dsdbm_enable_t does not define it.
            get { return (dsdbm_enable_t) Parent.DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }
    }

    /// <summary>
    /// Typed schema for annunciator indicator records. It is registered with the partition under
    /// the number 3 passed to the base constructor, and each record exposes a mode, a duration and
    /// an indicator number.
    /// </summary>
    public class DSDBM_ANNUNCIATOR_INDICATOR
        : DataSchemaItem<DSDBM_ANNUNCIATOR_INDICATORRow>
    {
        /// <summary>
        /// The mode of an annunciator indicator
        /// </summary>
        public readonly IDbField DSDBM_ANNUNCIATOR_INDICATOR_MODE;

        /// <summary>
        /// The duration of an annunciator indicator
        /// </summary>
        public readonly IDbField DSDBM_ANNUNCIATOR_INDICATOR_DURATION;

        /// <summary>
        /// The number of an annunciator indicator
        /// </summary>
        public readonly IDbField DSDBM_ANNUNCIATOR_INDICATOR_NUMBER;


        /// <summary>
        /// Constructs the database schema definition.
        /// </summary>
        /// <param name="partition">The database partition.</param>
        public DSDBM_ANNUNCIATOR_INDICATOR(IDbPartition partition)
            : base(3, partition)
        {
            // All three annunciator fields are bound to short column names ("AnnunciatorMode",
            // "AnnunciatorDuration", "AnnunciatorNumber") rather than their member names. These
            // strings must match the stored layout exactly.
            DSDBM_ANNUNCIATOR_INDICATOR_MODE = GetField("AnnunciatorMode");
            DSDBM_ANNUNCIATOR_INDICATOR_DURATION = GetField("AnnunciatorDuration");
            DSDBM_ANNUNCIATOR_INDICATOR_NUMBER = GetField("AnnunciatorNumber");
        }
    }

    /// <summary>
    /// Typed view of one annunciator record. Every property reads and writes the parent schema's
    /// field at this row's RecordNumber, so two row objects with the same RecordNumber share the
    /// same stored values.
    /// </summary>
    public class DSDBM_ANNUNCIATOR_INDICATORRow
        : Row<DSDBM_ANNUNCIATOR_INDICATOR>
    {
        /// <summary>
        /// The mode of an annunciator indicator
        /// </summary>
        public uicmin_annunciatorModeId_t DSDBM_ANNUNCIATOR_INDICATOR_MODE
        {
            // The cast from the stored integer to the enum is never range-checked in C#. A stored
            // value with no matching enum member comes back as an unnamed enum value, not as an
            // error.
            get { return (uicmin_annunciatorModeId_t) Parent.DSDBM_ANNUNCIATOR_INDICATOR_MODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATOR_INDICATOR_MODE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// The duration of an annunciator indicator
        /// </summary>
        public int DSDBM_ANNUNCIATOR_INDICATOR_DURATION
        {
            // The annunciator duration is stored as a plain integer with no unit conversion or
            // bound applied in this accessor.
            get { return Parent.DSDBM_ANNUNCIATOR_INDICATOR_DURATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATOR_INDICATOR_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The number of an annunciator indicator
        /// </summary>
        public uicmin_annunciatorId_t DSDBM_ANNUNCIATOR_INDICATOR_NUMBER
        {
            // Same unchecked enum cast as the mode. The setter stores the enum's underlying
            // integer, so reordering or renumbering the enum members changes how existing records
            // are read back.
            get { return (uicmin_annunciatorId_t) Parent.DSDBM_ANNUNCIATOR_INDICATOR_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATOR_INDICATOR_NUMBER.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }
    }

    /// <summary>
    /// Typed schema for audible indicator records, registered under the number 4. Each record holds
    /// enable flags, levels, cadence count, per-model visibility flags and a label.
    /// </summary>
    public class DSDBM_AUDIBLE_INDICS
        : DataSchemaItem<DSDBM_AUDIBLE_INDICSRow>
    {
        /// <summary>
        /// Determines if the indicator is enabled.
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_ENABLED_FLAG;

        /// <summary>
        /// Programming software index value, which is useful when programming an array of objects
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_PROG_INDEX;

        /// <summary>
        /// If true, this audio indicator may be repeated continuously. Otherwise, only one occurrence is allowed.
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATORS_REPEAT_FLAG;

        /// <summary>
        /// Determines the Motorola MPT configuration tone set
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATORS_TONESET;

        /// <summary>
        /// Requests that the radio transduce a specified audible indicator over its loudspeaker in addition to the electronic audio interface.
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATORS_ID;

        /// <summary>
        /// Selects if this audible indicator is enabled while the radio is in quiet mode.
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_QUIET_MODE;

        /// <summary>
        /// Selects if this audible indicator is enabled while the radio is in silent mode.
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_SILENT_MODE;

        /// <summary>
        /// Determines the indicator type.
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_TYPE;

        /// <summary>
        /// The current priority of this audible indicator.
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_PRIORITY;

        /// <summary>
        /// Determines how many cadences are contained in the PT_UICMAU_BEEP_CADENCE_PATTERN_ID_LIST type
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_NUMBER_CADENCES;

        /// <summary>
        /// Specifies the low level of this beep cadence
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW;

        /// <summary>
        /// Specifies the high level of this beep cadence
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH;

        /// <summary>
        /// Specifies the minimum linear percentage at which the level is to be played
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM;

        /// <summary>
        /// The audible indicator ID value
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID;

        /// <summary>
        /// Makes a beep type visible on a TM9300 display radio
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_TM9300_VISIBLE;

        /// <summary>
        /// Makes a beep type visible on a TP9300 display radio
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_TP9300_VISIBLE;

        /// <summary>
        /// Makes a beep type visible on a TM9400 display radio
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_TM9400_VISIBLE;

        /// <summary>
        /// Makes a beep type visible on a TP9400 display radio
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_TP9400_VISIBLE;

        /// <summary>
        /// The label of the current audible indicator.
        /// </summary>
        public readonly IDbField DSDBM_AUDIBLE_INDICATOR_LABEL;


        /// <summary>
        /// Constructs the database schema definition.
        /// </summary>
        /// <param name="partition">The database partition.</param>
        public DSDBM_AUDIBLE_INDICS(IDbPartition partition)
            : base(4, partition)
        {
            // The first three audible indicator fields use short column names ("EnabledFlag",
            // "ProgIndex", "RepeatFlag"). The rest use their full member names, so the two naming
            // styles are mixed within one table.
            DSDBM_AUDIBLE_INDICATOR_ENABLED_FLAG = GetField("EnabledFlag");
            DSDBM_AUDIBLE_INDICATOR_PROG_INDEX = GetField("ProgIndex");
            DSDBM_AUDIBLE_INDICATORS_REPEAT_FLAG = GetField("RepeatFlag");
            DSDBM_AUDIBLE_INDICATORS_TONESET = GetField("DSDBM_AUDIBLE_INDICATORS_TONESET");
            DSDBM_AUDIBLE_INDICATORS_ID = GetField("DSDBM_AUDIBLE_INDICATORS_ID");
            DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_QUIET_MODE = GetField("DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_QUIET_MODE");
            DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_SILENT_MODE = GetField("DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_SILENT_MODE");
            DSDBM_AUDIBLE_INDICATOR_TYPE = GetField("DSDBM_AUDIBLE_INDICATOR_TYPE");
            DSDBM_AUDIBLE_INDICATOR_PRIORITY = GetField("DSDBM_AUDIBLE_INDICATOR_PRIORITY");
            DSDBM_AUDIBLE_INDICATOR_NUMBER_CADENCES = GetField("DSDBM_AUDIBLE_INDICATOR_NUMBER_CADENCES");
            DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW = GetField("DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW");
            DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH = GetField("DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH");
            DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM = GetField("DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM");
            DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID = GetField("DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID");
            DSDBM_AUDIBLE_INDICATOR_TM9300_VISIBLE = GetField("DSDBM_AUDIBLE_INDICATOR_TM9300_VISIBLE");
            DSDBM_AUDIBLE_INDICATOR_TP9300_VISIBLE = GetField("DSDBM_AUDIBLE_INDICATOR_TP9300_VISIBLE");
            DSDBM_AUDIBLE_INDICATOR_TM9400_VISIBLE = GetField("DSDBM_AUDIBLE_INDICATOR_TM9400_VISIBLE");
            DSDBM_AUDIBLE_INDICATOR_TP9400_VISIBLE = GetField("DSDBM_AUDIBLE_INDICATOR_TP9400_VISIBLE");
            DSDBM_AUDIBLE_INDICATOR_LABEL = GetField("DSDBM_AUDIBLE_INDICATOR_LABEL");
        }
    }

    /// <summary>
    /// Typed view of one audible indicator record. Like the other row classes, it holds no values
    /// of its own: each property reads or writes the parent field at RecordNumber on every access.
    /// </summary>
    public class DSDBM_AUDIBLE_INDICSRow
        : Row<DSDBM_AUDIBLE_INDICS>
    {
        /// <summary>
        /// Determines if the indicator is enabled.
        /// </summary>
        public dsdbm_enable_t DSDBM_AUDIBLE_INDICATOR_ENABLED_FLAG
        {
            // Stored as an integer and cast to dsdbm_enable_t. The same pattern applies to every
            // dsdbm_enable_t flag in this row: the numeric values of that enum are what end up in
            // the database.
            get { return (dsdbm_enable_t) Parent.DSDBM_AUDIBLE_INDICATOR_ENABLED_FLAG.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_ENABLED_FLAG.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Programming software index value, which is useful when programming an array of objects
        /// </summary>
        public int DSDBM_AUDIBLE_INDICATOR_PROG_INDEX
        {
            // The index is stored as given. Uniqueness across records is not checked by this
            // accessor.
            get { return Parent.DSDBM_AUDIBLE_INDICATOR_PROG_INDEX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_PROG_INDEX.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// If true, this audio indicator may be repeated continuously. Otherwise, only one occurrence is allowed.
        /// </summary>
        public dsdbm_enable_t DSDBM_AUDIBLE_INDICATORS_REPEAT_FLAG
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_AUDIBLE_INDICATORS_REPEAT_FLAG.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATORS_REPEAT_FLAG.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Determines the Motorola MPT configuration tone set
        /// </summary>
        public pcapps_mptToneSet_t DSDBM_AUDIBLE_INDICATORS_TONESET
        {
            // The tone set is stored as the integer value of pcapps_mptToneSet_t. Changing that
            // enum's numbering changes how existing records are read.
            get { return (pcapps_mptToneSet_t) Parent.DSDBM_AUDIBLE_INDICATORS_TONESET.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATORS_TONESET.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Requests that the radio transduce a specified audible indicator over its loudspeaker in addition to the electronic audio interface.
        /// </summary>
        public uicmau_audibleIndicatorIdList_t DSDBM_AUDIBLE_INDICATORS_ID
        {
            // This field and DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID both use
            // uicmau_audibleIndicatorIdList_t but are stored in separate columns. Setting one
            // never changes the other.
            get { return (uicmau_audibleIndicatorIdList_t) Parent.DSDBM_AUDIBLE_INDICATORS_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATORS_ID.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Selects if this audible indicator is enabled while the radio is in quiet mode.
        /// </summary>
        public dsdbm_enable_t DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_QUIET_MODE
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_QUIET_MODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_QUIET_MODE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Selects if this audible indicator is enabled while the radio is in silent mode.
        /// </summary>
        public dsdbm_enable_t DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_SILENT_MODE
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_SILENT_MODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_SILENT_MODE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Determines the indicator type.
        /// </summary>
        public uicmau_indicatorType_t DSDBM_AUDIBLE_INDICATOR_TYPE
        {
            // The indicator type is stored as the integer value of uicmau_indicatorType_t, with no
            // range check on read.
            get { return (uicmau_indicatorType_t) Parent.DSDBM_AUDIBLE_INDICATOR_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// The current priority of this audible indicator.
        /// </summary>
        public uicmau_indicatorPriority_t DSDBM_AUDIBLE_INDICATOR_PRIORITY
        {
            // The priority is stored as the integer value of uicmau_indicatorPriority_t. Ordering
            // or comparisons depend on that enum's numbering, not on any order kept here.
            get { return (uicmau_indicatorPriority_t) Parent.DSDBM_AUDIBLE_INDICATOR_PRIORITY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_PRIORITY.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Determines how many cadences are contained in the PT_UICMAU_BEEP_CADENCE_PATTERN_ID_LIST type
        /// </summary>
        public int DSDBM_AUDIBLE_INDICATOR_NUMBER_CADENCES
        {
            // A plain integer with no bound applied here. Nothing in this accessor ties it to the
            // length of any cadence list, so keeping the two consistent is up to the caller.
            get { return Parent.DSDBM_AUDIBLE_INDICATOR_NUMBER_CADENCES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_NUMBER_CADENCES.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Specifies the low level of this beep cadence
        /// </summary>
        public uicmau_level_t DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW
        {
            // The low and high levels are independent columns. Nothing in this accessor enforces
            // that the low level is at or below the high level.
            get { return (uicmau_level_t) Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Specifies the high level of this beep cadence
        /// </summary>
        public uicmau_level_t DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH
        {
            // No check against the low level is made when this value is written.
            get { return (uicmau_level_t) Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Specifies the minimum linear percentage at which the level is to be played
        /// </summary>
        public uicmau_levelPercent_t DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM
        {
            // The setter stores the integer of uicmau_levelPercent_t unchanged. Nothing in this
            // accessor bounds it to a percentage range.
            get { return (uicmau_levelPercent_t) Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// The audible indicator ID value
        /// </summary>
        public uicmau_audibleIndicatorIdList_t DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID
        {
            // This is a separate column from DSDBM_AUDIBLE_INDICATORS_ID even though it has the
            // same enum type. Any code that expects the two to agree must keep them in step
            // itself.
            get { return (uicmau_audibleIndicatorIdList_t) Parent.DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Makes a beep type visible on a TM9300 display radio
        /// </summary>
        public dsdbm_enable_t DSDBM_AUDIBLE_INDICATOR_TM9300_VISIBLE
        {
            // Each radio model has its own visibility column. Enabling the indicator on one model
            // does not change the others, so all four flags must be set separately.
            get { return (dsdbm_enable_t) Parent.DSDBM_AUDIBLE_INDICATOR_TM9300_VISIBLE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_TM9300_VISIBLE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Makes a beep type visible on a TP9300 display radio
        /// </summary>
        public dsdbm_enable_t DSDBM_AUDIBLE_INDICATOR_TP9300_VISIBLE
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_AUDIBLE_INDICATOR_TP9300_VISIBLE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_TP9300_VISIBLE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Makes a beep type visible on a TM9400 display radio
        /// </summary>
        public dsdbm_enable_t DSDBM_AUDIBLE_INDICATOR_TM9400_VISIBLE
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_AUDIBLE_INDICATOR_TM9400_VISIBLE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_TM9400_VISIBLE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Makes a beep type visible on a TP9400 display radio
        /// </summary>
        public dsdbm_enable_t DSDBM_AUDIBLE_INDICATOR_TP9400_VISIBLE
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_AUDIBLE_INDICATOR_TP9400_VISIBLE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_TP9400_VISIBLE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// The label of the current audible indicator.
        /// </summary>
        public string DSDBM_AUDIBLE_INDICATOR_LABEL
        {
            // The label is read and written as a whole string at this record. No length limit is
            // applied by this accessor.
            get { return Parent.DSDBM_AUDIBLE_INDICATOR_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUDIBLE_INDICATOR_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
