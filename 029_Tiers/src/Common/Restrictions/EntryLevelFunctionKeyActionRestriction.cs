/*
 * Decides which function key actions an entry-level tier may assign to a given key. Three
 * precomputed lists build on a common set of 32 actions: mobile radios add eight mobile-only
 * actions, conventional or P25 keys on a mobile also get push-to-monitor, and portables add their
 * own eleven instead. ValidValues picks a list from the radio form and whether the key's record is
 * a conventional or P25 key. The choice depends on the record number, so valid values are
 * recomputed for each lookup rather than cached.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Types;
using XpaCore;
using FunctionKeyType = Garteno.DataSchema.pcapps_functionKey_t;

namespace Tiers.Common.Restrictions
{
    public class EntryLevelFunctionKeyActionRestriction : ValueRestriction
    {
        /// <summary>
        /// Actions allowed on every key of every radio form; each of the other lists starts from
        /// this one.
        /// </summary>
        private static IEnumerable<FunctionKeyType> _commonActions = new[]
        {
            FunctionKeyType._NULLSET, FunctionKeyType._CHANGE_ZONE, FunctionKeyType._KEYPRESS_INDICATORS_TONE, FunctionKeyType._SET_RX_AUDIO_MODE, FunctionKeyType._PHONE_TEXT_MODE_OVERRIDE, FunctionKeyType._INDIVIDUAL_ACCESS,
            FunctionKeyType._TURN_OFF_WIDE_OR_WRD, FunctionKeyType._COMMON_RX_FUNCTION, FunctionKeyType._TRIGGER_DIGITAL_IO, FunctionKeyType._MULTIGROUP_OR_P25, FunctionKeyType._MULTIGROUP_OR_P25_2, FunctionKeyType._TRANSMIT_CAI_OVER_RIDE,
            FunctionKeyType._RECEIVE_CAI_OVER_RIDE, FunctionKeyType._INCREASE_TX_POWER, FunctionKeyType._COMMON_TX_FUNCTION, FunctionKeyType._POWERUP_OUT_OF_RANGE, FunctionKeyType._TURNOFF_OUT_OF_RANGE, FunctionKeyType._TURNON_OUT_OF_RANGE,
            FunctionKeyType._MAINTENANCE_TX, FunctionKeyType._DECREASE_RX_VOLUME, FunctionKeyType._INCREASE_RX_VOLUME, FunctionKeyType._MUTE_VOICE_ALERT, FunctionKeyType._GROUP_SCAN, FunctionKeyType._RESET_WIDE_RANGE_ACCUMULATOR,
            FunctionKeyType._NO_QT_MODE, FunctionKeyType._QT_TOGGLE_MODE, FunctionKeyType._EMERGENCY_CALL, FunctionKeyType._VALID_EMERGENCY_TONE, FunctionKeyType._DIRECT, FunctionKeyType._REVERSE_LATCH,
            FunctionKeyType._ENTER_NON_EMERGENCY_INCIDENT, FunctionKeyType._RESET_ROAMING
        };

        /// <summary>
        /// ToArray evaluates the Concat chain once, so the next list extends a fixed array rather
        /// than re-running the query.
        /// </summary>
        private static IEnumerable<FunctionKeyType> _mobileActionsAll = _commonActions.Concat(new[]
        {
            FunctionKeyType._DISABLE_NON_REVERSE_CHANNELS, FunctionKeyType._EMERGENCY_REVERSE_CHANNEL, FunctionKeyType._TOGGLE_REVERSE, FunctionKeyType._SET_TX_AUDIO_MODE,
            FunctionKeyType._WALK_IN_MODE, FunctionKeyType._REQUEST_TALK_PERMIT_TONE, FunctionKeyType._EXTERNAL_ALARM, FunctionKeyType._SET_GPS_GROUP
        }).ToArray();

        /// <summary>
        /// Push-to-monitor appears only here on the mobile side, so a mobile key that is not
        /// conventional or P25 cannot select it.
        /// </summary>
        private static IEnumerable<FunctionKeyType> _mobileActionsConventional = _mobileActionsAll.Concat(new[]
        { 
            FunctionKeyType._PUSH_TO_MONITOR
        }).ToArray();

        /// <summary>
        /// Built from the common actions and not the mobile list, so mobile-only actions such as
        /// walk-in mode never appear on portables. Portables get push-to-monitor whatever the key
        /// type.
        /// </summary>
        private static IEnumerable<FunctionKeyType> _portableActions = _commonActions.Concat(new[] 
        { 
            FunctionKeyType._PUSH_TO_MONITOR, FunctionKeyType._EXTENDED_ALARM_FILTERING, FunctionKeyType._EVACUATION_ALARM, FunctionKeyType._EMERGENCY_ALARM,
            FunctionKeyType._BATTERY_TEST, FunctionKeyType._GENERIC_ALARM, FunctionKeyType._PLAY_UNIT_ID, FunctionKeyType._SLEEP_MODE,
            FunctionKeyType._RSSI_SOUND, FunctionKeyType._RSSI_DISPLAY, FunctionKeyType._SET_GPS_GROUP
        }).ToArray();

        public EntryLevelFunctionKeyActionRestriction(string uiid)
            : base(uiid, false, null)
        {
            GetValidValuesFunc = (provider, field, recordNumber) => ValidValues(provider, recordNumber).Cast<object>();
            // Caching is off because the answer varies per record: on a mobile, one key can be
            // conventional or P25 while another is not.
            CacheValidValues = false;
        }

        private static IEnumerable<FunctionKeyType> ValidValues(IProvider provider, int recordNumber)
        {
            var isConventionalKey = TierSupportHelpers.SupportBase(provider).T8200.KeySettings.IsConventionalOrP25FunctionKey(provider, recordNumber);
            // Example: on a mobile, a conventional key gets _mobileActionsConventional and any
            // other key gets _mobileActionsAll. On a portable, every key gets _portableActions.
            if (TierTypeProperties.IsMobile(provider))
            {
                return isConventionalKey ? _mobileActionsConventional : _mobileActionsAll;
            }

            return _portableActions;
        }
    }
}
