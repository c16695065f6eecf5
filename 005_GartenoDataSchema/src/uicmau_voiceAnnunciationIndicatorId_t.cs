/*
 * Numbers the voice annunciation indicators. UICMAU_VA_NO_TONE through
 * UICMAU_VA_FUNCTION_ACCESSORY_VOLUME_LO take 0 to 17 in order, and
 * MAX_NUMBER_OF_VOICE_ANNUNCIATION_INDICATORS at 18 is their count. Short alias names then reuse
 * those ids, and new names follow from 20 to 33.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmau_voiceAnnunciationIndicatorId_t
    {
        /// <summary>
        /// Ids 0 and 1 share the label VA Channel Selected, so the label cannot tell no tone from
        /// channel.
        /// </summary>
        [Description("VA Channel Selected")]
        UICMAU_VA_NO_TONE = 0,
        [Description("VA Channel Selected")]
        UICMAU_VA_CHANNEL,
        [Description("VA Battery Level Remaining")]
        UICMAU_VA_BATTERY_LEVEL,
        [Description("VA Last Over Repeat Status")]
        UICMAU_VA_LAST_OVER_REPEAT,
        [Description("VA Zone Selected")]
        UICMAU_VA_ZONE,
        [Description("VA Scan Group Selected")]
        UICMAU_VA_SCAN_GROUP,
        [Description("VA Function Activated")]
        UICMAU_VA_FUNCTION_ACTIVATION,
        [Description("VA Function Deactivated")]
        UICMAU_VA_FUNCTION_DEACTIVATION,
        [Description("VA Radio Own Id")]
        UICMAU_VA_RADIO_ID,
        [Description("VA Radio Off")]
        UICMAU_VA_RADIO_OFF_ID,
        [Description("VA Audible Notification")]
        UICMAU_VA_AUDIBLE_NOTIFICATION_ID,
        [Description("VA 3 Way Selector")]
        UICMAU_VA_3WAY_SELECTOR_ID,
        [Description("DMR MPT Network")]
        UICMAU_VA_MPT_DMR_NETWORK,
        [Description("DMR MPT Preset")]
        UICMAU_VA_MPT_DMR_PRESET,
        [Description("DMR MPT Zone")]
        UICMAU_VA_MPT_DMR_ZONE,
        [Description("DMR MPT Work Group")]
        UICMAU_VA_MPT_DMR_WORKGROUP,
        /// <summary>
        /// These two, at 16 and 17, carry no Description label.
        /// </summary>
        UICMAU_VA_FUNCTION_ACCESSORY_VOLUME_HI,
        UICMAU_VA_FUNCTION_ACCESSORY_VOLUME_LO,
        /// <summary>
        /// Holds 18, the count of ids 0 to 17 declared above it.
        /// </summary>
        [Description("MaxNumberOfVoiceAnnunciationIndicators")]
        MAX_NUMBER_OF_VOICE_ANNUNCIATION_INDICATORS,
        /// <summary>
        /// This member comes after the count and takes 19, outside the range 0 to 17 that the count
        /// bounds. VirtualMatrixAssignment names the same 19.
        /// </summary>
        UICMAU_VA_MPT_DMR_MATRIX_ASSIGNMENT,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        AudibleNotification = UICMAU_VA_AUDIBLE_NOTIFICATION_ID,
        Channel = UICMAU_VA_CHANNEL,
        Group = UICMAU_VA_SCAN_GROUP,
        MptDmrNetwork = UICMAU_VA_MPT_DMR_NETWORK,
        MptDmrWorkgroup = UICMAU_VA_MPT_DMR_WORKGROUP,
        MptDmrZone = UICMAU_VA_MPT_DMR_ZONE,
        MptPreset = UICMAU_VA_MPT_DMR_PRESET,
        None = UICMAU_VA_NO_TONE,
        RadioId = UICMAU_VA_RADIO_ID,
        VirtualMatrixAssignment = UICMAU_VA_MPT_DMR_MATRIX_ASSIGNMENT,
        Zone = UICMAU_VA_ZONE,
        threeWaySelector = UICMAU_VA_3WAY_SELECTOR_ID,
        /// <summary>
        /// Some ids carry three names. Id 15 is UICMAU_VA_MPT_DMR_WORKGROUP, MptDmrWorkgroup and
        /// this name, and id 4 is UICMAU_VA_ZONE, Zone and
        /// uicmau_voiceAnnunciationIndicatorId_t_zone. Enum.ToString on such an id may return any
        /// of them.
        /// </summary>
        uicmau_va_ID_DMR_workgroup = UICMAU_VA_MPT_DMR_WORKGROUP,
        uicmau_voiceAnnunciationIndicatorId_t_zone = UICMAU_VA_ZONE,
        uicmau_voice_annnunciation_indicator_id_function_activation = UICMAU_VA_FUNCTION_ACTIVATION,
        uicmau_voice_annnunciation_indicator_id_function_deactivation = UICMAU_VA_FUNCTION_DEACTIVATION,
        /// <summary>
        /// New numbering starts at 20, one past the matrix assignment at 19, and runs without gaps
        /// to 33.
        /// </summary>
        AccessoryModeVolumeTransition = 20,
        ControlStationModeVolumeTransition = 21,
        DSDBM_MPT_DMR_ANNUNCIATION_IND = 22,
        DSDBM_MPT_ZONE_AUDIO = 23,
        DSDBM_WORKGROUP_VOICE_ANNUNCIATION_INDICATOR_ID = 24,
        DSDBM_ZONE_VOICE_ANNUNCIATION_INDICATOR_ID = 25,
        PresetCallNameAsTalkGroupAlias = 26,
        UICMAU_VOICE_ANNUNCIATION_INDICATOR_ID_DMR_TALK_PERMIT_TONES = 27,
        VoiceAnnunciationOff = 28,
        VoiceAnnunciationOn = 29,
        uicmau_AI_SCANGROUP_SELECT = 30,
        uicmau_AI_SELECT = 31,
        uicmau_voiceAnnunciationIndicatorId_t_scanGroupText = 32,
        uicmau_voiceAnnunciationIndicatorId_t_zoneChannelText = 33,
    }
    #endregion
}
