#region Using Directives

using System;
#if !FORM_GENERATOR
#else
using Garteno.Utilities.Standard;
#endif
using System.Linq;
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.DataSchema.Torso;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

#endregion

namespace Tiers.Common
{
    public class ChannelProfile : IChannelProfile, IFeatureModule
    {
        public virtual void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.NETWORKS, GetItemConfiguration);

            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_AUDIBLE_SIDETONES", AudibleSidetonesFieldEnable);
            tierHooks.ResetIfDisabled("DSDBM_NETWORK_AUDIBLE_SIDETONES", new[] { "SignallingType", "SIBTEnabled_t9k" });

            tierHooks.RegisterFieldEnableHandler("CallMute", IsSelectiveCallMuteAvailable);

            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK", ArePhoneCallsSupported);
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK",
                                AreIndividualCallsSupported);
            tierHooks.RegisterFieldValidatingHandler<locrep_gpsReportingFormat_t>(
                "DSDBM_NETWORK_GPS_REPORTING_FORMAT", ValidateGpsReportingFormat);

            tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_GPS_REPORTING_FORMAT", OnGpsReportingFormatValidated);

            tierHooks.RegisterFieldValidatedHandler<dsdbm_enable_t>("DSDBM_PROCEED_TO_TALK_TONE_ENABLED", OnProceedToTalkToneValidated);

            if (tierHooks.TierType == TierType.TM8200 || tierHooks.TierType == TierType.T8200Multi)
            {
                tierHooks.RegisterFieldValidatedHandler("SignallingType", ResetReportingFormatIfRequired);
                tierHooks.RegisterFieldValidatedHandler("NetworkSignallingID", ResetReportingFormatIfRequired);

                tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES",
                                    ResetAllProfilesReportingFormatIfRequired);
            }

            tierHooks.RegisterFieldValidatedHandler<cpapcv_networkModulationType_t>(
                "DSDBM_NETWORK_MODULATION_TYPE", ValidateAlertOnNonSilentRequestField);

            tierHooks.RegisterPostDeleteProcessingHandler("AddressBookEntries", PostDeleteAddressBookEntry);

            tierHooks.RegisterForwardsCompatibility(TierType.TM8200, 330, ForwardsCompatibilitySetUseAddressBookFlags);
            tierHooks.RegisterForwardsCompatibility(TierType.TM8200, 335, ForwardsCompatibilityCopyProceedToTalkTone);
            tierHooks.RegisterForwardsCompatibility(TierType.TM8200, 360, ForwardsCompatibilityCopyAlertOnEndOfVoiceOver);
            tierHooks.RegisterForwardsCompatibility(TierType.T8200Multi, 461, ForwardsCompatibilityRxBusyDetectType);

            tierHooks.RegisterBackwardsCompatibility(TierType.TM8200, 241, BackwardsCompatibilityDisplayAni);
            tierHooks.RegisterBackwardsCompatibility(TierType.TP8100, 207, BackwardsCompatibilityDisplayAni);
            tierHooks.RegisterBackwardsCompatibility(TierType.TM8200, 325, BackwardsCompatibilityCheckGuiProfileType);
            tierHooks.RegisterBackwardsCompatibility(TierType.TM8200, 325, BackwardsCompatibilityCheckUseAddressBookFlags);
            tierHooks.RegisterBackwardsCompatibility(TierType.TM8200, 330,
                                BackwardsCompatibilityCheckAndCopyProceedToTalkTone);
            tierHooks.RegisterBackwardsCompatibility(TierType.TM8200, 341,
                                BackwardsCompatibilityStatusUpdateTxDestination);
            tierHooks.RegisterBackwardsCompatibility(TierType.TP8100, 341,
                                BackwardsCompatibilityStatusUpdateTxDestination);
            tierHooks.RegisterBackwardsCompatibility(TierType.TM8200, 341,
                                BackwardsCompatibilityMessageUpdateTxDestination);
            tierHooks.RegisterBackwardsCompatibility(TierType.TP8100, 341,
                                BackwardsCompatibilityMessageUpdateTxDestination);
            tierHooks.RegisterBackwardsCompatibility(TierType.TP8100, 356,
                                BackwardsCompatibilityCheckAlertOnRequest);
            tierHooks.RegisterBackwardsCompatibility(TierType.TM8200, 356,
                                BackwardsCompatibilityCheckAndCopyAlertOnEndOfVoiceOver);
            tierHooks.RegisterBackwardsCompatibility(TierType.TP8100, 356,
                                BackwardsCompatibilityCheckAlertOnEndOfVoiceOver);
            tierHooks.RegisterBackwardsCompatibility(TierType.TM8200, 451,
                                EnsureTxDestinationNotSetSelectableGroup);
            tierHooks.RegisterBackwardsCompatibility(TierType.TM8200, 452,
                                EnsureCtlStatusTxDestinationNotSetSelectableGroup);
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            TierItemConfiguration tierItemConfiguration = new TierItemConfiguration(false);

            tierItemConfiguration.Add("DSDBM_NETWORK_ID",
                                                       TierFieldConfiguration.SetNextAvailable());

            tierItemConfiguration.Add("DSDBM_NETWORK_NAME_FOR_SERVICE_KIT",
                                                       TierFieldConfiguration.SetFormat(
                                                                               "DSDBM_NETWORK_ID",
                                                                               () =>
                                                                               Resources.Profile_Tk0_));

            return tierItemConfiguration;
        }

        private bool AudibleSidetonesFieldEnable(IProvider provider, int recordNumber)
        {
            dsdbm_enable_t dSdbmSibtEnabled =
                        provider.Torso().DSDBM_SINGLE_IN_BAND_TONE[recordNumber].DSDBM_SIBT_ENABLED;
            cpcvnw_networkType_t signallingType = provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_TYPE;

            return
                           // SIBT is enabled or
                           dSdbmSibtEnabled == dsdbm_enable_t.Enabled ||

                           // DTMF is selected or
                           signallingType == cpcvnw_networkType_t.DTMF ||

                           // ETS5 is selected or
                           signallingType == cpcvnw_networkType_t.ETS5 ||

                           // MDC is selected or
                           signallingType == cpcvnw_networkType_t.MDC ||

                           // T99 is selected on a P25 profile
                           signallingType == cpcvnw_networkType_t.T99 && IsProfileP25(provider, recordNumber);
        }

        internal bool IsSelectiveCallMuteAvailable(IProvider provider, int recordNumber)
        {
            cpcvnw_networkType_t signallingType =
                        provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_TYPE;

            return
                           // T99 is selected
                           signallingType == cpcvnw_networkType_t.T99 ||
                           // ETS5 is selected
                           signallingType == cpcvnw_networkType_t.ETS5;
        }

        private bool ArePhoneCallsSupported(IProvider provider, int recordNumber)
        {
            return IsNetworkTypeDmrConventional(provider, recordNumber) &&
                            provider.Support().AddressBookEntry.AddressBookInUse(provider);
        }

        private bool AreIndividualCallsSupported(IProvider provider, int recordNumber)
        {
            return IsNetworkTypeDmrConventional(provider, recordNumber) &&
                            provider.Support().CallLists.IsIndividualCallTxEnabled(provider, recordNumber) &&
                            provider.Support().AddressBookEntry.AddressBookInUse(provider);
        }

        private void PostDeleteAddressBookEntry(IProvider provider)
        {
            SetUseAddressBookFlags(provider, false);
        }

        private static void SetUseAddressBookFlags(IProvider provider, bool newValue)
        {
            if (provider.Support().AddressBookEntry.AddressBookInUse(provider) != newValue)
            {
                return;
            }

            foreach (DSDBM_NETWORKSRow n in provider.Torso().DSDBM_NETWORKS)
            {
                n.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK = newValue.ToEnable();
                n.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK = newValue.ToEnable();
            }
        }

        public virtual int GetCurrentProfileRecord(IProvider provider)
        {
            return provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_NETWORK_NR;
        }

        public virtual int GetCurrentId(IProvider provider)
        {
            return GetId(provider, GetCurrentProfileRecord(provider));
        }

        public virtual int GetId(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_ID;
        }

        public virtual int GetProfileRecordNrByID(IProvider provider, int profileId)
        {
            IDbField profileIdField = provider.Items[(int)dsdbm_items_main.NETWORKS].Fields["DSDBM_NETWORK_ID"];
            IEnumerable<int> records = profileIdField.RecordNumbers.Where(record => profileIdField.get_ValueLong(record) == profileId);

            if (!records.Any())
            {
                return -1;
            }

            return records.First();
        }

        public virtual string GetProfileLabelById(IProvider provider, int profileId)
        {
            DSDBM_NETWORKSRow profile = provider.Torso().DSDBM_NETWORKS.FirstOrDefault(n => n.DSDBM_NETWORK_ID == profileId);

            return profile == null ? profileId.ToString() : profile.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT;
        }

        public virtual int GetSignallingId(IProvider provider, int recordNumber)
        {
            return provider.Items[(int)dsdbm_items_main.NETWORKS].Fields["NetworkSignallingID"].get_ValueLong(recordNumber);
        }

        public virtual int GetTalkgroupList(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_TALKGROUP_SET_ID;
        }

        public virtual int GetTalkgroupListByNetworkId(IProvider provider, int networkId)
        {
            return provider.Torso().DSDBM_NETWORKS.Single(network => network.DSDBM_NETWORK_ID == networkId).DSDBM_NETWORK_TALKGROUP_SET_ID;
        }

        public virtual int GetPhoneCallListByNetworkId(IProvider provider, int networkId)
        {
            return provider.Torso().DSDBM_NETWORKS.Single(network => network.DSDBM_NETWORK_ID == networkId).DSDBM_NETWORK_PHONE_CALLID_SET_ID;
        }

        public virtual int GetStatusListByNetworkId(IProvider provider, int networkId)
        {
            return provider.Torso().DSDBM_NETWORKS.Single(network => network.DSDBM_NETWORK_ID == networkId).DSDBM_NETWORK_STATUSID_SET_ID;
        }

        public virtual int GetCallListByNetworkId(IProvider provider, int networkId)
        {
            return provider.Torso().DSDBM_NETWORKS.Single(network => network.DSDBM_NETWORK_ID == networkId).DSDBM_NETWORK_CALLID_SET_ID;
        }

        public virtual cpcvnw_networkType_t GetSignallingType(IProvider provider,
                            int recordNumber)
        {
            return (cpcvnw_networkType_t)provider.Items[(int)dsdbm_items_main.NETWORKS].Fields["SignallingType"].get_ValueLong(recordNumber);
        }

        public virtual cpapcv_networkModulationType_t GetModulationType(IProvider provider,
                            int recordNumber)
        {
            return (cpapcv_networkModulationType_t)provider.Items[(int)dsdbm_items_main.PROT_CAPAB_APCO_NETWORK].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber);
        }

        public virtual dsdbm_apcoTalkback_t GetDualModeTx(IProvider provider,
                            int recordNumber)
        {
            return (dsdbm_apcoTalkback_t)provider.Items[(int)dsdbm_items_main.PROT_CAPAB_APCO_NETWORK]["DSDBM_APCO_DUAL_TX_MODE"].get_ValueLong(recordNumber);
        }

        public virtual bool IsCalloutSupported(IProvider provider, int recordNumber)
        {
            if (TierTypeProperties.IsP25(provider))
            {
                return true;
            }

            cpcvnw_networkType_t signallingType = GetSignallingType(provider, recordNumber);
            return signallingType != cpcvnw_networkType_t.None && signallingType != cpcvnw_networkType_t.T99;
        }

        public virtual DSDBM_DMR_T2_NETWORKRow GetDmrConventionalSystem(IProvider provider, int networkRecordNumber)
        {
            if (!IsNetworkTypeDmrConventional(provider, networkRecordNumber))
            {
                return null;
            }
            int systemId = GetSignallingId(provider, networkRecordNumber);
            return provider.Torso().DSDBM_DMR_T2_NETWORK.FirstOrDefault(r => r.DSDBM_NETWORK_DMR_T2_SYSTEM_ID == systemId);
        }

        public virtual bool IsNetworkTypeDmrConventional(IProvider provider, int recordNumber)
        {
            return GetSignallingType(provider, recordNumber) == cpcvnw_networkType_t.DMR_T2;
        }

        public virtual bool IsAnyNetworkTypeDmrConventional(IProvider provider)
        {
            return provider.Torso().DSDBM_NETWORKS.DbItem.RecordNumbers.Any(r => IsNetworkTypeDmrConventional(provider, r));
        }

        public virtual bool IsProfileMultiModeDMRConv(IProvider provider, int recordNumber)
        {
            return TierTypeProperties.IsMulti(provider) &&
                            provider.Torso().DSDBM_APCO_NETWORK.Exists() &&
                            GetModulationType(provider, recordNumber) == cpapcv_networkModulationType_t.MultimodeDmrConv;
        }

        public virtual bool IsProfileP25(IProvider provider,
                            int recordNumber)
        {
            if (provider.Torso().DSDBM_APCO_NETWORK.Exists())
            {
                cpapcv_networkModulationType_t networkModulationType =
                            GetModulationType(provider, recordNumber);
                return networkModulationType == cpapcv_networkModulationType_t.P25
                || networkModulationType == cpapcv_networkModulationType_t.P25Trunked;
            }

            return false;
        }

        public virtual bool IsProfileTrunked(IProvider provider,
                            int recordNumber)
        {
            return provider.Torso().DSDBM_APCO_NETWORK.Exists() &&
                            GetModulationType(provider, recordNumber) == cpapcv_networkModulationType_t.P25Trunked;
        }

        public IEnumerable<int> GetTrunkedNetworkRecords(IProvider provider)
        {
            if (!provider.Torso().DSDBM_APCO_NETWORK.Exists())
            {
                return new int[0];
            }

            IDbItem apcoNetworks = provider.Items[(int)dsdbm_items_main.PROT_CAPAB_APCO_NETWORK];
            return apcoNetworks.RecordNumbers.Where(
                            recordNumber => apcoNetworks.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) == (int)cpapcv_networkModulationType_t.P25Trunked).ToArray();
        }

        public virtual IEnumerable<int> GetTrunkedProfileIds(IProvider provider)
        {
            return GetTrunkedNetworkRecords(provider).Select(recordNumber => provider.Items[(int) dsdbm_items_main.NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(recordNumber));
        }

        public IEnumerable<int> GetConventionalChannelProfileIds(IProvider provider, bool includeRepeater)
        {
            IEnumerable<int> allNetworks;
            // Note about tiers without Analog/DMR/APCO profiles (currently TP8120 only); they don't have a modulation type field
            // available, so if we try to use the functions that need it (anything with an APCO field) there will be a crash.
            if (provider.Torso().DSDBM_APCO_NETWORK.Exists())
            {
                IDbItem apcoNetworks = provider.Items[(int)dsdbm_items_main.PROT_CAPAB_APCO_NETWORK];
                allNetworks =
                               apcoNetworks.RecordNumbers.Select(
                                               recordNumber => new
                                                               {
                                                                               recordNumber,
                                                                               modulationType = apcoNetworks.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber)
                                                               })
                               .Where(
                                               a =>
                                               (a.modulationType == (int)cpapcv_networkModulationType_t.P25 ||
                                                a.modulationType == (int)cpapcv_networkModulationType_t.Analog ||
                                                a.modulationType == (int)cpapcv_networkModulationType_t.DualMode ||
                                                (includeRepeater && a.modulationType == (int)cpapcv_networkModulationType_t.Repeater) ||
                                                a.modulationType == (int)cpapcv_networkModulationType_t.MultimodeDmrConv)
                               ).Select(a => a.recordNumber);
            }
            else
            {
                allNetworks = provider.Items[(int)dsdbm_items_main.NETWORKS].RecordNumbers;
            }

            return allNetworks.Select(recordNumber => provider.Items[(int)dsdbm_items_main.NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(recordNumber)).ToArray();
        }

        /// <summary>
        ///     Returns the SUID of the volatile network by reading from the network and trunked setup record.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="profileId">The profile identifier.</param>
        /// <returns>The SUID of the volatile network</returns>
        public Suid GetSuid(IProvider provider,
                            int profileId)
        {
            int recordNumber = GetProfileRecordNrByID(provider, profileId);

            DSDBM_APCO_TRUNKED_SETUPRow trunkedSetup = provider.Torso().DSDBM_APCO_TRUNKED_SETUP[recordNumber];
            DSDBM_APCO_NETWORKRow apcoNetwork = provider.Torso().DSDBM_APCO_NETWORK[recordNumber];

            return new Suid(CommonGlobals.HexToInteger(trunkedSetup.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX),
                            CommonGlobals.HexToInteger(trunkedSetup.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX),
                            apcoNetwork.DSDBM_NETWORK_APCO_UNIT_ID);
        }

        public virtual bool IsProfileRepeater(IProvider provider,
                            int recordNumber)
        {
            return provider.Torso().DSDBM_APCO_NETWORK.Exists() &&
                            GetModulationType(provider, recordNumber) == cpapcv_networkModulationType_t.Repeater;
        }

        public virtual bool IsProfileAnalog(IProvider provider,
                            int recordNumber)
        {
            return GetModulationType(provider, recordNumber) == cpapcv_networkModulationType_t.Analog;
        }

        [Obsolete("Use IsProfileAnalogOrDualWithAnalogTx(IProvider, int, bool).")]
        public virtual bool IsProfileAnalogOrDualWithAnalogTx(IProvider provider, int recordNumber)
        {
            return IsProfileAnalogOrDualWithAnalogTx(provider, recordNumber, true);
        }

        public virtual bool IsProfileAnalogOrDualWithAnalogTx(IProvider provider, int recordNumber, bool checkDualTxMode)
        {
            cpapcv_networkModulationType_t modulationType = GetModulationType(provider, recordNumber);
            dsdbm_apcoTalkback_t dualModeTx = GetDualModeTx(provider, recordNumber);
            return modulationType == cpapcv_networkModulationType_t.Analog ||
                            (modulationType == cpapcv_networkModulationType_t.DualMode
                             // In APCO, an analog profile is one that uses Analog Transmit and Receive only. We considered a Dual Mode profile with an Analog Transmit Only to also be an analog profile.
                             && (!checkDualTxMode || dualModeTx == dsdbm_apcoTalkback_t.Analog));
        }

        public virtual bool IsAnalogTx(IProvider provider, int recordNumber, bool checkDualTxMode = true)
        {
            // Is it an APCO tier?
            if (provider.Torso().DSDBM_APCO_NETWORK.Exists())
            {
                return IsProfileAnalogOrDualWithAnalogTx(provider, recordNumber, checkDualTxMode);
            }

            return !IsNetworkTypeDmrConventional(provider, recordNumber);
        }

        public virtual IForeignKeyRelationship GetSignallingTypeRelationship(IProvider provider, int recordNumber)
        {
            return GetSignallingTypeRelationship(GetSignallingType(provider, recordNumber));
        }

        public virtual IForeignKeyRelationship GetSignallingTypeRelationship(cpcvnw_networkType_t networkType)
        {
            switch (networkType)
            {
                case cpcvnw_networkType_t.ETS5:
                    return new IdOnlyForeignKeyRelationship((int)dsdbm_items_main.SELCALL_NETWORK, "SignalSystemId");
                case cpcvnw_networkType_t.DTMF:
                    return new IdOnlyForeignKeyRelationship((int)dsdbm_items_main.SIGNALLING_DTMF_NETWORK, "DTMFNetworkSigSystemID");
                case cpcvnw_networkType_t.T99:
                    return new IdOnlyForeignKeyRelationship((int)dsdbm_items_main.SIGNALLING_T99_NETWORK, "T99NetworkID");
                case cpcvnw_networkType_t.MDC:
                    return new IdOnlyForeignKeyRelationship((int)dsdbm_items_main.SIGNALLING_MDC1200_NETWORK, "DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID");
                case cpcvnw_networkType_t.DMR_T2:
                    return new IdOnlyForeignKeyRelationship((int)dsdbm_items_main.SIGNALLING_DMR_T2_NETWORK, "DSDBM_NETWORK_DMR_T2_SYSTEM_ID");
                default:
                    return new EmptyForeignKeyRelationship();
            }
        }

        public virtual void OnSignallingTypeChanged(IProvider provider, int recordNumber)
        {
            bool isP25Phase2 = TierTypeProperties.IsP25Phase2(provider);
            if (TierTypeProperties.IsP25(provider) && !isP25Phase2)
            {
                return;
            }

            IDbItem networks = provider.Items[(int)dsdbm_items_main.NETWORKS];

            cpcvnw_networkType_t newNetworkType = GetSignallingType(provider, recordNumber);

            int newProfileId = networks.Fields["DSDBM_NETWORK_ID"].get_ValueLong(recordNumber);

            if (isP25Phase2 && (newNetworkType != cpcvnw_networkType_t.ETS5 && newNetworkType != cpcvnw_networkType_t.None))
            {
                networks.Fields["NetworkSignallingID"].set_ValueLong(recordNumber, newProfileId);
            }
            else
            {
                int newSignallingId = GetFirstSignallingSystemId(provider, newNetworkType);
                //Result modifies the data model
                networks.Fields["NetworkSignallingID"].set_ValueLong(recordNumber, newSignallingId);
            }
        }

        public virtual int GetFirstSignallingSystemId(IProvider provider, cpcvnw_networkType_t networkType)
        {
            return GetSignallingTypeRelationship(networkType).GetItems(provider).First().Key;
        }

        public virtual void UpdateSignallingIdOnRepeat(IProvider provider, int recordNumber, int profileId)
        {
            cpcvnw_networkType_t signallingType = GetSignallingType(provider, recordNumber);

            if (signallingType != cpcvnw_networkType_t.None && signallingType != cpcvnw_networkType_t.ETS5)
            {
                provider.Items[(int)dsdbm_items_main.NETWORKS].Fields["NetworkSignallingID"].set_ValueLong(
                                recordNumber, profileId);
            }
        }

        public virtual bool IsPttSignallingConfigured(IProvider provider, int recordNumber)
        {
            IDbItem profiles = provider.Items[(int)dsdbm_items_main.NETWORKS];

            pcapps_signalOnPttPress_t signallingOnPttPress =
                        (pcapps_signalOnPttPress_t)profiles.Fields["SignallingOnPTTPress"].get_ValueLong(recordNumber);

            pcapps_signallingOnPTTRelease_t signallingOnPttRelease =
                        (pcapps_signallingOnPTTRelease_t)profiles.Fields["SignallingOnPTTRelease"].get_ValueLong(recordNumber);

            return signallingOnPttPress != pcapps_signalOnPttPress_t.None ||
                            signallingOnPttRelease != pcapps_signallingOnPTTRelease_t.None;
        }

        public virtual bool IsPttSignallingConfiguredToAni(IProvider provider, int recordNumber)
        {
            IDbItem profiles = provider.Items[(int)dsdbm_items_main.NETWORKS];

            pcapps_signalOnPttPress_t signallingOnPttPress =
                        (pcapps_signalOnPttPress_t)profiles.Fields["SignallingOnPTTPress"].get_ValueLong(recordNumber);

            pcapps_signallingOnPTTRelease_t signallingOnPttRelease =
                        (pcapps_signallingOnPTTRelease_t)profiles.Fields["SignallingOnPTTRelease"].get_ValueLong(recordNumber);

            return signallingOnPttPress == pcapps_signalOnPttPress_t.Ani ||
                            signallingOnPttRelease == pcapps_signallingOnPTTRelease_t.ANI_PTT;
        }

        public virtual bool ValidateNoSelcallNetworks(IProvider provider)
        {
            IDbItem selcallNetwork = provider.Items[(int)dsdbm_items_main.SELCALL_NETWORK];

            if (selcallNetwork.RecordCount == 0)
            {
                return true;
            }

            provider.Messenger.Notify(
                            Resources.SelcallNotSupportedInTargetDatabaseVersion);
            return false;
        }

        // The network items are not always aligned in the item list. Need to align them when we initialise them.
        public virtual void InitialiseNetworkRecordsForNewItem(IProvider provider, dsdbm_items_main newItemNumber)
        {
            IDbItem networkProfiles = provider.Items[(int)dsdbm_items_main.NETWORKS];
            IDbItem newNetworkProfiles = provider.Items[(int)newItemNumber];

            while (newNetworkProfiles.RecordCount < networkProfiles.RecordCount)
            {
                newNetworkProfiles.AddRecord();
            }
        }

        public virtual bool ValidateAndUpdatePhase2OperationOnMatchingProfiles(IProvider provider)
        {
            DependencyCleanup phase2Changes = new DependencyCleanup(Resources.Phase2ConfigurationMustBeTheSameForAllProfilesOfTheSameSystem);

            Torso torso = provider.Torso();
            DSDBM_NETWORKS networks = torso.DSDBM_NETWORKS;
            DSDBM_APCO_NETWORK apcoNetwork = torso.DSDBM_APCO_NETWORK;
            DSDBM_APCO_TRUNKED_SETUP apcoTrunked = torso.DSDBM_APCO_TRUNKED_SETUP;
            DSDBM_APCO_TRUNKED_SETUP_PHASE2 apcoPhase2 = torso.DSDBM_APCO_TRUNKED_SETUP_PHASE2;

            // Get a list of all the trunked profiles from the APCO Network dataItem and its record number and profile names and system id and wacn number        
            var allTrunkedProfiles = apcoNetwork
                            .Where(r => r.DSDBM_NETWORK_MODULATION_TYPE == cpapcv_networkModulationType_t.P25Trunked)
                            .Select(r => new
                                         {
                                                         r.RecordNumber,
                                                         ProfileName = networks[r.RecordNumber].DSDBM_NETWORK_NAME_FOR_SERVICE_KIT,
                                                         SystemId = apcoTrunked[r.RecordNumber].DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX,
                                                         Wacn = apcoTrunked[r.RecordNumber].DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX,
                                                         Phase2 = apcoPhase2[r.RecordNumber].DSDBM_APCO_TRUNKED_PHASE2_OPERATION
                                         }
                                ).ToArray();

            var alreadyProcessed = new List<int>();

            foreach (var trunkedProfile in allTrunkedProfiles)
            {
                if (alreadyProcessed.Contains(trunkedProfile.RecordNumber))
                { // The profile already has an action
                    continue;
                }

                // Get a list of the matching profiles.
                var matchingProfiles = allTrunkedProfiles
                                .Where(t => t.SystemId == trunkedProfile.SystemId &&
                                            t.Wacn == trunkedProfile.Wacn)
                                .ToArray();

                // Check if any Phase2 operation match.
                bool isPhase2OperationMatching = matchingProfiles.All(t => t.Phase2 == trunkedProfile.Phase2);

                if (!isPhase2OperationMatching)
                {
                    // Some profiles would have to be updated.
                    var profilesRequiringUpdate = matchingProfiles.Where(p => !p.Phase2.ToBool());

                    foreach (var profile in profilesRequiringUpdate)
                    {
                        phase2Changes.AddAction(
                        1,
                        profile.RecordNumber,
                        r =>
                        {// This does the actual changes
                            apcoPhase2[r].DSDBM_APCO_TRUNKED_PHASE2_OPERATION = dsdbm_enable_t.Enabled;
                        },
                        Resources.Phase2OperationWillBeEnabledOnTheFollowingProfiles,
                        profile.ProfileName);
                    }
                }

                // Add the trunked profiles that identify it, so that we don't process it twice.
                alreadyProcessed.AddRange(matchingProfiles.Select(t => t.RecordNumber));
            }

            // Silent check to see if we are changing the message.
            // The only time the phase2 will be changed is when it is not selected on a profile, so if there is no message there won't be changes.
            // If we don't check for a message, the confirmQuestion will pop up when there is no changes which is not the expected behaviour.
            // We should only popup when there is changes that would be done to the database.
            if (phase2Changes.HasMessages)
            {
                if (!provider.Messenger.RaiseConfirmDependentChanges(phase2Changes.ConfirmationQuestion, phase2Changes.GetMessages()))
                {
                    return false;
                }
            }

            if (phase2Changes.HasWorkTodo)
            {
                phase2Changes.ExecuteCleanupActions();
            }

            return true;
        }

        public virtual bool ValidateSquelchDetectType(ITier tier, int recordNumber, cpcmbd_busyDetectType_t newValue)
        {
            if (IsNetworkTypeDmrConventional(tier.CurrentProvider, recordNumber))
            {
                return true;
            }
            if (newValue == cpcmbd_busyDetectType_t.AnalogSquelchOrDmrColourCodeMask)
            {
                IDbField field = tier.CurrentProvider.Items[(int)dsdbm_items_main.NETWORKS].Fields["RxBusyDetectType"];
                string enumValueDisplayStr = field.GetEnumString((int)newValue);
                tier.Messenger.Notify(
                                Resources.SquelchDetectTypeCanOnlyBeSetTo_OnDmr,
                                NotifyStyle.Error,
                                enumValueDisplayStr);
                return false;
            }
            return true;
        }

        public virtual bool IsGpsReportingFormatAssigned(IProvider provider, int recordNumber)
        {
            return GetGpsReportingFormat(provider, recordNumber) != locrep_gpsReportingFormat_t.None;
        }

        public virtual locrep_gpsReportingFormat_t GetGpsReportingFormat(IProvider provider, int recordNumber)
        {
            if (!provider.Items.Exists((int)dsdbm_items_main.NETWORKS))
            {
                return locrep_gpsReportingFormat_t.GartenoSdmAvl;
            }
            return (locrep_gpsReportingFormat_t)provider.Items[(int)dsdbm_items_main.NETWORKS].
                                                         Fields["DSDBM_NETWORK_GPS_REPORTING_FORMAT"]
                                                         .get_ValueLong(recordNumber);
        }

        public virtual bool AnyProfileSetToP25Nmea(IProvider provider)
        {
            // If any profile is set to use the P25 NMEA reporting format.
            return provider.Items[(int)dsdbm_items_main.NETWORKS].RecordNumbers.Any(
                            r => GetGpsReportingFormat(provider, r) == locrep_gpsReportingFormat_t.P25Nmea);
        }

        public virtual bool AnyProfileSetToGartenoSdmAvl(IProvider provider)
        {
            // If any profile is set to use the Garteno SDM or AVL format.
            return provider.Items[(int)dsdbm_items_main.NETWORKS].RecordNumbers.Any(
                            r => GetGpsReportingFormat(provider, r) == locrep_gpsReportingFormat_t.GartenoSdmAvl);
        }

        public virtual bool AnyProfileSetToGartenoDmrFormat(IProvider provider)
        {
            // If any profile is set to use the Garteno DMR Format.
            return provider.Items[(int)dsdbm_items_main.NETWORKS].RecordNumbers.Any(
                            r => GetGpsReportingFormat(provider, r) == locrep_gpsReportingFormat_t.GartenoDmr);
        }

        [Obsolete("This function has been moved to channelSupport.")]
        public virtual bool IsGpsReportingEnabledForProfile(IProvider provider, int recordNumber,
                            LocationServices locationServices)
        {
            return IsGpsReportingEnabledForProfile(provider, recordNumber, locationServices, false);
        }

        [Obsolete("This function has been moved to channelSupport.")]
        public virtual bool IsGpsReportingEnabledForProfile(IProvider provider, int recordNumber,
                            LocationServices locationServices,
                            bool checkType)
        {
            locrep_gpsReportingFormat_t gpsReportingFormat = GetGpsReportingFormat(provider, recordNumber);

            if (gpsReportingFormat == locrep_gpsReportingFormat_t.None ||
                            !locationServices.IsLocationReportingCheckboxChecked(provider))
            {
                return false;
            }

            // Only allow the control channel format on Trunked profiles. For now all other types are allowed on all profiles.
            return !checkType || gpsReportingFormat != locrep_gpsReportingFormat_t.P25NmeaControlChannel || IsProfileTrunked(provider, recordNumber);
        }

        public virtual bool ValidateGpsReportingFormat(ITier tier, locrep_gpsReportingFormat_t newValue, int recordNumber)
        {
            ValidationResult validationResult = ValidateGpsReportingFormat(tier.CurrentProvider, newValue, recordNumber);

            if (!validationResult.Successful)
            {
                tier.Messenger.Notify(validationResult.ErrorMessage);
            }

            return validationResult.Successful;
        }

        public virtual ValidationResult ValidateGpsReportingFormat(IProvider provider, locrep_gpsReportingFormat_t newValue, int recordNumber)
        {
            if (newValue != locrep_gpsReportingFormat_t.GartenoDmrIp)
            {
                // No restrictions on other formats.
                return ValidationResult.Success();
            }

            cpcvnw_networkType_t networkType = GetSignallingType(provider, recordNumber);
            DSDBM_DMR_T2_NETWORK dmrSystems = provider.Torso().DSDBM_DMR_T2_NETWORK;

            if (networkType == cpcvnw_networkType_t.DMR_T2)
            {
                int signallingSystemId = GetSignallingId(provider, recordNumber);

                if (dmrSystems.First(s => s.DSDBM_NETWORK_DMR_T2_SYSTEM_ID == signallingSystemId).DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES == dsdbm_enable_t.Enabled)
                {
                    // The format is allowed for this profile.
                    return ValidationResult.Success();
                }
            }

            // Not supported so provide a valid reason why not.
            string format = provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_GPS_REPORTING_FORMAT.GetEnumString((int)newValue);
            string dmrConfiguration = dmrSystems.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.GetFieldLabel();

            return
                ValidationResult.Failure(
                                string.Format(Resources.ReportingFormatCanOnlyBeSetTo_For_With_Enabled, format, Resources.FormName_DMR, dmrConfiguration));
        }

        public virtual void ResetReportingFormatIfRequired(IProvider provider, int recordNumber)
        {
            locrep_gpsReportingFormat_t currentFormat = GetGpsReportingFormat(provider, recordNumber);
            ValidationResult validationResult = ValidateGpsReportingFormat(provider, currentFormat, recordNumber);

            if (!validationResult.Successful)
            {
                IDbField gpsReportingFormatField =
                                provider.Items[(int)dsdbm_items_main.NETWORKS].
                                         Fields["DSDBM_NETWORK_GPS_REPORTING_FORMAT"];
                gpsReportingFormatField.set_ValueLong(recordNumber, (int)locrep_gpsReportingFormat_t.None);

                string invalidFormat = gpsReportingFormatField.GetEnumString((int)currentFormat);

                provider.Messenger.Notify(
                                Resources.ReportingFormatHasBeenResetToNoneAs_IsNoLongerValid, NotifyStyle.Information, invalidFormat);

                OnGpsReportingFormatValidated(provider, recordNumber);
            }

            ResetMultiChannelsOnReportingChangeIfRequired(provider, recordNumber, validationResult.Successful);
        }

        /// <summary>
        /// Performs an action on the selected multi channels based on the user selection of the Reporting format on the Network form.
        /// The reporting format will affect the Garteno DMR and NMEA location reporting, which is a requirement for DMR multi mode conventional.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="recordNumber"></param>
        /// <param name="validateGpsReportingFormatResult"></param>
        public void ResetMultiChannelsOnReportingChangeIfRequired(IProvider provider, int recordNumber, bool validateGpsReportingFormatResult = true)
        {
            if (TierTypeProperties.IsMulti(provider))
            {
                if (!validateGpsReportingFormatResult || !IsProfileMultiModeDMRConv(provider, recordNumber))
                {
                    // The reporting format can only be DMR with multi mode conv profiles.
                    // This function alters the selected conv channels based on the users selection of the profile, removal/deletion/addition.
                    provider.Support().DataChannel.ResetChannelsOnReportingChangeIfRequired(provider, recordNumber);
                }
            }
        }

        public virtual void ResetAllProfilesReportingFormatIfRequired(IProvider provider)
        {
            System.Collections.Generic.List<string> profiles = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<int> profileRecords = new System.Collections.Generic.List<int>();

            IDbField formatField = provider.Items[(int)dsdbm_items_main.NETWORKS].Fields["DSDBM_NETWORK_GPS_REPORTING_FORMAT"];

            foreach (int recordNumber in formatField.RecordNumbers)
            {
                locrep_gpsReportingFormat_t currentFormat = GetGpsReportingFormat(provider, recordNumber);
                ValidationResult validationResult = ValidateGpsReportingFormat(provider, currentFormat, recordNumber);

                if (!validationResult.Successful)
                {
                    formatField.set_ValueLong(recordNumber, (int)locrep_gpsReportingFormat_t.None);

                    // The format has been cleared. Get the profile name for notifying the user.
                    string nameForServiceKit = provider.Items[(int)dsdbm_items_main.NETWORKS].
                                                        Fields["DSDBM_NETWORK_NAME_FOR_SERVICE_KIT"].
                                                        get_ValueString(recordNumber);

                    string invalidFormat = formatField.GetEnumString((int)currentFormat);
                    profiles.Add(string.Format(Resources.Tk0SpaceTk1InBracket, nameForServiceKit, invalidFormat));
                    profileRecords.Add(recordNumber);
                }
            }

            if (profiles.Any())
            {
                provider.Messenger.Notify(
                                Resources.ReportingFormatHasBeenResetToNoneForTheFollowingProfiles,
                                NotifyStyle.Information,
                                Environment.NewLine, string.Join(Environment.NewLine, profiles));

                foreach (int recordNumber in profileRecords)
                {
                    OnGpsReportingFormatValidated(provider, recordNumber);
                }
            }
        }

        public virtual void OnGpsReportingFormatValidated(IProvider provider, int recordNumber)
        {
            // If there is no GPS Reporting Format, then reset the assigned profile to default.
            if (GetGpsReportingFormat(provider, recordNumber) == locrep_gpsReportingFormat_t.None)
            {
                provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID.ResetToDefault(recordNumber);
            }
        }

        public virtual bool IsRadioUnitMonitorRxEnabled(IProvider provider, int recordNumber)
        {
            return provider.Items[(int)dsdbm_items_main.NETWORKS]["DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE"].get_ValueLong(recordNumber) == 1;
        }

        public virtual void BackwardsCompatibilityHandleListRenamesFromApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandleListRenames(sourceProvider, destProvider, ApcoRenamesItemsToCopy,
                                                                           ApcoRenamesFieldsToCopy, ApcoRenamesChannelFieldsToCopy,
                                                                           dsdbm_items_main.PROT_CAPAB_APCO_NETWORK,
                                                                           dsdbm_items_main.NETWORKS);
        }

        public virtual void BackwardsCompatibilityHandleListRenamesToApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandleListRenames(sourceProvider, destProvider, ApcoRenamesItemsToCopy,
                                                                           ApcoRenamesFieldsToCopy, ApcoRenamesChannelFieldsToCopy,
                                                                           dsdbm_items_main.NETWORKS,
                                                                           dsdbm_items_main.PROT_CAPAB_APCO_NETWORK);
        }

        public virtual void BackwardsCompatibilityHandleMessageListRenamesFromApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandleMessageListRenames(sourceProvider, destProvider,
                                                                                  dsdbm_items_main.PROT_CAPAB_APCO_NETWORK,
                                                                                  dsdbm_items_main.NETWORKS);
        }

        public virtual void BackwardsCompatibilityHandleMessageListRenamesToApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandleMessageListRenames(sourceProvider, destProvider,
                                                                                  dsdbm_items_main.NETWORKS,
                                                                                  dsdbm_items_main.PROT_CAPAB_APCO_NETWORK);
        }

        private void BackwardsCompatibilityHandleMessageListRenames(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main sourceItemNumber, dsdbm_items_main destItemNumber)
        {
            var messageItems = new[]
                               {
                                               dsdbm_items_main.PROT_CAPAB_APCO_MESSAGEID,
                                               dsdbm_items_main.PROT_CAPAB_APCO_TRANSMIT_CONTROL
                               };

            var networkFields = new[]
                                {"DSDBM_NETWORK_APCO_MESSAGE_UPDATE_TX_ENABLE" ,
                                               "DSDBM_NETWORK_APCO_MESSAGE_UPDATE_RX_ENABLE", 
                                               "DSDBM_NETWORK_APCO_MESSAGEID_SET_ID" ,
                                               "DSDBM_NETWORK_APCO_MESSAGEID_SET_POINTER",
                                               "DSDBM_NETWORK_APCO_MESSAGE_UPDATE_TX_DESTINATION",
                                               "DSDBM_NETWORK_APCO_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST"};

            BackwardsCompatibilityHandleListRenames(sourceProvider, destProvider, messageItems, networkFields, null, sourceItemNumber, destItemNumber);
        }

        public virtual void BackwardsCompatibilityHandlePhoneCallListRenamesFromApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandlePhoneCallListRenames(sourceProvider, destProvider,
                                                                                 dsdbm_items_main.PROT_CAPAB_APCO_NETWORK,
                                                                                 dsdbm_items_main.NETWORKS);
        }

        public virtual void BackwardsCompatibilityHandlePhoneCallListRenamesToApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandlePhoneCallListRenames(sourceProvider, destProvider,
                                                                                 dsdbm_items_main.NETWORKS,
                                                                                 dsdbm_items_main.PROT_CAPAB_APCO_NETWORK);
        }

        private void BackwardsCompatibilityHandlePhoneCallListRenames(IProvider sourceProvider, IProvider destProvider,
                          dsdbm_items_main sourceItemNumber, dsdbm_items_main destItemNumber)
        {
            var messageItems = new[]
                               {
                                               dsdbm_items_main.PROT_CAPAB_APCO_PHONE_CALLID,
                                               dsdbm_items_main.PROT_CAPAB_APCO_PHONE_NUMBERS
                               };

            var networkFields = new[]
                                {"DSDBM_NETWORK_APCO_PHONE_CALL" ,
                                               "DSDBM_NETWORK_APCO_PHONE_CALL_OVERDIAL_ENABLE", 
                                               "DSDBM_NETWORK_APCO_PHONE_CALLID_SET_ID" ,
                                               "DSDBM_NETWORK_APCO_PHONE_CALLID_SET_POINTER"};

            BackwardsCompatibilityHandleListRenames(sourceProvider, destProvider, messageItems, networkFields, null, sourceItemNumber, destItemNumber);
        }

        private void BackwardsCompatibilityHandleListRenames(IProvider sourceProvider, IProvider destProvider,
            dsdbm_items_main[] itemsToCopy,
            string[] networkFieldsToCopy, string[] channelFieldsToCopy,
            dsdbm_items_main sourceItemNumber, dsdbm_items_main destItemNumber)
        {
            foreach (dsdbm_items_main itemFrom in itemsToCopy)
            {
                IDbItem destItem = destProvider.Items[(int)itemFrom];
                destItem.EmptyItem(true);

                sourceProvider.Items[(int)itemFrom].CopyToItem(destItem, "APCO_");
            }

            BackwardsCompatibilityHandleFieldRenames(sourceProvider, destProvider, sourceItemNumber,
                                                     destItemNumber, networkFieldsToCopy);

            // If there is a channel field list, those fields are copied in the channels item as well.
            if (channelFieldsToCopy != null)
            {
                BackwardsCompatibilityHandleFieldRenames(
                                sourceProvider, destProvider, dsdbm_items_main.CHANNEL_SET_ASSN, dsdbm_items_main.CHANNEL_SET_ASSN, channelFieldsToCopy, (sourceItemNumber == dsdbm_items_main.PROT_CAPAB_APCO_NETWORK));
            }
        }

        public virtual void BackwardsCompatibilityRenameStatusUpdateToApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandleFieldRenames(sourceProvider, destProvider,
                                                     dsdbm_items_main.NETWORKS,
                                                     dsdbm_items_main.PROT_CAPAB_APCO_NETWORK,
                                                     ApcoRenamesStatusFieldsToCopy);
        }

        public virtual void BackwardsCompatibilityRenameStatusUpdateFromApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandleFieldRenames(sourceProvider, destProvider,
                                                     dsdbm_items_main.PROT_CAPAB_APCO_NETWORK,
                                                     dsdbm_items_main.NETWORKS,
                                                     ApcoRenamesStatusFieldsToCopy);
        }

        public virtual void BackwardsCompatibilityRenameNetworkFieldsToApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandleFieldRenames(sourceProvider, destProvider,
                                                     dsdbm_items_main.NETWORKS,
                                                     dsdbm_items_main.PROT_CAPAB_APCO_NETWORK,
                                                     ApcoRenamesNetworkFieldsToCopy);
        }

        public virtual void BackwardsCompatibilityRenameNetworkFieldsFromApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandleFieldRenames(sourceProvider, destProvider,
                                                     dsdbm_items_main.PROT_CAPAB_APCO_NETWORK,
                                                     dsdbm_items_main.NETWORKS,
                                                     ApcoRenamesNetworkFieldsToCopy);
        }

        public virtual void BackwardsCompatibilityCopyReportingFormatToApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandleFieldRenames(sourceProvider, destProvider,
                                                     dsdbm_items_main.NETWORKS,
                                                     dsdbm_items_main.PROT_CAPAB_APCO_NETWORK,
                                                     new[] { "DSDBM_NETWORK_GPS_REPORTING_FORMAT" });
        }

        public virtual void BackwardsCompatibilityCopyReportingFormatFromApco(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityHandleFieldRenames(sourceProvider, destProvider,
                                                     dsdbm_items_main.PROT_CAPAB_APCO_NETWORK,
                                                     dsdbm_items_main.NETWORKS,
                                                     new[] { "DSDBM_NETWORK_GPS_REPORTING_FORMAT" });
        }

        internal virtual void BackwardsCompatibilityHandleFieldRenames(IProvider sourceProvider, IProvider destProvider,
                                                            dsdbm_items_main sourceItemNumber,
                                                            dsdbm_items_main destItemNumber,
                                                            IEnumerable<string> apcoFieldsToCopy,
                                                            bool overrideFromApco = false)
        {
            IDbItem sourceItem = sourceProvider.Items[(int)sourceItemNumber];
            IDbItem destItem = destProvider.Items[(int)destItemNumber];

            Func<string, string> sourceLabeler = f => f;
            Func<string, string> destLabeler = f => f;

            if ((sourceItemNumber == dsdbm_items_main.PROT_CAPAB_APCO_NETWORK) | overrideFromApco)
            {
                destLabeler = f => f.Replace("APCO_", string.Empty);
            }
            else
            {
                sourceLabeler = f => f.Replace("APCO_", string.Empty);
            }

            foreach (int recordNumber in sourceItem.RecordNumbers)
            {
                foreach (var fieldName in apcoFieldsToCopy)
                {
                    destItem[destLabeler(fieldName)].set_ValueLong(recordNumber,
                                                               sourceItem[sourceLabeler(fieldName)].get_ValueLong(recordNumber));
                }
            }
        }

        public virtual void BackwardsCompatibilityUpgradeSquelchDetectType(IProvider destProvider)
        {
            IDbItem dsdbmNetworksDbItem = destProvider.Items[(int)dsdbm_items_main.NETWORKS];

            foreach (int recordNumber in dsdbmNetworksDbItem.RecordNumbers)
            {
                cpapcv_networkModulationType_t modulationType = GetModulationType(destProvider, recordNumber);

                if (modulationType == cpapcv_networkModulationType_t.P25Trunked)
                {
                    dsdbmNetworksDbItem["RxBusyDetectType"]
                                    .set_ValueLong(recordNumber,
                                               (int)cpcmbd_busyDetectType_t.AnalogSquelchOrP25Busy);
                }
            }
        }

        private void ForwardsCompatibilitySetUseAddressBookFlags(IProvider provider)
        {
            SetUseAddressBookFlags(provider, true);
        }

        private bool BackwardsCompatibilityStatusUpdateTxDestination(IProvider sourceProvider, IProvider destProvider)
        {
            return sourceProvider.Support().BackwardsCompatibility.EnsureEnumValuesSupported(
                            sourceProvider,
                            destProvider,
                            "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION",
                            GetUpdateDestinationFormName(sourceProvider).FormJoinWithTrailing());
        }

        private bool BackwardsCompatibilityMessageUpdateTxDestination(IProvider sourceProvider, IProvider destProvider)
        {
            string oldField = null;

            if (TierTypeProperties.IsDmr(sourceProvider))
            {
                oldField = "DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION";
            }

            return sourceProvider.Support().BackwardsCompatibility.EnsureEnumValuesSupported(
                            sourceProvider,
                            destProvider,
                            "DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION",
                            GetUpdateDestinationFormName(sourceProvider).FormJoinWithTrailing(),
                            oldField);
        }

        private bool EnsureTxDestinationNotSetSelectableGroup(IProvider sourceProvider)
        {
            // We are checking all profiles on the 8200 series.
            const int invalidDestinationIndex = 5; // Selectable Group
            return sourceProvider.Support().BackwardsCompatibility.EnsureEnumValueNotSet(sourceProvider,
                                              "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION",
                                              invalidDestinationIndex) &&
                   sourceProvider.Support().BackwardsCompatibility.EnsureEnumValueNotSet(sourceProvider,
                                              "DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION",
                                              invalidDestinationIndex);
        }

        private bool EnsureCtlStatusTxDestinationNotSetSelectableGroup(ITier tier)
        {
            const int invalidDestinationIndex = 6; // Selectable Group
            return tier.CurrentProvider.Support().BackwardsCompatibility.EnsureEnumValueNotSet(tier.CurrentProvider,
                                              "DSDBM_STATUSID_CTRL_STATUS_TX",
                                              invalidDestinationIndex);
        }

        private static string GetUpdateDestinationFormName(IProvider provider)
        {
            return TierTypeProperties.IsDmr(provider) ? Resources.FormName_usrctlNetworks : Resources.FormName_usrctlAPCOP25Common;
        }

        public virtual bool BackwardsCompatibilityCheckGuiProfileType(IProvider provider)
        {
            return provider.Support().BackwardsCompatibility.EnsureValuesAreDefault(provider,
                                      "DSDBM_NETWORK_GUI_PROFILE_TYPE",
                                      Resources.FormName_usrctlNetworks);
        }

        private bool BackwardsCompatibilityDisplayAni(IProvider sourceProvider, IProvider destProvider)
        {
            return TierSupportHelpers.SupportBase(sourceProvider).T8200.BackwardsCompatibility.EnsureEnumValuesSupported(
                            sourceProvider,
                            destProvider,
                            "DSDBM_NETWORK_DISPLAY_INCOMING_ANI");
        }

        private bool BackwardsCompatibilityCheckUseAddressBookFlags(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            dsdbm_enable_t addressBookInUse = provider.Support().AddressBookEntry.AddressBookInUse(provider).ToEnable();
            DSDBM_NETWORKS networks = provider.Torso().DSDBM_NETWORKS;

            if (networks.All(
                            n =>
                            (!ArePhoneCallsSupported(provider, n.RecordNumber) ||
                             n.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK == addressBookInUse) &&
                            (!AreIndividualCallsSupported(provider, n.RecordNumber) ||
                             n.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK == addressBookInUse)))
            {
                return true;
            }

            provider.Messenger.Notify(
                            Resources._MustBeSetWhen_ExistInTheTargetDatabaseVersionPleaseUpdate_,
                            NotifyStyle.Error,
                            Resources.FormName_usrctlNetworks.FormJoin(
                                Resources.FormName_DMR,
                                networks.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.GetFieldLabel()),
                            provider.Torso().DSDBM_ADDRESS_BOOK.DbItem.Description);

            return false;
        }

        private bool BackwardsCompatibilityCheckAlertOnRequest(IProvider provider)
        {
            return provider.Support().BackwardsCompatibility.EnsureFieldNotSet(provider, dsdbm_items_main.NETWORKS,
                                      "DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST",
                                      Resources.FormName_usrctlAPCOP25Common);
        }

        private void ValidateAlertOnNonSilentRequestField(IProvider provider, cpapcv_networkModulationType_t oldValue,
                            int recordNumber)
        {
            cpapcv_networkModulationType_t modulationType = GetModulationType(provider, recordNumber);

            if (modulationType == cpapcv_networkModulationType_t.Analog)
            {
                provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST // optional field
                                ?.ResetToDefault(recordNumber); // Default is disabled.
            }
        }

        private void ForwardsCompatibilityCopyProceedToTalkTone(IProvider sourceProvider, IProvider destProvider)
        {
            ForwardsCompatibilityCopyDmrSystemFieldToNetwork(sourceProvider, destProvider,
                                                   "DSDBM_NETWORK_DMR_T2_PROCEED_TO_TALK_TONE_ENABLED",
                                                   "DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED");
        }

        internal bool BackwardsCompatibilityCheckAndCopyProceedToTalkTone(IProvider sourceProvider, IProvider destProvider)
        {
            return BackwardsCompatibilityCheckAndCopyDmrSystemFromNetwork(sourceProvider, destProvider,
                                                   p => p.DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED,
                                                   p => p.DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED,
                                                   "DSDBM_NETWORK_DMR_T2_PROCEED_TO_TALK_TONE_ENABLED");
        }

        internal bool BackwardsCompatibilityCheckAndCopyDmrSystemFromNetwork(IProvider sourceProvider, IProvider destProvider,
                                                   Func<DSDBM_NETWORKSRow, dsdbm_enable_t> getNewValue, 
                                                   Func<DSDBM_NETWORKS, IDbField> getNewField,
                                                   string oldField)
        {
            DSDBM_NETWORKS networks = sourceProvider.Torso().DSDBM_NETWORKS;

            if (networks.Any(n => n.DSDBM_NETWORK_TYPE != cpcvnw_networkType_t.DMR_T2 && getNewValue(n) == dsdbm_enable_t.Enabled))
            {
                IDbField field = getNewField(networks);
                sourceProvider.Messenger.Notify(
                    Resources._OnlySupportedOn_NetworksInTargetDatabaseVersion, 
                    NotifyStyle.Error,
                    field.GetFieldLabel(), Resources.FormName_DMR);
                return false;
            }

            // All networks using the same DMR system must have the same value for this option.
            var query = from n in networks
                        where n.DSDBM_NETWORK_TYPE == cpcvnw_networkType_t.DMR_T2
                        group n by n.DSDBM_NETWORK_SIG_SYSTEM_POINTER into g
                        select g;

            IDbItem dmrNetwork = destProvider.Items[(int)dsdbm_items_main.SIGNALLING_DMR_T2_NETWORK];

            foreach (var group in query)
            {
                var distinct = group.Select(getNewValue).Distinct();
                if (!distinct.HasOnlyOneElement())
                {
                    IDbField field = getNewField(networks);
                    sourceProvider.Messenger.Notify(
                        Resources._MustBeSetToTheSameForAllNetworksUsingTheSame_InTargetDatabaseVersion, 
                        NotifyStyle.Error,
                        field.GetFieldLabel(), sourceProvider.Messenger.GetFieldLabel("NetworkSignallingID"));
                    return false;
                }

                dmrNetwork[oldField].set_ValueLong(group.Key + 1, (int) distinct.First());
            }

            return true;
        }

        internal bool BackwardsCompatibilityCheckAlertOnEndOfVoiceOver(IProvider provider)
        {
            return provider.Support().BackwardsCompatibility.EnsureFieldNotSet(provider, dsdbm_items_main.NETWORKS,
                                      "DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER",
                                      Resources.FormName_usrctlAPCOP25Common);
        }

        internal bool BackwardsCompatibilityCheckAndCopyAlertOnEndOfVoiceOver(IProvider sourceProvider, IProvider destProvider)
        {
            return BackwardsCompatibilityCheckAndCopyDmrSystemFromNetwork(sourceProvider, destProvider,
                                                   p => p.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER,
                                                   p => p.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER,
                                                   "DSDBM_NETWORK_DMR_T2_ALERT_ON_END_OF_VOICE_OVER");
        }

        private void ForwardsCompatibilityCopyAlertOnEndOfVoiceOver(IProvider sourceProvider, IProvider destProvider)
        {
            ForwardsCompatibilityCopyDmrSystemFieldToNetwork(sourceProvider, destProvider,
                                                   "DSDBM_NETWORK_DMR_T2_ALERT_ON_END_OF_VOICE_OVER",
                                                   "DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER");
        }

        private void ForwardsCompatibilityCopyDmrSystemFieldToNetwork(IProvider sourceProvider, IProvider destProvider,
                            string oldField, string newField)
        {
            IDbItem dmrNetwork = sourceProvider.Items[(int)dsdbm_items_main.SIGNALLING_DMR_T2_NETWORK];
            IDbItem networks = destProvider.Items[(int)dsdbm_items_main.NETWORKS];

            foreach (int recordNumber in networks.RecordNumbers)
            {
                if (GetSignallingType(destProvider, recordNumber) == cpcvnw_networkType_t.DMR_T2)
                {
                    int systemId = networks["SignallingPointer"].get_ValueLong(recordNumber) + 1;
                    networks[newField].set_ValueLong(recordNumber, dmrNetwork[oldField].get_ValueLong(systemId));
                }
            }
        }

        private void OnProceedToTalkToneValidated(IProvider provider, dsdbm_enable_t oldValue, int recordNumber)
        {
            if (!TierTypeProperties.IsMulti(provider))
            {
                return;
            }
            // This is required to keep the HMI and the Network list in sync.
            provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED // optional field
                            = (oldValue == dsdbm_enable_t.Disabled && IsProfileMultiModeDMRConv(provider, recordNumber)).ToEnable();
        }

        private void ForwardsCompatibilityRxBusyDetectType(IProvider sourceProvider, IProvider destProvider)
        {
            DSDBM_APCO_NETWORK apcoNetwork = sourceProvider.Torso().DSDBM_APCO_NETWORK;
            if (!apcoNetwork.Exists())
            {
                return;
            }
            foreach (var recordNumber in apcoNetwork.DbItem.RecordNumbers)
            {
                if (apcoNetwork.DSDBM_NETWORK_MODULATION_TYPE.get_ValueLong(recordNumber) == (int)cpapcv_networkModulationType_t.MultimodeDmrConv)
                {
                    destProvider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_BUSY_DETECT_TYPE.set_ValueLong(
                     recordNumber, (int)cpcmbd_busyDetectType_t.AnalogSquelchOrDmrColourCodeMask);
                }
            }
        }

        private static dsdbm_items_main[] ApcoRenamesItemsToCopy = new[]
                                           {
                                                              dsdbm_items_main.PROT_CAPAB_APCO_TALKGROUPID,
                                                              dsdbm_items_main.PROT_CAPAB_APCO_CALLID,
                                                              dsdbm_items_main.PROT_CAPAB_APCO_INCIDENT,
                                                              dsdbm_items_main.PROT_CAPAB_APCO_STATTEXTS,
                                                              dsdbm_items_main.PROT_CAPAB_APCO_TIMERS,
                                                              dsdbm_items_main.PROT_CAPAB_APCO_UPDATE_LIST
                                           };

        private static string[] ApcoRenamesFieldsToCopy = new[]
                                          {
                                                          "DSDBM_NETWORK_APCO_TALKGROUP_SET_ID",
                                                          "DSDBM_NETWORK_APCO_TALKGROUP_SET_POINTER",
                                                          "DSDBM_NETWORK_APCO_TALKGROUP_SELECTABLE",
                                                          "DSDBM_NETWORK_APCO_CALLID_SET_ID",
                                                          "DSDBM_NETWORK_APCO_CALLID_SET_POINTER",
                                                          "DSDBM_NETWORK_APCO_STATUSID_SET_ID",
                                                          "DSDBM_NETWORK_APCO_STATUSID_SET_POINTER",
                                                          "DSDBM_NETWORK_APCO_STATUS_UPDATE_TX_ENABLE",
                                                          "DSDBM_NETWORK_APCO_STATUS_UPDATE_RX_ENABLE",
                                                          "DSDBM_NETWORK_APCO_INDIVIDUAL_CALL_TX_ENABLE"
                                          };

        private static string[] ApcoRenamesChannelFieldsToCopy = new[]
                                          {
                                                          "DSDBM_CHANNEL_APCO_TALKGROUP_ID",
                                                          "DSDBM_CHANNEL_APCO_TALKGROUP_POINTER"
                                          };

        private static string[] ApcoRenamesStatusFieldsToCopy = new[]
                                          {
                                                          "DSDBM_NETWORK_APCO_STATUS_UPDATE_TX_DESTINATION",
                                                          "DSDBM_NETWORK_APCO_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST"
                                          };

        private static string[] ApcoRenamesNetworkFieldsToCopy = new[]
                                          {
                                                          "DSDBM_NETWORK_APCO_CALL_ALERT_RX_ENABLE",
                                                          "DSDBM_NETWORK_APCO_CALL_ALERT_TX_ENABLE",
                                                          "DSDBM_NETWORK_APCO_RADIO_CHECK_RX_ENABLE",
                                                          "DSDBM_NETWORK_APCO_RADIO_CHECK_TX_ENABLE",
                                                          "DSDBM_NETWORK_APCO_RADIO_UNIT_MONITOR_RX_ENABLE",
                                                          "DSDBM_NETWORK_APCO_RADIO_UNIT_MONITOR_TX_TIME",
                                                          "DSDBM_NETWORK_APCO_RADIO_UNIT_MONITOR_TX_ENABLE",
                                                          "DSDBM_NETWORK_APCO_INHIBIT_RX_ENABLE",
                                                          "DSDBM_NETWORK_APCO_UNINHIBIT_RX_ENABLE",
                                                          "DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_TX_ENABLE"
                                          };
    }
}
