/*
 * Numbers the radio programmable actions, each with a display label. The actions carry explicit
 * ids from 0 to 59, leaving out 18, 43 and 44. UICMPA_NUMBER_OF_TORSO_PROG_ACTION_TYPES takes 60
 * by counting on from 59, so it bounds the id range rather than counting members. Alias names then
 * reuse those ids, often two or three per action, and new names continue from 61 to 80. Only the
 * first name of each id has a Description.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    /// <summary>
    /// The list of programmable actions performed via programmable keys and the UART interface
    /// as defined for the EDACS/ProVoice and LTR Human Interface Specifications
    /// </summary>
    #region Possible and supported values
    public enum uicmpa_radioProgrammableActionType_t
    {
        /// <summary>
        /// Id 0 is also what an unset field holds. NONE and uicmpa_GENERAL_NO_ACTION name it too,
        /// so Enum.ToString on 0 may print any of the three names.
        /// </summary>
        [Description("Torso Action NULL")]
        UICMPA_NULL_TORSO_ACTION = 0,
        /// <summary>
        /// Ids 1 to 17 follow one per member in declaration order.
        /// </summary>
        [Description("Toggle Scrambler")]
        UICMPA_TOGGLE_SCRAMBLER_STATUS = 1,
        [Description("Toggle Low Power Transmit")]
        UICMPA_TOGGLE_LOW_POWER_TRANSMIT_MODE = 2,
        [Description("Toggle Monitor")]
        UICMPA_TOGGLE_MONITOR = 3,
        [Description("Preset Channel")]
        UICMPA_PRESET_CHANNEL = 4,
        [Description("Toggle PA")]
        UICMPA_TOGGLE_PUBLIC_ADDRESS = 5,
        [Description("Toggle Repeater Talk Around")]
        UICMPA_TOGGLE_REPEATER_TALK_AROUND = 6,
        [Description("Toggle Group Activity")]
        UICMPA_TOGGLE_GROUP_ACTIVITY = 7,
        [Description("Nuisance Delete")]
        UICMPA_NUISANCE_DELETE = 8,
        [Description("Free Form Preset Call")]
        UICMPA_NETWORK_FREE_FORM_PRESET_CALL = 9,
        [Description("Preset Call")]
        UICMPA_CHANNEL_PRESET_CALL = 10,
        [Description("Toggle Squelch Override")]
        UICMPA_TOGGLE_SQUELCH_OVERRIDE = 11,
        [Description("Emergency")]
        UICMPA_ACTIVATE_EMERGENCY_MODE = 12,
        /// <summary>
        /// Id 13 is labelled Confirm To Exit; RESET_MONITOR and uicmpa_RESET_MONITOR alias it.
        /// </summary>
        [Description("Confirm To Exit")]
        UICMPA_RESET_MONITOR = 13,
        [Description("Digital Output Line")]
        UICMPA_ACTION_DIGITAL_OUTPUT_LINE = 14,
        [Description("Toggle External Alert")]
        UICMPA_TOGGLE_EXTERNAL_ALERT = 15,
        [Description("TX Repeater Access")]
        UICMPA_TX_REPEATER_ACCESS_TONE = 16,
        [Description("Toggle Cleardown")]
        UICMPA_CLEARDOWN_CALL = 17,
        /// <summary>
        /// T99 decoding is 19; no member holds 18, so 17 is followed directly by 19.
        /// </summary>
        [Description("Toggle T99 Decoding")]
        UICMPA_TOGGLE_T99_DECODEING = 19,
        [Description("Initaite DTMF Patch Call")]
        UICMPA_INITATE_DTMF_PATCH_CALL_REQUEST = 20,
        [Description("Terminate DTMF Patch Call")]
        UICMPA_INITATE_DTMF_PATCH_CALL_RELEASE = 21,
        [Description("Single Inband Tone")]
        UICMPA_SINGLE_INBAND_TONE = 22,
        [Description("Toggle VOX")]
        UICMPA_TOGGLE_VOX_ACTIVATION = 23,
        [Description("Global Preset Id")]
        UICMPA_GLOBAL_PRESET_ACTIVATION = 24,
        [Description("Toggle Call Queuing")]
        UICMPA_TOGGLE_CALL_QUEUING = 25,
        [Description("Toggle Do Not Disturb")]
        UICMPA_TOGGLE_DO_NOT_DISTURB = 26,
        [Description("MPT Preset Call")]
        UICMPA_MPT_PRESET_CALL = 27,
        [Description("Unsolicited GPS Position")]
        UICMPA_SEND_UNSOLICITED_GPS_POSITION = 28,
        [Description("Toggle Conventional MPT")]
        UICMPA_TOGGLE_CONVENTIONAL_MPT_MODE = 29,
        [Description("Toggle Own Location")]
        UICMPA_TOGGLE_OWN_LOCATION_DISPLAY = 30,
        /// <summary>
        /// Zone decrement and increment, at 31 and 32, are labelled as MPT logical group steps.
        /// </summary>
        [Description("MPT Logical Group Decrement")]
        UICMPA_ZONES_DECREMENT = 31,
        [Description("MPT Logical Group Increment")]
        UICMPA_ZONES_INCREMENT = 32,
        [Description("Priority Call")]
        UICMPA_APCO_PRIORITY_CALL = 33,
        /// <summary>
        /// Id 34 is labelled Toggle DMR Privacy, while its aliases ENCRYPTION and
        /// uicmpa_ENCRYPTION_TOGGLE name encryption.
        /// </summary>
        [Description("Toggle DMR Privacy")]
        UICMPA_TOGGLE_ENCRYPTION = 34,
        [Description("MPT Talk Group")]
        UICMPA_MPT_TALK_GROUP = 35,
        [Description("Toggle PA speaker")]
        UICMPA_TOGGLE_PA_SPEAKER = 36,
        [Description("Toggle PA speaker status")]
        UICMPA_PA_SPEAKER_STATUS = 37,
        [Description("Toggle Terminal / IP Site Connect")]
        UICMPA_TOGGLE_TERMINAL_REPEATER = 38,
        [Description("Bluetooth Connect")]
        UICMPA_BLUETOOTH_CONNECT = 39,
        [Description("Bluetooth Disconnect")]
        UICMPA_BLUETOOTH_DISCONNECT = 40,
        [Description("Ext. PTT 1 Key Up")]
        UICMPA_EXTERNAL_PTT_1_UP = 41,
        [Description("Ext. PTT 1 Key Down")]
        UICMPA_EXTERNAL_PTT_1_DOWN = 42,

        /// <summary>
        /// No member holds 43 or 44, so the programmable PTT pair starts at 45.
        /// </summary>
        [Description("Programmable PTT Key Up")]
        UICMPA_PROGRAMMABLE_PTT_UP = 45,
        [Description("Programmable PTT Key Down")]
        UICMPA_PROGRAMMABLE_PTT_DOWN = 46,
        [Description("Select Auto Mode")]
        UICMPA_SELECT_AUTO_MODE = 47,
        [Description("Store Current Channel")]
        UICMPA_STORE_CURRENT_CHANNEL = 48,
        /// <summary>
        /// Id 49 is labelled Fast Access Channel and pairs with UICMPA_STORE_CURRENT_CHANNEL at 48.
        /// </summary>
        [Description("Fast Access Channel")]
        UICMPA_RECALL_STORED_CHANNEL = 49,
        [Description("Search Alert")]
        UICMPA_TOGGLE_SEARCH_ALERT = 50,

        [Description("DMR Initiate TX Interrupt")]
        UICMPA_DMR_INITIATE_TX_INTERRUPT = 51,
        [Description("Voice Services")]
        UICMPA_VOICE_SERVICES = 52,
        [Description("Toggle Active Noise Cancellation")]
        UICMPA_TOGGLE_ACTIVE_NOISE_CANCELLATION = 53,

        [Description("Accessory Volume HI/LO")]
        UICMPA_ACCESSORY_VOLUME_HI_LO = 54,

        /// <summary>
        /// This label differs from the one on UICMPA_ACCESSORY_VOLUME_HI_LO, so a picker built
        /// from labels can tell the two apart.
        /// </summary>
        [Description("Dual Boot Switch Apps")]
        UICMPA_DUAL_BOOT_SWITCH_APPS = 55,
        /// <summary>
        /// External actions 1 to 4 take 56 to 59, the highest explicit action ids.
        /// </summary>
        [Description("External Action 1")]
        UICMPA_EXTERNAL_ACTION_1 = 56,
        [Description("External Action 2")]
        UICMPA_EXTERNAL_ACTION_2 = 57,
        [Description("External Action 3")]
        UICMPA_EXTERNAL_ACTION_3 = 58,
        [Description("External Action 4")]
        UICMPA_EXTERNAL_ACTION_4 = 59,

        /// <summary>
        /// Implicit, so it is 60, one past UICMPA_EXTERNAL_ACTION_4. Because of the gaps at 18, 43
        /// and 44, only 57 action ids below it are named.
        /// </summary>
        [Description("Number of Torso Prog Acts")]
        UICMPA_NUMBER_OF_TORSO_PROG_ACTION_TYPES,

        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        ACTION_DIGITAL_OUTPUT_LINE = UICMPA_ACTION_DIGITAL_OUTPUT_LINE,
        /// <summary>
        /// Aliases carry no Description, so a label read through one of these names finds none.
        /// Enum.ToString on a shared id may return any spelling of it.
        /// </summary>
        CALL_CLEARDOWN = UICMPA_CLEARDOWN_CALL,
        CALL_QUEING = UICMPA_TOGGLE_CALL_QUEUING,
        DO_NOT_DISTURB = UICMPA_TOGGLE_DO_NOT_DISTURB,
        DTMF_PATCH_CALL_RELEASE = UICMPA_INITATE_DTMF_PATCH_CALL_RELEASE,
        DTMF_PATCH_CALL_REQUEST = UICMPA_INITATE_DTMF_PATCH_CALL_REQUEST,
        EMERGENCY = UICMPA_ACTIVATE_EMERGENCY_MODE,
        ENCRYPTION = UICMPA_TOGGLE_ENCRYPTION,
        EXTERNAL_ALERT = UICMPA_TOGGLE_EXTERNAL_ALERT,
        GROUP_SCANNING_ACTIVITY = UICMPA_TOGGLE_GROUP_ACTIVITY,
        LOW_POWER_TRANSMIT = UICMPA_TOGGLE_LOW_POWER_TRANSMIT_MODE,
        MONITOR = UICMPA_TOGGLE_MONITOR,
        MPT_PRESET_CALL = UICMPA_MPT_PRESET_CALL,
        NETWORK_PRESET_CALLS = UICMPA_NETWORK_FREE_FORM_PRESET_CALL,
        NONE = UICMPA_NULL_TORSO_ACTION,
        NUISANCE_DELETE = UICMPA_NUISANCE_DELETE,
        PA_SPEAKER = UICMPA_TOGGLE_PA_SPEAKER,
        REPEATER_ACCESS_TONE = UICMPA_TX_REPEATER_ACCESS_TONE,
        REPEATER_TALK_AROUND = UICMPA_TOGGLE_REPEATER_TALK_AROUND,
        RESET_MONITOR = UICMPA_RESET_MONITOR,
        Search_Alert = UICMPA_TOGGLE_SEARCH_ALERT,
        TOGGLE_CONV_MPT_MODE = UICMPA_TOGGLE_CONVENTIONAL_MPT_MODE,
        TYPE_99_DECODING = UICMPA_TOGGLE_T99_DECODEING,
        VOX_ACTIVATION = UICMPA_TOGGLE_VOX_ACTIVATION,
        /// <summary>
        /// This is the second alias set. With the first, ids such as 25 for call queuing and 17 for
        /// cleardown answer to three names each.
        /// </summary>
        uicmpa_CALL_QUEUING = UICMPA_TOGGLE_CALL_QUEUING,
        uicmpa_CLEARDOWN_CALL = UICMPA_CLEARDOWN_CALL,
        uicmpa_DIGITAL_OUTPUT_LINE = UICMPA_ACTION_DIGITAL_OUTPUT_LINE,
        uicmpa_DO_NOT_DISTURB = UICMPA_TOGGLE_DO_NOT_DISTURB,
        uicmpa_DTMF_PATCH_CALL_RELEASE = UICMPA_INITATE_DTMF_PATCH_CALL_RELEASE,
        uicmpa_DTMF_PATCH_CALL_REQUEST = UICMPA_INITATE_DTMF_PATCH_CALL_REQUEST,
        uicmpa_EMERGENCY_MODE = UICMPA_ACTIVATE_EMERGENCY_MODE,
        uicmpa_ENCRYPTION_TOGGLE = UICMPA_TOGGLE_ENCRYPTION,
        uicmpa_EXTERNAL_ALERT = UICMPA_TOGGLE_EXTERNAL_ALERT,
        uicmpa_GENERAL_NO_ACTION = UICMPA_NULL_TORSO_ACTION,
        uicmpa_LOW_POWER_TRANSMIT_MODE = UICMPA_TOGGLE_LOW_POWER_TRANSMIT_MODE,
        uicmpa_MONITOR = UICMPA_TOGGLE_MONITOR,
        uicmpa_MPT_TOGGLE = UICMPA_TOGGLE_CONVENTIONAL_MPT_MODE,
        uicmpa_NUISANCE_DELETE = UICMPA_NUISANCE_DELETE,
        uicmpa_PRESET_CHANNEL = UICMPA_PRESET_CHANNEL,
        uicmpa_PRIORITY_CALL = UICMPA_APCO_PRIORITY_CALL,
        uicmpa_PUBLIC_ADDRESS = UICMPA_TOGGLE_PUBLIC_ADDRESS,
        uicmpa_REPEATER_ACCESS_TONE = UICMPA_TX_REPEATER_ACCESS_TONE,
        uicmpa_REPEATER_TALKAROUND = UICMPA_TOGGLE_REPEATER_TALK_AROUND,
        uicmpa_RESET_MONITOR = UICMPA_RESET_MONITOR,
        uicmpa_SCRAMBLER_TOGGLE = UICMPA_TOGGLE_SCRAMBLER_STATUS,
        uicmpa_SEND_UNSOLICTED_GPS_POSITION = UICMPA_SEND_UNSOLICITED_GPS_POSITION,
        uicmpa_SINGLE_INBAND_TONE = UICMPA_SINGLE_INBAND_TONE,
        uicmpa_SQUELCH_OVERRIDE = UICMPA_TOGGLE_SQUELCH_OVERRIDE,
        uicmpa_T99_DECODING_TOGGLE = UICMPA_TOGGLE_T99_DECODEING,
        uicmpa_VOX_TOGGLE = UICMPA_TOGGLE_VOX_ACTIVATION,
        uicmpa_ZONE_DECREMENT = UICMPA_ZONES_DECREMENT,
        uicmpa_ZONE_INCREMENT = UICMPA_ZONES_INCREMENT,
        /// <summary>
        /// New names start at 61, one past the count at 60, and run one apart to 80.
        /// </summary>
        ABK_CALL = 61,
        /// <summary>
        /// This is a new id, 62. It is distinct from ACTION_DIGITAL_OUTPUT_LINE, which aliases 14.
        /// </summary>
        ACTION_DIGITAL_OUTPUT_CODE = 62,
        ADDRESS_BOOK_CALL = 63,
        LRRP_TX_UPDATE = 64,
        RADIO_OVERRIDE = 65,
        Remote3 = 66,
        SIBT = 67,
        SPECIFIC_CHANNEL = 68,
        SW_POINTER_DETAIL = 69,
        optionsAudio = 70,
        radioProgrammableActionType_GPS_Oncall = 71,
        radioProgrammableActionType_selfCall = 72,
        /// <summary>
        /// The digits names at 73, 74, 77 and 78 are separate numbers, not aliases of the preset
        /// call actions.
        /// </summary>
        uicmpa_CHANNEL_PRESETS_DIGITS = 73,
        uicmpa_GLOBAL_PRESETS_DIGITS = 74,
        uicmpa_GPS_DATA_DISPLAY = 75,
        uicmpa_GROUP_SCAN = 76,
        uicmpa_MPTPRESETS_DIGITS = 77,
        uicmpa_NETWORK_FREEFORM_PRESETS_DIGITS = 78,
        uicmpa_pa_radio_DimmerBrightness = 79,
        /// <summary>
        /// Highest id in the enum, 80.
        /// </summary>
        uicmpa_radioProgrammableActionType_confEncrypt = 80,
    }
    #endregion
}
