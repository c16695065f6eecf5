/*
 * Describes one schema table: the class derives from DataSchemaItem over DSDBM_UIRow, and its
 * constructor hands the base the number 38 and a partition, then resolves each column into a
 * readonly IDbField handle by calling the inherited GetField with a name string. Callers reach
 * settings through these handles rather than through strings, so the constructor is the only place
 * a handle is tied to its stored name. Two public constants give string names that other tiers
 * use, and one of them equals a GetField argument used here.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Holds only field handles and name constants; the constructor and GetField it relies on come
    /// from DataSchemaItem&lt;DSDBM_UIRow&gt;.
    /// </summary>
    public class DSDBM_UI : DataSchemaItem<DSDBM_UIRow>
    {
        // The UIIDs of fields the tiers name through this table.
        public const string FIELDNAME_DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE = "DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE";
        public const string FIELDNAME_DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED = "DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED";

        /// <summary>
        /// Each handle is readonly, so only the constructor can set it; all 59 fields are assigned
        /// there exactly once, in the same order as declared here, so adding a field means
        /// declaring it and adding its GetField call at the matching position.
        /// </summary>
        public readonly IDbField DSDBM_LIST_OPERATION_WRAP_AROUND;
        public readonly IDbField DSDBM_BACKLIGHT_MODE;
        public readonly IDbField DSDBM_BACKLIGHT_DURATION;
        public readonly IDbField DSDBM_UI_AUDIBLE_INDICATORS_LEVEL;
        public readonly IDbField DSDBM_UI_INDICATORS_ENABLED;
        public readonly IDbField DSDBM_UI_CONFIDENCE_TONES_LEVEL;
        public readonly IDbField DSDBM_UI_SILENT_MODE;
        public readonly IDbField DSDBM_UI_QUIET_MODE;
        public readonly IDbField DSDBM_UI_LOW_POWER_TRANSMIT_MODE;
        public readonly IDbField DSDBM_BACK_TO_IDLE_TIMEOUT;
        public readonly IDbField DSDBM_UI_MEASUREMENT_UNITS;
        public readonly IDbField DSDBM_UI_DYNAMIC_VOLUME_LEVEL;
        public readonly IDbField DSDBM_ACROSS_ZONE_CHANNEL_DIALLING;
        public readonly IDbField DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION;
        public readonly IDbField DSDBM_ENHANCED_TERMINAL;
        public readonly IDbField DSDBM_RECEIVED_AUDIO_GAIN;
        public readonly IDbField DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW;
        public readonly IDbField DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH;
        public readonly IDbField DSDBM_LOCATION_MAX_TEAM_LOCATIONS;
        public readonly IDbField DSDBM_LOCATION_MAX_RECENT_CONTACTS;
        public readonly IDbField DSDBM_LOCATION_MAX_CACHE_AGE;
        public readonly IDbField DSDBM_GLOBAL_STATUS_LIST_SORT_BY_ID;
        public readonly IDbField DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID;
        public readonly IDbField DSDBM_GLOBAL_ALLOW_AUTO_MODE;
        public readonly IDbField DSDBM_GLOBAL_AUTO_MODE_PREFERENCE;
        public readonly IDbField DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT;
        public readonly IDbField DSDBM_GEO_FENCING_SOURCE;
        public readonly IDbField DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT;
        public readonly IDbField DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS;
        public readonly IDbField DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_TYPE;
        public readonly IDbField DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_REF;
        public readonly IDbField DSDBM_CALL_QUEUED_ALERT_TIME;
        public readonly IDbField DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES;
        public readonly IDbField DSDBM_DIGITAL_MIC_AGC;
        public readonly IDbField DSDBM_BALANCED_AUDIO;
        public readonly IDbField DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY;
        public readonly IDbField DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE;
        public readonly IDbField DSDBM_DIGITAL_VOICE_NOISE_SUPPRESSION;
        public readonly IDbField DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE;
        public readonly IDbField DSDBM_RADIO_ID_VOICE_ANNUNCIATION_SLOT_NUMBER;
        public readonly IDbField DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION;
        public readonly IDbField DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD;
        public readonly IDbField DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES;
        public readonly IDbField DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV;
        public readonly IDbField DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV;
        public readonly IDbField DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED;
        public readonly IDbField DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED;
        public readonly IDbField DSDBM_ACTIVE_NOISE_CANCELLATION;
        public readonly IDbField DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY;
        public readonly IDbField DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL;
        public readonly IDbField DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL;
        public readonly IDbField DSDBM_SHUTDOWN_VOICE_ANNUNCIATION_SLOT_NUMBER;
        public readonly IDbField DSDBM_EMERGENCY_ACTIVATION_DELAY;
        public readonly IDbField DSDBM_SEARCH_ALERT_REDUCED_VOLUME;
        public readonly IDbField DSDBM_AUDIBLE_OPERATION_MODE;
        public readonly IDbField DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID;
        public readonly IDbField DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP;
        public readonly IDbField DSDBM_RADIO_ID_VA_FILENAME;
        public readonly IDbField DSDBM_RADIO_SHUTDOWN_VA_FILENAME;


        /// <summary>
        /// C# runs the base constructor with 38 and the partition before this body, so every
        /// GetField call below happens after the base has received them; this class passes 38
        /// through and does not use it anywhere else.
        /// </summary>
        public DSDBM_UI(IDbPartition partition) : base(38, partition)
        {    
            // The first lookups use short camel-case names that differ from the field identifiers,
            // e.g. DSDBM_LIST_OPERATION_WRAP_AROUND resolves "ListOperationWrapAround"; the
            // string, not the identifier, decides which column is resolved.
            DSDBM_LIST_OPERATION_WRAP_AROUND = GetField("ListOperationWrapAround");
            DSDBM_BACKLIGHT_MODE = GetField("BacklightMode");
            DSDBM_BACKLIGHT_DURATION = GetField("BacklightDuration");
            DSDBM_UI_AUDIBLE_INDICATORS_LEVEL = GetField("AudibleIndicatorsLevel");
            // An exception inside the short-name block: this lookup passes the full identifier as
            // its name, so shortening it to match its neighbours would change the name being
            // looked up.
            DSDBM_UI_INDICATORS_ENABLED = GetField("DSDBM_UI_INDICATORS_ENABLED");
            DSDBM_UI_CONFIDENCE_TONES_LEVEL = GetField("ConfidenceTonesLevel");
            DSDBM_UI_SILENT_MODE = GetField("SilentMode");
            DSDBM_UI_QUIET_MODE = GetField("QuietMode");
            // Field and column names diverge in wording here: the handle
            // DSDBM_UI_LOW_POWER_TRANSMIT_MODE resolves "StartupInLowPowerMode", so searching by
            // either name alone will not find the pair.
            DSDBM_UI_LOW_POWER_TRANSMIT_MODE = GetField("StartupInLowPowerMode");
            // From here to the end every lookup string equals its field's identifier, e.g.
            // DSDBM_BACK_TO_IDLE_TIMEOUT resolves "DSDBM_BACK_TO_IDLE_TIMEOUT", so for these
            // entries the field name and column name can be read as one.
            DSDBM_BACK_TO_IDLE_TIMEOUT = GetField("DSDBM_BACK_TO_IDLE_TIMEOUT");
            DSDBM_UI_MEASUREMENT_UNITS = GetField("DSDBM_UI_MEASUREMENT_UNITS");
            DSDBM_UI_DYNAMIC_VOLUME_LEVEL = GetField("DSDBM_UI_DYNAMIC_VOLUME_LEVEL");
            DSDBM_ACROSS_ZONE_CHANNEL_DIALLING = GetField("DSDBM_ACROSS_ZONE_CHANNEL_DIALLING");
            DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION = GetField("DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION");
            DSDBM_ENHANCED_TERMINAL = GetField("DSDBM_ENHANCED_TERMINAL");
            DSDBM_RECEIVED_AUDIO_GAIN = GetField("DSDBM_RECEIVED_AUDIO_GAIN");
            DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW = GetField("DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW");
            DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH = GetField("DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH");
            DSDBM_LOCATION_MAX_TEAM_LOCATIONS = GetField("DSDBM_LOCATION_MAX_TEAM_LOCATIONS");
            DSDBM_LOCATION_MAX_RECENT_CONTACTS = GetField("DSDBM_LOCATION_MAX_RECENT_CONTACTS");
            DSDBM_LOCATION_MAX_CACHE_AGE = GetField("DSDBM_LOCATION_MAX_CACHE_AGE");
            DSDBM_GLOBAL_STATUS_LIST_SORT_BY_ID = GetField("DSDBM_GLOBAL_STATUS_LIST_SORT_BY_ID");
            DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID = GetField("DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID");
            DSDBM_GLOBAL_ALLOW_AUTO_MODE = GetField("DSDBM_GLOBAL_ALLOW_AUTO_MODE");
            DSDBM_GLOBAL_AUTO_MODE_PREFERENCE = GetField("DSDBM_GLOBAL_AUTO_MODE_PREFERENCE");
            DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT = GetField("DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT");
            DSDBM_GEO_FENCING_SOURCE = GetField("DSDBM_GEO_FENCING_SOURCE");
            DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT = GetField("DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT");
            DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS = GetField("DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS");
            DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_TYPE = GetField("DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_TYPE");
            DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_REF = GetField("DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_REF");
            DSDBM_CALL_QUEUED_ALERT_TIME = GetField("DSDBM_CALL_QUEUED_ALERT_TIME");
            DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES = GetField("DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES");
            DSDBM_DIGITAL_MIC_AGC = GetField("DSDBM_DIGITAL_MIC_AGC");
            DSDBM_BALANCED_AUDIO = GetField("DSDBM_BALANCED_AUDIO");
            DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY = GetField("DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY");
            // The literal here is written out rather than taken from
            // FIELDNAME_DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE, so the two strings are kept equal only
            // by hand.
            DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE = GetField("DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE");
            DSDBM_DIGITAL_VOICE_NOISE_SUPPRESSION = GetField("DSDBM_DIGITAL_VOICE_NOISE_SUPPRESSION");
            DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE = GetField("DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE");
            DSDBM_RADIO_ID_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_RADIO_ID_VOICE_ANNUNCIATION_SLOT_NUMBER");
            DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION = GetField("DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION");
            DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD = GetField("DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD");
            DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES = GetField("DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES");
            DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV = GetField("DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV");
            DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV = GetField("DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV");
            DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED = GetField("DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED");
            DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED = GetField("DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED");
            DSDBM_ACTIVE_NOISE_CANCELLATION = GetField("DSDBM_ACTIVE_NOISE_CANCELLATION");
            DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY = GetField("DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY");
            DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL = GetField("DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL");
            DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL = GetField("DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL");
            DSDBM_SHUTDOWN_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_SHUTDOWN_VOICE_ANNUNCIATION_SLOT_NUMBER");
            DSDBM_EMERGENCY_ACTIVATION_DELAY = GetField("DSDBM_EMERGENCY_ACTIVATION_DELAY");
            DSDBM_SEARCH_ALERT_REDUCED_VOLUME = GetField("DSDBM_SEARCH_ALERT_REDUCED_VOLUME");
            DSDBM_AUDIBLE_OPERATION_MODE = GetField("DSDBM_AUDIBLE_OPERATION_MODE");
            // The zone and channel-group lookups for the geo-fencing default come well after the
            // DEFAULT_CONVENTIONAL_TYPE and DEFAULT_CONVENTIONAL_REF lookups, since the order of
            // calls follows declaration order rather than grouping by name prefix.
            DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID = GetField("DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID");
            DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP = GetField("DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP");
            DSDBM_RADIO_ID_VA_FILENAME = GetField("DSDBM_RADIO_ID_VA_FILENAME");
            // The last assignment; once the constructor returns, every handle is fixed for the
            // lifetime of the object because none of the fields can be reassigned.
            DSDBM_RADIO_SHUTDOWN_VA_FILENAME = GetField("DSDBM_RADIO_SHUTDOWN_VA_FILENAME");
        }

    }
}
