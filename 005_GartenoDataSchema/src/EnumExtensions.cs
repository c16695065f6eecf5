/*
 * Extension helpers that convert and classify database enum values: enable flags to and from bool,
 * pin line ids to record numbers, and small membership tests over dialling schemes, entry types,
 * output events and actions. GetBandCode is the one helper that reads schema data, going through
 * the provider's Torso item.
 */
using System;
using Types;

namespace Garteno.DataSchema
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Only DSDBM_ENABLED maps to true; any other value, including undefined ones, gives false.
        /// </summary>
        public static bool ToBool(this dsdbm_enable_t value)
        {
            return value == dsdbm_enable_t.DSDBM_ENABLED;
        }

        public static dsdbm_enable_t ToEnable(this bool value)
        {
            return value ? dsdbm_enable_t.DSDBM_ENABLED : dsdbm_enable_t.DSDBM_DISABLED;
        }

        /// <summary>
        /// Built on ToBool, so any value other than DSDBM_ENABLED becomes DSDBM_ENABLED.
        /// </summary>
        public static dsdbm_enable_t Invert(this dsdbm_enable_t value)
        {
            return value.ToBool() ? dsdbm_enable_t.DSDBM_DISABLED : dsdbm_enable_t.DSDBM_ENABLED;
        }

        /// <summary>
        /// Takes the first two characters of the band's enum string from the Torso specs. Substring
        /// throws ArgumentOutOfRangeException if that string is shorter than two characters.
        /// </summary>
        public static string GetBandCode(this pcapps_radiobands_t value, IProvider provider)
        {
            return provider.Torso().DSDBM_SPECS.DSDBM_SPECS_RADIO_BAND.GetEnumString((int)value).Substring(0,2);
        }

        /// <summary>
        /// Maps data-signal pins to 1-based record numbers. DataSignal_1 gives 1, and each other
        /// pin gives its enum offset from DataSignal_1 plus one. Pins outside the DataSignal_1 to
        /// DataSignal_15 range throw.
        /// </summary>
        public static int ToRecordNumber(this iogpio_sysLineId_t pin)
        {
            if (pin < iogpio_sysLineId_t.DataSignal_1 || pin > iogpio_sysLineId_t.DataSignal_15)
                throw new ArgumentOutOfRangeException("pin");

            return pin - iogpio_sysLineId_t.DataSignal_1 + 1;
        }

        public static bool IsFleetScheme(this dsdbm_diallingScheme_t diallingScheme)
        {
            return diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_DMR || diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_MPT1343;
        }
        
        public static bool IsDmrOrNative(this dsdbm_diallingScheme_t diallingScheme)
        {
            return diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_DMR || diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_NATIVE;
        }

        public static bool IsIndividualOrGroup(this dsdbm_mptAddressBookEntry_t entryType)
        {
            return entryType == dsdbm_mptAddressBookEntry_t.DSDBM_ENTRY_INDIVIDUAL || entryType == dsdbm_mptAddressBookEntry_t.DSDBM_ENTRY_GROUP;
        }

        public static bool IsIndividualOrGroup(this uimpdm_matrixElementType_t assignmentType)
        {
            return assignmentType == uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_INDIVIDUAL || assignmentType == uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_GROUP;
        }

        /// <summary>
        /// Inclusive range test on the enum's underlying values, so it also accepts any member
        /// declared between the two bounds.
        /// </summary>
        public static bool IsGeoFencingOutputAction(this uiprio_outputTriggerEvents_t outputEvent)
        {
            return outputEvent >= uiprio_outputTriggerEvents_t.UIPRIO_ACTION_OUTPUT0 && outputEvent <= uiprio_outputTriggerEvents_t.UIPRIO_ACTION_OUTPUT_11;
        }

        public static bool IsAction(this dsdbm_serviceRx_t status)
        {
            return status == dsdbm_serviceRx_t.DSDBM_RX_ACTION_ONLY || status == dsdbm_serviceRx_t.DSDBM_RX_DISPLAY_AND_ACTION;
        }

        public static bool IsAudibleNotificationAction(this dsdbm_geoFencingAction_t newType)
        {
            return newType == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_PLAY_AUDIBLE_NOTIFICATION || newType == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_STOP_AUDIBLE_NOTIFICATION;
        }
    }
}
