/*
 * Holds the checks, value-change reactions and data repairs for channel profile (network) records.
 * Every method reads or writes the provider's database items through the item ID constants and
 * named fields, using 1-based record numbers. Validation methods either return a ValidationResult
 * or a bool, and the bool ones usually also notify the user through tier.Messenger. The repair
 * path starts at CheckForAndFixTalkgroupCorruptions. It first repairs profiles whose talkgroup set
 * is missing, then runs three channel checks on each channel talkgroup record in a fixed order,
 * collecting report lines. If anything changed, it rebuilds the zone channels item and shows the
 * report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;
using XpaCore;

namespace Tiers.Tx9100
{
    public partial class ChannelProfile : T8200.ChannelProfilesBase
    {
        /// <summary>
        /// Item IDs used to index provider.Items. Several methods read the Networks, APCO network
        /// and APCO trunked setup items with the same record number, so record N in each of those
        /// items is treated as the same profile.
        /// </summary>
        private const int ZoneChannelsItemId = 5;
        private const int ZonesItemId = 8;
        private const int NetworksItemId = 21;
        private const int ApcoNetworkItemId = 200;
        private const int TalkgroupSetIdItemId = 201;
        private const int TalkgroupSetMembersItemId = 202;
        private const int EquipmentSettingsItemId = 212;
        private const int ApcoTrunkedSetupItemId = 230;
        private const int ControlChannelsItemId = 232;
        private const int ChannelTalkgroupsItemId = 1123;

        #region Property Conditions
        /// <summary>
        /// Returns true as soon as any APCO network record has a non-zero NAT list set ID and a
        /// modulation other than analog FM. It returns false when there are no records at all.
        /// </summary>
        public bool IsNatListSelected(ITier tier)
        {
            IDbItem channelProfileTable = tier.CurrentProvider.Items[ApcoNetworkItemId];
            for (int i = 1; i <= channelProfileTable.RecordCount; i++)
            {
                if (channelProfileTable.Fields["DSDBM_NETWORK_APCO_NAT_LIST_SET_ID"].ValueLong(i) != 0 &&
                    channelProfileTable.Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(i) !=
                    (long)cpapcv_networkModulationType_t.cpapcv_networkModulationType_anaFm)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only analog FM, P25 phase 1 and the dual analog FM/P25 modulation return true. Any other
        /// modulation value, including one outside the enum, returns false.
        /// </summary>
        public virtual bool IsSignallingTypeSupported(IProvider provider, int recordNumber)
        {
            cpapcv_networkModulationType_t modulationType = GetModulationType(provider, recordNumber);
            return modulationType == cpapcv_networkModulationType_t.cpapcv_networkModulationType_anaFm ||
                   modulationType == cpapcv_networkModulationType_t.cpapcv_networkModulationType_p25phase1 ||
                   modulationType == cpapcv_networkModulationType_t.cpapcv_networkModulationType_dualAnaFmP25;
        }

        /// <summary>
        /// Walks the Networks records but reads the modulation from the APCO network item at the
        /// same record number. Suspend scanning is only ever set to 1 here and is never cleared, so
        /// a record that stops matching keeps its earlier value. The single `&amp;` makes both
        /// field reads run on every record.
        /// </summary>
        public void SetScanSuppression(IProvider provider)
        {
            IDbItem scanlist = provider.Items[NetworksItemId];
            for (int x = 1; x <= scanlist.RecordCount; x++)
            {
                if (provider.Items[ApcoNetworkItemId].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(x) == (long)cpapcv_networkModulationType_t.cpapcv_networkModulationType_anaFm &
                   scanlist.Fields["SignallingType"].ValueLong(x) == 3)
                {
                    scanlist.Fields["DSDBM_NETWORK_SUSPEND_SCANNING"].ValueLong(x, 1);
                }
            }
        }

        /// <summary>
        /// Returns true if any APCO network record has the P25 phase 2 modulation. No other
        /// modulation counts, and an empty item gives false.
        /// </summary>
        public bool ContainsTrunkingProfile(ITier tier)
        {
            IDbItem channelProfileTable =
                tier.CurrentProvider.Items[ApcoNetworkItemId];
            for (int i = 1; i <= channelProfileTable.RecordCount; i++)
            {
                if (channelProfileTable.Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(i) ==
                    (long)cpapcv_networkModulationType_t.cpapcv_networkModulationType_p25phase2)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A network's dynamic alias must set and have a non-blank value if that field
        /// is enabled an only valid for DMR Conventional or P25 Conventional.  Otherwise
        /// the dynamic alias must not be set to a valid value.
        /// </summary>
        /// <param name="tier">The Tier calling this method.</param>
        public virtual ValidationResult IsDynamicAliasValid(ITier tier, int recordNumber)
        {
            IDbItem channelProfileTable = tier.CurrentProvider.Items[ApcoNetworkItemId];

            string dynamicAlias = channelProfileTable.Fields["DSDBM_NETWORK_APCO_DYNAMIC_ALIAS"].ValueString(recordNumber);

            // The enable flag is checked before the alias text. A disabled record therefore passes
            // even when its stored alias is empty or blank.
            if (channelProfileTable.Fields["DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE"].ValueLong(
                    recordNumber) == 0)
            {
                return ValidationResult.Success();
            }
            // Validate Dynamic Aliasing Enable checkbox and Dynamic Alias input field
            if (string.IsNullOrEmpty(dynamicAlias))
            {
                return ValidationResult.Failure(Resources.DynamicAliasMustBeSetIfDynamicAliasIsEnabled);
            }

            // After the empty check, this catches text made only of whitespace. For example, "   "
            // passes IsNullOrEmpty but fails here with the all-spaces message.
            if (string.IsNullOrWhiteSpace(dynamicAlias))
            {
                return ValidationResult.Failure(Resources.DynamicAliasCanNotBeAllSpaces);
            }

            // Only DMR conventional and P25 phase 1 fall into the success case. Every other
            // modulation, including any unlisted value, drops out of the switch to the
            // trunked-or-analog failure.
            switch ((cpapcv_networkModulationType_t)channelProfileTable.Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(recordNumber))
            {
                case cpapcv_networkModulationType_t.cpapcv_networkModulationType_dmrConventional:
                case cpapcv_networkModulationType_t.cpapcv_networkModulationType_p25phase1: return ValidationResult.Success();
            }
            return ValidationResult.Failure(Resources.DynamicAliasCanNotBeSetForTrunkedOrAnalogProfiles);
        }

        /// <summary>
        /// A network's Dynamic Alias setting must be not valid if not in a DMR Conventional or P25 Conventional,
        /// so that the value-when-selected can be cached.  This method checks whether a value-when-selected in
        /// a network with an incompatible modulation is valid for enabling the dynamic alias.
        /// </summary>
        /// <param name="tier">The Tier calling this method.</param>
        /// <param name="recordNumber">The Network number being checked.</param>
        public virtual ValidationResult IsDynamicAliasOkToEnableForNetwork(ITier tier, int recordNumber)
        {
            // Unlike IsDynamicAliasValid, this ignores both the enable flag and the alias text.
            // The result depends only on the record's modulation.
            IDbItem channelProfileTable = tier.CurrentProvider.Items[ApcoNetworkItemId];

            string dynamicAlias = channelProfileTable.Fields["DSDBM_NETWORK_APCO_DYNAMIC_ALIAS"].ValueString(recordNumber);

            switch ((cpapcv_networkModulationType_t)channelProfileTable.Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(recordNumber))
            {
                case cpapcv_networkModulationType_t.cpapcv_networkModulationType_dmrConventional:
                case cpapcv_networkModulationType_t.cpapcv_networkModulationType_p25phase1: return ValidationResult.Success();
            }
            return ValidationResult.Failure(Resources.DynamicAliasCanNotBeSetForTrunkedOrAnalogProfiles);
        }

        /// <summary>
        /// This method checks whether all dynamic alias values across all networks are valid.
        /// This is useful because a user may enable the feature, then short-listlet and rx network, change the mod to a tk, then check again to make sure the setting is invalid.
        /// </summary>
        /// <param name="tier">The Tier calling this method.</param>
        /// <returns></returns>
        public bool IsDynamicAliasValidAccrossAllNetworks(ITier tier)
        {
            IDbItem channelProfileTable = tier.CurrentProvider.Items[ApcoNetworkItemId];
            // Checks records in order and stops at the first failure, so at most one message is
            // shown even when several records are invalid.
            for (int recordNumber = 1; recordNumber <= channelProfileTable.RecordCount; recordNumber++)
            {
                ValidationResult result = IsDynamicAliasValid(tier, recordNumber);
                if (!result.Successful)
                {
                    tier.Messenger.Notify(result.ErrorMessage, NotifyStyle.Okay);
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// This method checks whether all dynamic alias values on networks can be copied to the rest (i.e. are valid).
        /// This is useful because a user may enable the feature, short-list a new network, then check if the value can be copied to the rest.
        /// </summary>
        /// <param name="tier">The Tier calling this method.</param>
        /// <returns></returns>
        public bool IsDynamicOkToCopyToAllNetworks(ITier tier)
        {
            IDbItem channelProfileTable = tier.CurrentProvider.Items[ApcoNetworkItemId];
            // Uses the modulation-only check on every record. A single profile with any modulation
            // other than DMR conventional or P25 phase 1 makes the whole method return false.
            for (int recordNumber = 1; recordNumber <= channelProfileTable.RecordCount; recordNumber++)
            {
                ValidationResult result = IsDynamicAliasOkToEnableForNetwork(tier, recordNumber);
                if (!result.Successful)
                {
                    tier.Messenger.Notify(result.ErrorMessage, NotifyStyle.Okay);
                    return false;
                }
            }

            return true;
        }

        public virtual bool IsPacketDataServicesEnabled(IProvider provider, int recordNumber)
        {
            IDbItem channelProfileTable = provider.Items[ApcoNetworkItemId];

            // Only a stored value of exactly 1 counts as enabled. Any other non-zero value reads
            // as disabled.
            return channelProfileTable.Fields["DSDBM_NETWORK_PACKET_DATA_SERVICES"].ValueLong(recordNumber) == 1;
        }

        public virtual bool CanSelectGpsEncryptionKey(IProvider provider, int recordNumber)
        {
            // The conditions short-circuit left to right, so the trunked and GPS lookups only run
            // when keys exist and the profile is not analog. The Gps support object is cast to
            // LocationServices, which throws if it is another type.
            return TierSupportHelpers.Support(provider).Encryption.EncryptionKeysExist(provider) &&
                   !IsProfileAnalogOrDualWithAnalogTx(provider, recordNumber) && 
                   !TierSupportHelpers.Support(provider).TrunkedNetwork.IsProfileTrunked(provider, recordNumber) &&
                   IsGpsReportingEnabledForProfile(provider, recordNumber, (LocationServices)TierSupportHelpers.Support(provider).Gps);
        }

        internal bool IsGpsReportingFormatSupportedForProtocol(IProvider provider, locrep_gpsReportingFormat_t gpsReportingFormat,
            cpapcv_networkModulationType_t networkModulationType)
        {
            // Single-tier providers accept every format, whatever the modulation.
            if (!TierTypeProperties.IsMulti(provider)) return true;

            // On a DMR trunked record, any format in _p25SpecificGpsReportingFormat is rejected.
            // On every other modulation, only the DMR GPS format is rejected. For example, DMR GPS
            // on a P25 phase 1 record returns false.
            return networkModulationType == cpapcv_networkModulationType_t.cpapcv_networkModulationType_dmrTrunked
                ? !_p25SpecificGpsReportingFormat.Contains(gpsReportingFormat)
                : gpsReportingFormat != locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_dmrGps;
        }

        private ValidationResult ValidateSupportedGpsReportingFormat(IProvider provider, locrep_gpsReportingFormat_t gpsFormat, int recordNumber)
        {
            cpapcv_networkModulationType_t modulationType = GetModulationType(provider, recordNumber);

            // The protocol label for the error message is chosen by the same DMR trunked test that
            // IsGpsReportingFormatSupportedForProtocol uses. This keeps the message in step with
            // the rule that rejected the format.
            string protocolString = modulationType == cpapcv_networkModulationType_t.cpapcv_networkModulationType_dmrTrunked
                ? Resources.P25
                : Resources.FormName_DMR;
            // The enum display string comes from the Networks schema field, so the message shows
            // the format as the user sees it rather than its number.
            string reportingFormatString =
                provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_GPS_REPORTING_FORMAT.GetEnumString((int)gpsFormat);

            if (!IsGpsReportingFormatSupportedForProtocol(provider, gpsFormat, modulationType))
            {
                return ValidationResult.Failure(
                    string.Format(Resources.ReportingFormatCanOnlyBeSetTo_Tk1_For_Tk2_Profiles, reportingFormatString,
                        protocolString));
            }

            return ValidationResult.Success();
        }

        public override ValidationResult ValidateGpsReportingFormat(IProvider provider, locrep_gpsReportingFormat_t newValue,
            int recordNumber)
        {
            // Multi tiers first check that the format suits the protocol, then run the base class
            // rules. The first failure is returned, and the base rules never run if the protocol
            // check fails. Other tiers skip both and go straight to the manual-response check.
            if (TierTypeProperties.IsMulti(provider))
            {
                ValidationResult supportedFormatResult = ValidateSupportedGpsReportingFormat(provider, newValue, recordNumber);
                if (!supportedFormatResult.Successful)
                {
                    return ValidationResult.Failure(supportedFormatResult.ErrorMessage);
                }

                ValidationResult baseValidationResult = base.ValidateGpsReportingFormat(provider, newValue, recordNumber);
                if (!baseValidationResult.Successful)
                {
                    return ValidationResult.Failure(baseValidationResult.ErrorMessage);
                }
            }

            // Manual Response not supported in non-P25 NMEA protocols.
            if (newValue == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_proprietary &&
                TierSupportHelpers.Support(provider).Emergency.IsManualResponseCheckboxChecked(provider, recordNumber))
            {
                return ValidationResult.Failure(Resources.ReportingFormatMustBeP25NmeaForManualResponse);
            }

            // Set once and reused because P25 location both widens the UDP condition below and
            // chooses the dedicated error message.
            bool isReportingFormatSelectedP25Nmea = newValue == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_p25location;

            // Only NMEA, the P25 packed position report and P25 location get the analog and UDP
            // checks. Any other value that survives the manual-response check succeeds.
            if (newValue == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_nmea ||
                newValue == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_p25packedPositionReport ||
                isReportingFormatSelectedP25Nmea)
            {
                string reportingFormatString = provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_GPS_REPORTING_FORMAT.GetEnumString((int)newValue);

                // The analog check comes before the UDP check. An analog profile therefore always
                // gets the analog message, even if its packet data settings are also wrong.
                if (IsProfileAnalogOrDualWithAnalogTx(provider, recordNumber))
                {
                    return ValidationResult.Failure(string.Format(Resources.ReportingFormatCannotBeSetTo_ForAnalogProfiles, reportingFormatString));
                }

                // if required, then validate send over udp ip is set to nmea over udp ip.
                bool isTrunked = TierSupportHelpers.Support(provider).TrunkedNetwork.IsProfileTrunked(provider, recordNumber);
                // P25 NMEA and any trunked profile need packet data services enabled, and for NMEA
                // also NMEA-over-UDP. The P25 packed format on a trunked profile passes here only
                // with packet data services.
                if ((isReportingFormatSelectedP25Nmea || isTrunked) && IsUdpIPConfigurationInvalid(provider, newValue, recordNumber))
                {
                    // Chooses the setting name for the general trunked message. NMEA names the
                    // location report formats form, and the other two formats name the
                    // send-over-UDP-IP types.
                    string typeName = newValue == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_nmea
                        ? Resources.FormName_usrctlLocationReportFormats
                        : Resources.DepiFormatSendOverUdpIpTypes;

                    // special error message for this protocol.
                    if (isReportingFormatSelectedP25Nmea)
                    {
                        // The label is read from the APCO network schema, so the message names the
                        // packet data services field exactly as it is shown.
                        string packetDataServicesFieldLabel =
                            provider.Torso().DSDBM_APCO_NETWORK.DSDBM_NETWORK_PACKET_DATA_SERVICES.GetFieldLabel();
                        return ValidationResult.Failure(string.Format(
                            Resources.ReportingFormatCanOnlyBeSetTo_For_With_Enabled, reportingFormatString, Resources.P25,
                            packetDataServicesFieldLabel));
                    }
                    // Reached by NMEA or the packed report on a trunked profile that lacks packet
                    // data services or send-over-UDP-IP. For example, NMEA on a trunked profile
                    // with packet data on but NMEA-over-UDP off ends here.
                    return ValidationResult.Failure(string.Format(
                        Resources.ReportingFormatCannotBeSetTo_ForTrunkedUnlessBothPacketDataServicesAndSendOverUdpIp_Enabled,
                        reportingFormatString, typeName));

                }
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Returns true unless both conditions hold. Packet data services must be exactly 1 on this
        /// record, and send over UDP must be enabled for the format.
        /// IsSendOverUdpIpEnabledForReportFormat is only called when packet data services are on.
        /// </summary>
        private bool IsUdpIPConfigurationInvalid(IProvider provider, locrep_gpsReportingFormat_t newValue, int networkRecordNumber)
        {
            return !(IsPacketDataServicesEnabled(provider, networkRecordNumber) &&
                     IsSendOverUdpIpEnabledForReportFormat(provider, newValue));
        }

        /// <summary>
        /// Only NMEA, P25 location and the P25 packed position report are handled. Any other
        /// format throws an ArgumentException.
        /// </summary>
        public virtual bool IsSendOverUdpIpEnabledForReportFormat(IProvider provider, locrep_gpsReportingFormat_t reportFormat)
        {
            // The NMEA answer comes from a tier-wide GPS setting. The method takes no record
            // number, so it returns the same result for every profile.
            if (reportFormat == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_nmea)
            {
                return TierSupportHelpers.Support(provider).Gps.IsNmeaOverUdpIpEnabled(provider);
            }
            if (reportFormat == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_p25location ||
                reportFormat == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_p25packedPositionReport)
            {
                // there is no option like NmeaOverUdpIp for P25 NMEA or the packed report.  
                // use default value of Not NMEA Encode 
                return true;
            }
            // this should never happen
            throw new ArgumentException(NotTranslated.ReportFormatDoesNotSupportSendOverUdpIp);
        }
        #endregion

        #region Property Conditions (Value Changed)

        /// <summary>
        /// Only acts when the schema has the embed-location field, the record holds a value other
        /// than none, and the validator reports the field disabled for this record. In every other
        /// case nothing changes.
        /// </summary>
        public virtual void ResetEmbedLocationIfRequired(ITier tier, int recordNumber)
        {
            Garteno.DataSchema.Torso.DSDBM_NETWORKS networks = tier.CurrentProvider.Torso().DSDBM_NETWORKS;
            IDbField embedLocationField = networks.DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE;
            if (embedLocationField != null
                && networks[recordNumber].DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE != locrep_embeddedLocation_t.locrep_embeddedLocation_none
                && !tier.Validator.GetEnabledStatebyUIID(embedLocationField.UIID, recordNumber))
            {
                // The label and the old value's display string are captured before the overwrite,
                // so the warning names the value that was actually cleared.
                string fieldLabel = embedLocationField.GetFieldLabel();
                string resetValue = embedLocationField.GetEnumString((int)networks[recordNumber].DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE);

                networks[recordNumber].DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE = locrep_embeddedLocation_t.locrep_embeddedLocation_none;

                // The warning is raised after the record is already set to none. The user is told,
                // not asked.
                tier.Messenger.Notify(Resources._ResetAs_NoLongerValid, NotifyStyle.Warning, fieldLabel, resetValue);
            }
        }

        /// <summary>
        /// Reset the Rx Busy Detect Type to carrier detect if legacy is not supported.
        /// Used by  tiers where support for legacy squelch types is a value-based condition.
        /// </summary>
        public virtual void ResetSquelchDetectTypeIfRequired(ITier tier, int recordNumber)
        {
            // Writes 1 when the validator reports the field disabled and 0 when it is enabled.
            // Every call therefore overwrites the stored value, whatever it was before.
            if (!tier.Validator.GetEnabledStatebyUIID("RxBusyDetectType", recordNumber))
                tier.CurrentProvider.Items[NetworksItemId].Fields["RxBusyDetectType"].ValueLong(recordNumber, 1);
            else
                tier.CurrentProvider.Items[NetworksItemId].Fields["RxBusyDetectType"].ValueLong(recordNumber, 0);
        }

        #endregion

        #region Backwards Compatibility 
        public virtual void ResetModulationIfRequired(IProvider sourceProvider, IProvider destProvider)
        {
            // Applies the destination tier's backwards-compatibility reset to two enum fields in
            // turn: the channel APCO modulator type, then the trunked setup modulation type. Each
            // selector is run against a provider to find its field.
            TierSupportHelpers.Support(destProvider).BackwardsCompatibility.ResetEnumFieldIfRequired(
                sourceProvider, destProvider, p => p.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_APCO_MODULATOR_TYPE);
            TierSupportHelpers.Support(destProvider).BackwardsCompatibility.ResetEnumFieldIfRequired(
                sourceProvider, destProvider, p => p.Torso().DSDBM_APCO_TRUNKED_SETUP.DSDBM_APCO_TRUNKED_MODULATION_TYPE);
        }
        #endregion

        #region GPS Reporting
        public override void OnGpsReportingFormatValidated(IProvider provider, int recordNumber)
        {
            // The clean-up of location menus and function keys only runs when no profile is left
            // on P25 NMEA.
            if (!AnyProfileSetToP25Nmea(provider))
            {
                // The non-short-circuit `|` makes both resets run every time. The warning appears
                // if either one reports a change, and not when neither had anything to clear.
                if (TierSupportHelpers.Support(provider).Menu.DisableLocationServices(provider) |
                    TierSupportHelpers.Support(provider).KeySettings.ResetConventionalOrP25FunctionKeysToNone(provider, new[] { pcapps_functionKey_t.pcapps_functionKey_locationRequest }))
                {
                    provider.Messenger.Notify(Resources.LocationLogsMenuItemsAndFunctionKeyHaveBeenClearedAsNoValidProfileRemains, NotifyStyle.Warning);
                }
            }

            locrep_gpsReportingFormat_t gpsReportingFormat = GetGpsReportingFormat(provider, recordNumber);

            // A format of none clears both the GPS encryption key and the report trigger profile.
            // The packed position report on a non-trunked profile clears only the trigger profile.
            if (gpsReportingFormat == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_none)
            {
                TierSupportHelpers.Support(provider).Encryption.ResetGpsEncryptionKey(provider, recordNumber);
                provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID.ResetToDefault(recordNumber);
            }
            else if (gpsReportingFormat == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_p25packedPositionReport &&
                     !IsProfileTrunked(provider, recordNumber))
            {
                provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID.ResetToDefault(recordNumber);
            }

            // These two resets run for every format, after the format-specific resets above.
            TierSupportHelpers.Support(provider).Encryption.ResetGpsUseDataSettingsIfRequired(provider, recordNumber);
            TierSupportHelpers.Support(provider).Emergency.ResetSendLocationBeforeEmergencyIfDisabled(provider);
        }
        #endregion

        #region Peer to Peer Downgrade Checks
        public bool CheckControlChannelLimitsForDb403(ITier tier, IProvider sourceProvider)
        {
            // Checks each Networks record in order and stops at the first profile over the limit,
            // giving one message and false.
            for (int network = 1; network <= sourceProvider.Items[NetworksItemId].RecordCount; network++)
            {
                int networkId = sourceProvider.Items[NetworksItemId].Fields["NetworkPointer"].ValueLong(network);
                // Counts the control channel records whose profile ID equals this network's
                // NetworkPointer value.
                int profileItemWithNetworkIndex = sourceProvider.Items[ControlChannelsItemId].Fields["DSDBM_CC_CHANNEL_PROFILE_ID"].CountMatchesLong(networkId);
                // Up to 70 control channels per profile pass. A profile with 71 fails the check.
                if (profileItemWithNetworkIndex > 70)
                {
                    string message = Resources.TargetDatabaseIsLimitedTo70ControlChannelsPerProfilePleaseDeleteSomeControlChannelsAndTryAgain;
                    tier.Messenger.Notify(message, NotifyStyle.Okay);
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Repeat On Nac Validation
        /// <summary>
        /// This function validates a nac entry.
        /// It checks that special reserved nac values have not been entered.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="newValue"></param>
        /// <param name="recordNumber"></param>
        /// <returns></returns>
        public bool ValidateRepeatonNAC(ITier tier, string newValue, int recordNumber)
        {
            // Shorter entries are left-padded with zeros to three characters, so "7F" becomes
            // "07F" before the comparison. The padded value is also what gets stored.
            newValue = newValue.PadLeft(3, '0');
            if (newValue == "F7F" || newValue == "F7E")
            {
                tier.Messenger.Notify(Resources.RepeatOnNacCannotHaveValueOfF7FOrF7E, NotifyStyle.Okay);
                return false;
            }

            var torso = tier.CurrentProvider.Torso();
            IDbField nacField = torso.DSDBM_APCO_TERMINAL_REPEATER_SETUP.DSDBM_NETWORK_REPEAT_ON_NAC_HEX;

            // The write is queued as a validator side effect rather than done here. The field only
            // changes if the validator later applies its side effects.
            tier.Validator.AddSideEffect(() =>
                nacField.ValueString(recordNumber, newValue));

            return true;
        }
        #endregion

        #region Talkgroup and Channel Profile corruption
        /// <summary>
        /// Used to fix corruptions that were produced before an upgrade fixed the underlying problem:
        /// - TGAS-3985
        /// - TGAS-3897
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="changesReport"></param>
        public void CheckForAndFixProfilesTalkgroupSetMissing(IProvider provider,
            List<string> changesReport)
        {
            // Walks the Networks records and reads the modulation from the APCO network item at
            // the same record number. Analog FM profiles are skipped.
            IDbItem channelProfileTable = provider.Items[NetworksItemId];
            IDbItem apcoNetworkTable = provider.Items[ApcoNetworkItemId];
            IDbItem talkgroupSetIdTable = provider.Items[TalkgroupSetIdItemId];

            for (int profile = 1; profile <= channelProfileTable.RecordCount; profile++)
            {
                if (apcoNetworkTable.Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(
                    profile) != (long)cpapcv_networkModulationType_t.cpapcv_networkModulationType_anaFm
                    ) // only check profiles with mods that have talkgroups
                {
                    int selectedTalkgroupSetId =
                        channelProfileTable.Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].
                            ValueLong(profile);
                    // FindLong returns -1 when no talkgroup set record has the selected ID. Only
                    // in that case is the profile reassigned.
                    if (talkgroupSetIdTable.Fields["DSDBM_TALKGROUP_SET_ID"].
                            FindLong(
                                selectedTalkgroupSetId) ==
                        -1) // the talkgroup set selected for that network isn't in the talkgroup set table
                    {
                        // The replacement is always the first talkgroup set record's ID, and its
                        // label is reported. This assumes the talkgroup set item has at least one
                        // record.
                        channelProfileTable.Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].
                            ValueLong(profile, talkgroupSetIdTable.Fields["DSDBM_TALKGROUP_SET_ID"].
                            ValueLong(1));
                        string networkName =
                            channelProfileTable.Fields["DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE"].ValueString(profile);
                        string defaultTalkgroupSetName =
                            talkgroupSetIdTable.Fields["DSDBM_TALKGROUP_SET_VFIELD_LABEL"].ValueString(1);

                        changesReport.Add(string.Format(Resources.ChannelProfile_Tk0_HasBeenChangedToUseTalkgroupSet_Tk1_, networkName, defaultTalkgroupSetName));
                    }
                }
            }
        }

        /// <summary>
        /// Goes through talkgroups and makes the fixes as required
        /// </summary>
        /// <param name="provider"></param>
        public void CheckForAndFixTalkgroupCorruptions(IProvider provider)
        {
            // A fresh report list is shared by every check below. Each check appends one line per
            // repair, and the list's emptiness decides the final step.
            List<string> changesReport = new List<string>();

            // TGAS-3985
            CheckForAndFixProfilesTalkgroupSetMissing(provider, changesReport);

            IDbItem channelTalkgroupMembersTable =
                provider.Items[ChannelTalkgroupsItemId];

            for (int channelTalkgroupsRecord = 1; channelTalkgroupsRecord <= channelTalkgroupMembersTable.RecordCount;
                channelTalkgroupsRecord++)
            {
                // Order matters. The missing-profile check first brings ChannelNetworkId into
                // range, and the talkgroup check then uses that index to read the profile's
                // modulation and talkgroup set.
                CheckForAndFixChannelsProfileMissing(provider, changesReport, channelTalkgroupsRecord);
                CheckForAndFixTalkgroupNotInChannelProfileList(provider, changesReport, channelTalkgroupsRecord);
                CheckForAndFix110WBoosterHighPowerCorruption(provider, changesReport, channelTalkgroupsRecord);
            }

            // Runs only if some check reported a change. It empties the zone channels item and
            // refills it with the channel talkgroup records whose ZoneID is 1.
            if (!changesReport.IsEmpty())
            {
                //TGAS-3301
                IDbItem zoneTable = provider.Items[ZoneChannelsItemId];
                zoneTable.EmptyItem(true);
                channelTalkgroupMembersTable.CopyToItemByFilterLong(zoneTable, "ZoneID", 1);

                // The report is shown once, after all repairs, listing every change made in this
                // pass.
                provider.Messenger.ShowTodoList(Resources.ProblemsWithConfigurationDataHaveBeenFixedCheckTheChanges, changesReport, true);
            }
        }


        /// <summary>
        /// Finds the zone record whose DSDBM_ZONE_ID matches the channel's ZoneID and returns that
        /// record's label. It is used only to build report text.
        /// </summary>
        private string GetZoneLabelByChannelRecordNumber(IProvider provider, int channelRecordNumber)
        {
            //TGAS-3301
            IDbItem channelsTalkgroupTable =
                provider.Items[ChannelTalkgroupsItemId];
            IDbItem zoneTable = provider.Items[ZonesItemId];

            int channelZoneId = channelsTalkgroupTable.Fields["ZoneID"].ValueLong(channelRecordNumber);
            int channelZonePosition = zoneTable.Fields["DSDBM_ZONE_ID"].FindLong(channelZoneId);
            return zoneTable.Fields["DSDBM_ZONE_LABEL"].ValueString(channelZonePosition);
        }


        public void CheckForAndFix110WBoosterHighPowerCorruption(IProvider provider,
            List<string> changesReport, int channelRecordNumber)
        {
            //TGAS-3943
            IDbItem channelsTalkgroupTable = provider.Items[ChannelTalkgroupsItemId];

            // Acts only when the booster setting in the first equipment settings record is 1 and
            // the channel's TxPower is anything other than 0 or 1. For example, a TxPower of 3 is
            // rewritten to 1.
            if (provider.Items[EquipmentSettingsItemId].Fields["DSDBM_ENABLE_110W_BOOSTER"].ValueLong(1) == 1 &&
                channelsTalkgroupTable.Fields["TxPower"].ValueLong(channelRecordNumber) != 0 &&
                channelsTalkgroupTable.Fields["TxPower"].ValueLong(channelRecordNumber) != 1)
            {
                channelsTalkgroupTable.Fields["TxPower"].ValueLong(channelRecordNumber, 1);
                // Label, number, zone label and zone ID are read after the write only to build the
                // report line. None of them is changed here.
                string channelLabel = channelsTalkgroupTable.Fields["ChannelLabel"].ValueString(channelRecordNumber);
                int channelNumber =
                    channelsTalkgroupTable.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(channelRecordNumber);
                string zoneLabel = GetZoneLabelByChannelRecordNumber(provider, channelRecordNumber);
                int zoneId = channelsTalkgroupTable.Fields["ZoneID"].ValueLong(channelRecordNumber);

                changesReport.Add(string.Format(Resources.PowerLevelOfChannel_InZone_HasBeenChangedToVeryLow,
                    channelNumber, channelLabel, zoneId, zoneLabel));
            }
        }


        public void CheckForAndFixTalkgroupNotInChannelProfileList(IProvider provider,
            List<string> changesReport, int channelRecordNumber)
        {
            //TGAS-4042
            IDbItem channelsTalkgroupTable =
                provider.Items[ChannelTalkgroupsItemId];
            IDbItem channelProfileTable = provider.Items[NetworksItemId];
            IDbItem apcoNetworkTable = provider.Items[ApcoNetworkItemId];
            IDbItem networkMembershipTable =
                provider.Items[TalkgroupSetMembersItemId];

            // ChannelNetworkId is stored zero-based, so adding 1 gives the 1-based profile record
            // number. For example, a stored 0 maps to record 1.
            int channelChannelProfileIndex =
                channelsTalkgroupTable.Fields["ChannelNetworkId"].
                    ValueLong(channelRecordNumber) + 1;
            // Analog FM profiles have no talkgroups, so the channel is left alone.
            if (apcoNetworkTable.Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(
                channelChannelProfileIndex) ==
                (long)cpapcv_networkModulationType_t.cpapcv_networkModulationType_anaFm)
            {
                return;
            }

            int profileTalkgroupSetId =
                channelProfileTable.Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].
                    ValueLong(channelChannelProfileIndex);
            int channelTalkgroupPosition =
                channelsTalkgroupTable.Fields["DSDBM_CHANNEL_TALKGROUP_POINTER"].
                    ValueLong(channelRecordNumber);
            // Compares the set ID of the member record at the channel's pointer plus 1 with the
            // profile's talkgroup set ID. Only a mismatch triggers the reassignment.
            if (
                networkMembershipTable["DSDBM_TALKGROUP_MEMBER_SET_ID"].ValueLong(
                    channelTalkgroupPosition + 1) != profileTalkgroupSetId)
            {
                // talkgroup not set under channel profile tg set 
                int talkgroupSetPosition = networkMembershipTable.FindMatch(
                    "DSDBM_TALKGROUP_MEMBER_SET_ID", profileTalkgroupSetId, MatchType.Exact);
                // The replacement comes from the first member record whose set ID exactly matches
                // the profile's set. Its row ID and position are written to the channel, and its
                // talkgroup ID and label go into the report.
                int talkgroupVtgdRowId =
                    networkMembershipTable.Fields["DSDBM_TALKGROUP_ROW_ID"].
                        ValueLong(talkgroupSetPosition);
                int talkgroupId = networkMembershipTable.Fields["DSDBM_TALKGROUP_ID"].
                    ValueLong(talkgroupSetPosition);
                string talkgroupLabel =
                    networkMembershipTable.Fields["DSDBM_VIRTUAL_TALKGROUP_LABEL"].
                        ValueString(talkgroupSetPosition);

                channelsTalkgroupTable.Fields["DSDBM_CHANNEL_TALKGROUP_ROW_ID"].
                    ValueLong(channelRecordNumber, talkgroupVtgdRowId);
                channelsTalkgroupTable.Fields["DSDBM_CHANNEL_TALKGROUP_POINTER"].
                    ValueLong(channelRecordNumber, talkgroupSetPosition);

                string channelLabel =
                    channelsTalkgroupTable.Fields["ChannelLabel"].ValueString(channelRecordNumber);
                int channelNumber =
                    channelsTalkgroupTable.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(channelRecordNumber);
                string zoneLabel = GetZoneLabelByChannelRecordNumber(provider, channelRecordNumber);
                int zoneId = channelsTalkgroupTable.Fields["ZoneID"].ValueLong(channelRecordNumber);

                changesReport.Add(string.Format(
                    Resources.TalkgroupAssignmentForChannel_InZone_HasBeenSetToTalkgroup_,
                    channelNumber, channelLabel, zoneId, zoneLabel, talkgroupId, talkgroupLabel));
            }
        }


        public void CheckForAndFixChannelsProfileMissing(IProvider provider,
            List<string> changesReport, int channelRecordNumber)
        {
            //TGAS-3993
            IDbItem channelProfileItem = provider.Items[NetworksItemId];
            IDbItem channelsTalkgroupItem =
                provider.Items[ChannelTalkgroupsItemId];

            // Converts the zero-based ChannelNetworkId to a 1-based profile record number, as in
            // the talkgroup check.
            int channelChannelProfileIndex =
                channelsTalkgroupItem.Fields["ChannelNetworkId"].ValueLong(channelRecordNumber) + 1;
            // An index outside 1 to the profile count is reset to the first profile. For example,
            // a stored 5 with only 4 profiles gives index 6, which is reset to 1 and written back
            // as 0.
            if (channelChannelProfileIndex < 1 || channelChannelProfileIndex > channelProfileItem.RecordCount)
            {
                channelChannelProfileIndex = 1;
                channelsTalkgroupItem.Fields["ChannelNetworkId"].ValueLong(channelRecordNumber, channelChannelProfileIndex - 1);
                string channelLabel = channelsTalkgroupItem.Fields["ChannelLabel"].ValueString(channelRecordNumber);
                int channelNumber =
                    channelsTalkgroupItem.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(channelRecordNumber);
                string zoneLabel = GetZoneLabelByChannelRecordNumber(provider, channelRecordNumber);
                int zoneId = channelsTalkgroupItem.Fields["ZoneID"].ValueLong(channelRecordNumber);
                string profileLabel =
                    channelProfileItem.Fields["DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE"].
                        ValueString(channelChannelProfileIndex);

                changesReport.Add(
                    string.Format(Resources.Channel_InZone_HasBeenSetToNetwork_, channelNumber, channelLabel, zoneId,
                        zoneLabel,
                        profileLabel));
            }
        }


        public virtual bool IsValueAllowedByTrunkingRestrictions(ITier tier, string fieldId, int value,
            int recordNumber)
        {
            // System ID and WACN are the inputs to the restriction check itself, so they are
            // refused here with an exception instead of being validated against themselves.
            if (fieldId == "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX" ||
                fieldId == "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX")
            {
                throw new ArgumentException("System ID and WACN cannot be validated using this method.");
            }

            // Only P25 phase 2 profiles whose key type is named key are restricted. Any other
            // combination returns true without consulting the messenger.
            IProvider provider = tier.CurrentProvider;
            // Only P25 trunked profiles with a named key are restricted. Every other profile
            // accepts any value.
            if (provider.Items[ApcoNetworkItemId].
                    Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(
                        recordNumber) ==
                (long)cpapcv_networkModulationType_t.cpapcv_networkModulationType_p25phase2 &&
                provider.Items[ApcoTrunkedSetupItemId].Fields[
                    "DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"].ValueLong(recordNumber) ==
                (long)lock_provisionKeyType_t.lock_provisionKeyType_namedKey)
            {
                // The profile's stored system ID and WACN are passed on so the messenger can check
                // the value against the key for that system.
                string systemId =
                    provider.Items[ApcoTrunkedSetupItemId].Fields[
                        "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].ValueString(recordNumber);
                string wacn =
                    provider.Items[ApcoTrunkedSetupItemId].Fields[
                        "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].ValueString(recordNumber);
                // The key must be connected before the messenger's value check is consulted,
                // because the `&&` skips the second call when the key check fails.
                return IsTrunkingKeyConnectedForProfile(tier, recordNumber) &&
                       tier.Messenger.IsValueAllowedByTrunkingRestrictions(fieldId, value, systemId, wacn);
            }
            return true;
        }

        public bool IsTrunkingKeyConnectedForProfile(ITier tier, int recordNumber)
        {
            // Reads the system ID, WACN and key type from the trunked setup record with the same
            // number as the profile.
            IDbItem provisionedPersonalityKeyTypeTable =
                tier.CurrentProvider.Items[ApcoTrunkedSetupItemId];

            string systemId =
                provisionedPersonalityKeyTypeTable.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"]
                    .ValueString(recordNumber);
            string wacn =
                provisionedPersonalityKeyTypeTable.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"]
                    .ValueString(recordNumber);
            int profileKeyType =
                provisionedPersonalityKeyTypeTable.Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"]
                    .ValueLong(recordNumber);
            // The first-key type uses the two-argument check. Every other key type passes its type
            // as well, so the check is made against that specific key.
            if (profileKeyType != (long)lock_provisionKeyType_t.lock_provisionKeyType_firstKey)
            {
                return tier.Messenger.IsValidTrunkingKeyConnected(systemId, wacn, profileKeyType);
            }
            return tier.Messenger.IsValidTrunkingKeyConnected(systemId, wacn);
        }

        public void RefreshAllProfileKeyTypes(ITier tier)
        {
            // FindMatchesLong yields the record numbers of every APCO network record with the P25
            // phase 2 modulation, and each one is passed to RefreshProfileKeyType.
            IDbItem channelProfileTable =
                tier.CurrentProvider.Items[ApcoNetworkItemId];

            // Every P25 trunked profile has its key type refreshed.
            foreach (int trunkedProfiles in
                channelProfileTable.Fields["DSDBM_NETWORK_MODULATION_TYPE"]
                    .FindMatchesLong((int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_p25phase2))
            {
                RefreshProfileKeyType(tier, trunkedProfiles);
            }
        }
        #endregion
    }
}
