namespace Garteno.DataSchema.Torso
{
    public class DSDBM_UIRow : Row<DSDBM_UI>
    {
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_LIST_OPERATION_WRAP_AROUND
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_LIST_OPERATION_WRAP_AROUND.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_LIST_OPERATION_WRAP_AROUND.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.uicmbl_backlightMode_t DSDBM_BACKLIGHT_MODE
        {
            get { return ((Garteno.DataSchema.uicmbl_backlightMode_t)(Parent.DSDBM_BACKLIGHT_MODE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_BACKLIGHT_MODE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_BACKLIGHT_DURATION
        {
            get { return (Parent.DSDBM_BACKLIGHT_DURATION.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_BACKLIGHT_DURATION.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.uicmin_audibleIndicatorLevel_t DSDBM_UI_AUDIBLE_INDICATORS_LEVEL
        {
            get { return ((Garteno.DataSchema.uicmin_audibleIndicatorLevel_t)(Parent.DSDBM_UI_AUDIBLE_INDICATORS_LEVEL.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_AUDIBLE_INDICATORS_LEVEL.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.uicmau_indicatorEnabledFlag_t DSDBM_UI_INDICATORS_ENABLED
        {
            get { return ((Garteno.DataSchema.uicmau_indicatorEnabledFlag_t)(Parent.DSDBM_UI_INDICATORS_ENABLED.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_INDICATORS_ENABLED.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.uicmin_confidenceToneLevel_t DSDBM_UI_CONFIDENCE_TONES_LEVEL
        {
            get { return ((Garteno.DataSchema.uicmin_confidenceToneLevel_t)(Parent.DSDBM_UI_CONFIDENCE_TONES_LEVEL.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_CONFIDENCE_TONES_LEVEL.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_UI_SILENT_MODE
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_UI_SILENT_MODE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_SILENT_MODE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_UI_QUIET_MODE
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_UI_QUIET_MODE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_QUIET_MODE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_UI_LOW_POWER_TRANSMIT_MODE
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_UI_LOW_POWER_TRANSMIT_MODE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_LOW_POWER_TRANSMIT_MODE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_backToIdleTimeout_t DSDBM_BACK_TO_IDLE_TIMEOUT
        {
            get { return ((Garteno.DataSchema.dsdbm_backToIdleTimeout_t)(Parent.DSDBM_BACK_TO_IDLE_TIMEOUT.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_BACK_TO_IDLE_TIMEOUT.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.uicmum_measurementUnits_t DSDBM_UI_MEASUREMENT_UNITS
        {
            get { return ((Garteno.DataSchema.uicmum_measurementUnits_t)(Parent.DSDBM_UI_MEASUREMENT_UNITS.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_MEASUREMENT_UNITS.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_UI_DYNAMIC_VOLUME_LEVEL
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_UI_DYNAMIC_VOLUME_LEVEL.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_DYNAMIC_VOLUME_LEVEL.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_ACROSS_ZONE_CHANNEL_DIALLING
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_ACROSS_ZONE_CHANNEL_DIALLING.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_ACROSS_ZONE_CHANNEL_DIALLING.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.uichwm_unitIdListDialOperation_t DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION
        {
            get { return ((Garteno.DataSchema.uichwm_unitIdListDialOperation_t)(Parent.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_ENHANCED_TERMINAL
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_ENHANCED_TERMINAL.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_ENHANCED_TERMINAL.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_RECEIVED_AUDIO_GAIN
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_RECEIVED_AUDIO_GAIN.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_RECEIVED_AUDIO_GAIN.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.uicmau_level_t DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW
        {
            get { return ((Garteno.DataSchema.uicmau_level_t)(Parent.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.uicmau_level_t DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH
        {
            get { return ((Garteno.DataSchema.uicmau_level_t)(Parent.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_LOCATION_MAX_TEAM_LOCATIONS
        {
            get { return (Parent.DSDBM_LOCATION_MAX_TEAM_LOCATIONS.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_LOCATION_MAX_TEAM_LOCATIONS.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public int DSDBM_LOCATION_MAX_RECENT_CONTACTS
        {
            get { return (Parent.DSDBM_LOCATION_MAX_RECENT_CONTACTS.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_LOCATION_MAX_RECENT_CONTACTS.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public int DSDBM_LOCATION_MAX_CACHE_AGE
        {
            get { return (Parent.DSDBM_LOCATION_MAX_CACHE_AGE.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_LOCATION_MAX_CACHE_AGE.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_GLOBAL_STATUS_LIST_SORT_BY_ID
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_GLOBAL_STATUS_LIST_SORT_BY_ID.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_GLOBAL_STATUS_LIST_SORT_BY_ID.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_GLOBAL_ALLOW_AUTO_MODE
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_GLOBAL_ALLOW_AUTO_MODE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_GLOBAL_ALLOW_AUTO_MODE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_mode_t DSDBM_GLOBAL_AUTO_MODE_PREFERENCE
        {
            get { return ((Garteno.DataSchema.dsdbm_mode_t)(Parent.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT
        {
            get { return (Parent.DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.dsdbm_geoFencingSource_t DSDBM_GEO_FENCING_SOURCE
        {
            get { return ((Garteno.DataSchema.dsdbm_geoFencingSource_t)(Parent.DSDBM_GEO_FENCING_SOURCE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_GEO_FENCING_SOURCE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT
        {
            get { return (Parent.DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public int DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS
        {
            get { return (Parent.DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.dsdbm_channelReference_t DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_TYPE
        {
            get { return ((Garteno.DataSchema.dsdbm_channelReference_t)(Parent.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_TYPE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_TYPE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_REF
        {
            get { return (Parent.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_REF.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_REF.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public int DSDBM_CALL_QUEUED_ALERT_TIME
        {
            get { return (Parent.DSDBM_CALL_QUEUED_ALERT_TIME.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_CALL_QUEUED_ALERT_TIME.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_DIGITAL_MIC_AGC
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_DIGITAL_MIC_AGC.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_DIGITAL_MIC_AGC.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_BALANCED_AUDIO
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_BALANCED_AUDIO.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_BALANCED_AUDIO.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY
        {
            get { return (Parent.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_DIGITAL_VOICE_NOISE_SUPPRESSION
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_DIGITAL_VOICE_NOISE_SUPPRESSION.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_DIGITAL_VOICE_NOISE_SUPPRESSION.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_RADIO_ID_VOICE_ANNUNCIATION_SLOT_NUMBER
        {
            get { return (Parent.DSDBM_RADIO_ID_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_RADIO_ID_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD
        {
            get { return (Parent.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public int DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES
        {
            get { return (Parent.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_ACTIVE_NOISE_CANCELLATION
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_ACTIVE_NOISE_CANCELLATION.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_ACTIVE_NOISE_CANCELLATION.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL
        {
            get { return (Parent.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.dsdbm_functionVolumeLevel_t DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL
        {
            get { return ((Garteno.DataSchema.dsdbm_functionVolumeLevel_t)(Parent.DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_SHUTDOWN_VOICE_ANNUNCIATION_SLOT_NUMBER
        {
            get { return (Parent.DSDBM_SHUTDOWN_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_SHUTDOWN_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public int DSDBM_EMERGENCY_ACTIVATION_DELAY
        {
            get { return (Parent.DSDBM_EMERGENCY_ACTIVATION_DELAY.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_EMERGENCY_ACTIVATION_DELAY.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_SEARCH_ALERT_REDUCED_VOLUME
        {
            get { return ((Garteno.DataSchema.dsdbm_enable_t)(Parent.DSDBM_SEARCH_ALERT_REDUCED_VOLUME.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_SEARCH_ALERT_REDUCED_VOLUME.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.pcapps_audibleoperationmode_t DSDBM_AUDIBLE_OPERATION_MODE
        {
            get { return ((Garteno.DataSchema.pcapps_audibleoperationmode_t)(Parent.DSDBM_AUDIBLE_OPERATION_MODE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_AUDIBLE_OPERATION_MODE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID
        {
            get { return (Parent.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public int DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP
        {
            get { return (Parent.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public string DSDBM_RADIO_ID_VA_FILENAME
        {
            get { return (Parent.DSDBM_RADIO_ID_VA_FILENAME.get_ValueStringUnsafe(RecordNumber)); }
            set { Parent.DSDBM_RADIO_ID_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, (value)); }
        }
        public string DSDBM_RADIO_SHUTDOWN_VA_FILENAME
        {
            get { return (Parent.DSDBM_RADIO_SHUTDOWN_VA_FILENAME.get_ValueStringUnsafe(RecordNumber)); }
            set { Parent.DSDBM_RADIO_SHUTDOWN_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, (value)); }
        }
    }
}
