/*
 * Keeps the APCO trunked, network, MDC1200 and GPS settings of each profile record consistent,
 * reading and writing them through the provider's Torso() tables by record number and, in places,
 * through provider.Items fields looked up by name. The profile key type is derived by asking
 * tier.Messenger to match the home system ID and WACN against the trunking keys, and moving a
 * profile from SYSTEM to CUSTOM_1 raises a notice. GPS reporting formats are derived per record
 * for backwards compatibility. Radio inhibit validation gathers per-record inhibit/uninhibit
 * checks and lets the user accept or reject any conflict found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Tiers.T8200;
using Types;
using XpaCore;

namespace Tiers.Tx9100
{
    public partial class ChannelProfile : ChannelProfilesBase
    {
        /// <summary>
        /// Key into provider.Items for the item whose fields include modulation type, GPS reporting
        /// format and talk party display; several methods here index its records by the same record
        /// number as the Torso() tables.
        /// </summary>
        private const int NetworkItemId = 200;
        /// <summary>
        /// Key into provider.Items for the item holding DSDBM_GPS_LOCATION_SERVICES_ENABLED, which
        /// is read only at record 1.
        /// </summary>
        private const int GpsItemId = 69;

        /// <summary>
        /// Re-derives the stored key type from the record's own home system ID and WACN. Traces:
        /// SYSTEM and match CUSTOM_1 gives a notice, then CUSTOM_1; NONE and match CUSTOM_2 gives
        /// CUSTOM_2; SYSTEM and match CUSTOM_2, or any record with no match, ends as SYSTEM.
        /// </summary>
        public void RefreshProfileKeyType(ITier tier, int recordNumber)
        {
            var apcoTrunkedSetup = tier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_SETUP[recordNumber];
            var keyType = apcoTrunkedSetup.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE;
            // A record already on a custom key type is left unchanged, whatever the current match
            // is.
            if (keyType == dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_CUSTOM_1 ||
                keyType == dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_CUSTOM_2)
            {
                return;
            }

            var sysId = apcoTrunkedSetup.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX;
            var wacn = apcoTrunkedSetup.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX;
            // The messenger returns an int, which is cast straight to the key type enum.
            var type = (dsdbm_trunkingKey_t)tier.Messenger.GetTypeOfMatchingTrunkingKey(sysId, wacn);
            if (type == dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_CUSTOM_1)
            {
                // The notice is raised only on a move from SYSTEM; a NONE record switches to
                // CUSTOM_1 without it.
                if (keyType == dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_SYSTEM)
                {
                    NotifyOfTaskUpgrade(tier, recordNumber);
                }

                apcoTrunkedSetup.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE = dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_CUSTOM_1;
                return;
            }

            // CUSTOM_2 is adopted only by a record that had no key type; a SYSTEM record that
            // matches CUSTOM_2 stays SYSTEM below.
            if (keyType == dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_NONE &&
                type == dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_CUSTOM_2)
            {
                apcoTrunkedSetup.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE = dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_CUSTOM_2;
                return;
            }

            // Reached by every remaining case, including a NONE match, so a refreshed non-custom
            // record never stays NONE.
            apcoTrunkedSetup.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE = dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_SYSTEM;
        }

        /// <summary>
        /// Unlike RefreshProfileKeyType, matches caller-supplied IDs and stores any match, custom
        /// or not. Returns false and leaves the stored type as it was when nothing matches;
        /// otherwise it returns true.
        /// </summary>
        public bool UpdateProfileKeyType(ITier tier, int recordNumber, string systemId, string wacn)
        {
            var apcoTrunkedSetup = tier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_SETUP[recordNumber];
            var keyType = apcoTrunkedSetup.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE;
            var newKeyType = (dsdbm_trunkingKey_t)tier.Messenger.GetTypeOfMatchingTrunkingKey(systemId, wacn);
            switch (newKeyType)
            {
                case dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_NONE:
                    return false;
                // A SYSTEM to CUSTOM_1 change breaks out so the store below runs after the notice;
                // CUSTOM_1 from any other type goes to default with no notice.
                case dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_CUSTOM_1 when keyType == dsdbm_trunkingKey_t.DSDBM_APCO_TRUNKING_KEY_SYSTEM:
                    NotifyOfTaskUpgrade(tier, recordNumber);
                    break;
                default:
                    apcoTrunkedSetup.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE = newKeyType;
                    return true;
            }

            // Reached only from the notifying case.
            apcoTrunkedSetup.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE = newKeyType;
            return true;
        }

        private static void NotifyOfTaskUpgrade(ITier tier, int recordNumber)
        {
            // The network name is read from DSDBM_NETWORKS at the same record number used for the
            // trunked setup table.
            var networkName = tier.CurrentProvider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_NAME_FOR_SERVICE_KIT;

            tier.Messenger.Notify(Resources.UpgradeToTaskNotification, NotifyStyle.Information, networkName);
        }

        /// <summary>
        /// Only switches the tone on for FDMA_2 and TDMA5; for other modulations the stored value
        /// is left as it is, never turned off.
        /// </summary>
        public void UpdateProceedToTalkTone(IProvider provider, int recordNumber)
        {
            var apcoNetwork = provider.Torso().DSDBM_APCO_NETWORK[recordNumber];
            var networkModType = apcoNetwork.DSDBM_NETWORK_MODULATION_TYPE;

            // For TDMA and FDMA2 networks default Proceed to Talk Tone to Enabled
            if (networkModType == cpapcv_networkModulationType_t.CPCVC_P25_MOD_FDMA_2      ||
                networkModType == cpapcv_networkModulationType_t.CPCVC_P25_MOD_TDMA5)
            {
                apcoNetwork.DSDBM_PROCEED_TO_TALK_TONE_ENABLED = dsdbm_enable_t.DSDBM_ENABLE_ON;
            }
        }

        /// <summary>
        /// Writes a derived format into every record of the item, overwriting any value already
        /// stored there.
        /// </summary>
        public virtual void BackwardsCompatibilitySetGpsReportingFormat(IProvider destinationProvider)
        {
            var networks = destinationProvider.Items[NetworkItemId];

            foreach (var networkRecord in networks.RecordNumbers)
            {
                var format = GetDefaultGpsReportingFormatForBackwardsCompatibility(destinationProvider, networkRecord);
                networks.Fields["DSDBM_NETWORK_GPS_REPORTING_FORMAT"].set_ValueLong(networkRecord, (int)format);
            }
        }

        /// <summary>
        /// The checks run in order, and the first that applies wins: reporting unchecked gives
        /// DISABLED; location services on gives FLEETSYNC even for analog or trunked profiles;
        /// analog, or dual with analog Tx, or trunked gives DISABLED; otherwise GPSV. Example:
        /// reporting checked, services 0, conventional digital profile gives GPSV.
        /// </summary>
        public virtual locrep_gpsReportingFormat_t GetDefaultGpsReportingFormatForBackwardsCompatibility(
            IProvider provider, int recordNumber)
        {
            if (!TierSupportHelpers.Support(provider).Gps.IsLocationReportingCheckboxChecked(provider))
            {
                return locrep_gpsReportingFormat_t.LOCREP_FORMAT_DISABLED;
            }

            // Record 1 is read whatever recordNumber is, so this step answers the same for every
            // profile.
            if (provider.Items[GpsItemId].Fields["DSDBM_GPS_LOCATION_SERVICES_ENABLED"].get_ValueLong(1) == 1)
            {
                return locrep_gpsReportingFormat_t.LOCREP_FORMAT_FLEETSYNC;
            }

            if (IsProfileAnalogOrDualWithAnalogTx(provider, recordNumber) ||
                TierSupportHelpers.Support(provider).TrunkedNetwork.IsProfileTrunked(provider, recordNumber))
            {
                return locrep_gpsReportingFormat_t.LOCREP_FORMAT_DISABLED;
            }

            return locrep_gpsReportingFormat_t.LOCREP_FORMAT_GPSV;
        }

        /// <summary>
        /// True when either the general or the APCO secure inhibit-Rx flag of the record is on.
        /// </summary>
        private bool IsInhibitFieldChecked(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_INHIBIT_RX_ENABLE ==
                dsdbm_enable_t.DSDBM_ENABLE_ON ||
                provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE ==
                dsdbm_enable_t.DSDBM_ENABLE_ON;
        }

        /// <summary>
        /// Also true whenever uninhibit via program is enabled, so that mode counts as an uninhibit
        /// for every inhibited record.
        /// </summary>
        private bool IsUnInhibitFieldChecked(IProvider provider, int recordNumber)
        {
              return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_UNINHIBIT_RX_ENABLE ==
                dsdbm_enable_t.DSDBM_ENABLE_ON ||
                provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE ==
                dsdbm_enable_t.DSDBM_ENABLE_ON ||
                TierSupportHelpers.Support(provider).RadioSpecifications.IsUninhibitViaProgramEnabled(provider);
   
        }

        /// <summary>
        /// Walks APCO network records, using each record number to index the MDC1200 and network
        /// tables too. The first conflict stops the walk, and a single Yes/No prompt decides: Yes
        /// returns true, keeping the settings. With no conflict it returns true without prompting.
        /// </summary>
        public virtual bool ValidateRadioInhibitValues(ITier tier)
        {
            var provider = tier.CurrentProvider;
            var networks = provider.Torso().DSDBM_NETWORKS;
            var mdc1200Networks = provider.Torso().DSDBM_MDC1200;
            var errorsPresent = false;

            // Only record numbers present in the APCO network table are checked.
            foreach (var apcoNetwork in provider.Torso().DSDBM_APCO_NETWORK)
            {
                var networkNumber = apcoNetwork.RecordNumber;
                var mdc1200Network = mdc1200Networks[networkNumber];

                //If the instance of MDCInhibitEnabled is enabled AND inhibitrx is enabled AND uninhibitrx is disabled AND we are not in the Uninhibit Via Program Mode,
                //report an error because MDC1200 can't be disabled from inhibit mode
                if (tier.Validator.GetEnabledStatebyUIID(mdc1200Networks.DSDBM_MDC1200_INHIBIT_ENABLE.UIID, networkNumber) &&
                    mdc1200Network.DSDBM_MDC1200_INHIBIT_ENABLE == dsdbm_enable_t.DSDBM_ENABLE_ON &&
                    mdc1200Network.DSDBM_MDC1200_UNINHIBIT_ENABLE == dsdbm_enable_t.DSDBM_ENABLE_OFF &&
                    !TierSupportHelpers.Support(tier).RadioSpecifications.IsUninhibitViaProgramEnabled(provider))
                {
                    errorsPresent = true;
                    break;
                }
                // Checked only when the validator reports the inhibit field as enabled for this
                // record; either inhibit flag on with no uninhibit source counts as a conflict.
                if (tier.Validator.GetEnabledStatebyUIID(networks.DSDBM_NETWORK_INHIBIT_RX_ENABLE.UIID,
                    networkNumber) && IsInhibitFieldChecked(provider, networkNumber) &&
                    !IsUnInhibitFieldChecked(provider, networkNumber))
                {
                    errorsPresent = true;
                    break;
                }
            }

            if (errorsPresent)
            {
                var errorMessage = Resources.UninhibitOptionNotSelectedWhenInhibitIsEnabled;
                var notifyResult = tier.Messenger.Notify(errorMessage, NotifyStyle.YesNoButtons, Array.Empty<object>());
                // Any answer other than Yes rejects the settings.
                if (notifyResult != NotifyResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True only for C4FM or HCPM, with the modulation read as a long from the item field
        /// rather than through Torso().
        /// </summary>
        private bool IsDynamicAliasEnabled(IProvider provider, int recordNumber)
        {
            var apcoData = provider.Items[NetworkItemId];
            var networkModType = apcoData.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber);
            return networkModType == (int)cpapcv_networkModulationType_t.CPCVC_P25_MOD_C4FM ||
                   networkModType == (int)cpapcv_networkModulationType_t.CPCVC_P25_MOD_HCPM;
        }

        private bool IsDynamicAliasLabelEnabled(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE ==
                dsdbm_enable_t.DSDBM_ENABLE_ON;
        }

        /// <summary>
        /// Checks two preconditions in order and stops at the first failure, so at most one message
        /// is shown; each message names the form where the missing data can be created.
        /// </summary>
        private  bool ValidateAddMultiProtocolDMRProfile(IProvider provider, int recordNumber)
        {
            var anyDmrSystemIsAvailable = provider.Torso().DSDBM_DMR_T2_NETWORK.Count() > 0;
            if (!anyDmrSystemIsAvailable)
            {
                provider.Messenger.Notify(Resources.NoDmrSystemsExistYouCanCreateThemFromThe_Form,
                            NotifyStyle.OkOnly, Resources.FormName_usrctlDmrTier2);
                return false;
            }

            // Only talkgroup sets whose protocol selector is DMR count.
            var anyDmrTalkgroupListIsAvailable = provider.Torso().DSDBM_TALKGROUP_SET.Where(set => set.DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR == dsdbm_protoType_t.DSDBM_PTCL_DMR).Any();
            if (!anyDmrTalkgroupListIsAvailable)
            {
                provider.Messenger.Notify(Resources.NoDmrTalkgroupListsExistYouCanCreateThemFromThe_Tk1_Form,
                            NotifyStyle.OkOnly, Resources.FormName_usrctlTalkGroups);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lazy iterator: nothing is evaluated until enumerated. LIST always comes first; the four
        /// listed network types get three options and every other type gets five.
        /// </summary>
        public IEnumerable<uichwm_convDefaultDialling_t> GetConvDialingTypeByNetworkType(IProvider provider, cpcvnw_networkType_t networkType)
        {
            var isApcoNetworkAvailable = provider.Torso().DSDBM_APCO_NETWORK.Exists();

            // With no APCO network only UICHWM_DIALING_LIST is offered.
            if (!isApcoNetworkAvailable)
            {
                yield return uichwm_convDefaultDialling_t.UICHWM_DIALING_LIST;
                yield break;
            }

            switch (networkType)
            {
                case cpcvnw_networkType_t.CPCVC_NET_TYPE_APCO_CFG:
                case cpcvnw_networkType_t.CPCVC_NET_TYPE_TYPE_IMBE_400:
                case cpcvnw_networkType_t.CPCVC_NET_TYPE_COMMERCIAL:
                case cpcvnw_networkType_t.CPCVC_NET_TYPE_TYPE_TIA102_L4_S2_0:
                    yield return uichwm_convDefaultDialling_t.UICHWM_DIALING_LIST;
                    yield return uichwm_convDefaultDialling_t.UICHWM_DIALING_GROUP;
                    yield return uichwm_convDefaultDialling_t.UICHWM_DIALING_STOREDNUM;

                    break;
                default:
                    yield return uichwm_convDefaultDialling_t.UICHWM_DIALING_LIST;
                    yield return uichwm_convDefaultDialling_t.UICHWM_DIALING_GROUP;
                    yield return uichwm_convDefaultDialling_t.UICHWM_DIALING_STOREDNUM;
                    yield return uichwm_convDefaultDialling_t.UICHWM_DIALING_KAZU;
                    yield return uichwm_convDefaultDialling_t.UICHWM_DIALING_ID;
                    break;
            }
        }

      
        /// <summary>
        /// If any source record has talk party ID display set to 1, both destination fields get
        /// ENABLED_DISABLED; otherwise both get DISABLED_DISABLED. Only record 1 of the destination
        /// is written.
        /// </summary>
        private void ForwardsTalkPartyIdDisplay(IProvider srcProvider, IProvider destProvider)
        {
            var sourceNetworkItem = srcProvider.Items[NetworkItemId];
            var destinationNetworkItem = destProvider.Items[NetworkItemId];
            var talkerDisplay = destinationNetworkItem.Fields["DSDBM_APCO_TALKER_DISPLAY"];
            var talkGroupDisplay = destinationNetworkItem.Fields["DSDBM_APCO_TALKGROUP_DISPLAY"];
            
            foreach (var networkItemRecordNo in sourceNetworkItem.RecordNumbers)
            {
                // The first matching record returns at once, so the remaining records are not
                // read.
                if (sourceNetworkItem.Fields["DSDBM_APCO_TALK_PARTY_ID_DISPLAY"].get_ValueLong(networkItemRecordNo) == 1)
                {
                    talkerDisplay.set_ValueLong(1, (int)cpapcv_talkPartyIDDisplay_t.CPCVC_TALK_PARTY_ID_DISPLAY_ENABLED_DISABLED);
                    talkGroupDisplay.set_ValueLong(1, (int)cpapcv_talkPartyIDDisplay_t.CPCVC_TALK_PARTY_ID_DISPLAY_ENABLED_DISABLED);
                    return;
                }
            }

            talkerDisplay.set_ValueLong(1, (int)cpapcv_talkPartyIDDisplay_t.CPCVC_TALK_PARTY_ID_DISPLAY_DISABLED_DISABLED);
            talkGroupDisplay.set_ValueLong(1, (int)cpapcv_talkPartyIDDisplay_t.CPCVC_TALK_PARTY_ID_DISPLAY_DISABLED_DISABLED);


        }

        /// <summary>
        /// Applies only to portables that are neither 9100 nor 8200; for those, each APCO network
        /// record using LSM is switched to C4FM.
        /// </summary>
        private void ResetUnsupportedFeatureForPortable(IProvider provider)
        {
            if (!TierTypeProperties.IsPortable(provider) || TierTypeProperties.Is9100(provider) || TierTypeProperties.Is8200(provider))
            {
                return;
            }

            foreach (var apcoNetwork in provider.Torso().DSDBM_APCO_NETWORK
                .Where(x => x.DSDBM_NETWORK_MODULATION_TYPE == cpapcv_networkModulationType_t.CPCVC_P25_MOD_LSM))
            {
                apcoNetwork.DSDBM_NETWORK_MODULATION_TYPE = cpapcv_networkModulationType_t.CPCVC_P25_MOD_C4FM;
            }
        }

        /// <summary>
        /// Static, so one array is shared by every ChannelProfile instance.
        /// </summary>
        private static pscmcc_statusMsgUpdateDestination_t[] _unsupportedValues = {
                pscmcc_statusMsgUpdateDestination_t.CPCVC_STATUS_REPORT_DESTINATION_RX_DEVICE,
                pscmcc_statusMsgUpdateDestination_t.CPCVC_STATUS_REPORT_DESTINATION_RX_DEVICE_WITH_USER_ACK
            };

        private locrep_gpsReportingFormat_t[] _p25SpecificGpsReportingFormat = new[]
        {
            locrep_gpsReportingFormat_t.LOCREP_FORMAT_GEODETIC_DMS,
            locrep_gpsReportingFormat_t.LOCREP_FORMAT_GPSV
        };
    }
}
