using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Common;
using Tiers.T8200;

namespace Tiers.Common.DmrConventional
{
    /// <summary>
    /// The DMR conventional (tier 2) systems and the channel profiles that use them: a profile
    /// of the DMR conventional network type refers to a system by its system id.
    /// </summary>
    public class DmrConventionalProfiles : ChannelProfile
    {
        private const string SystemIdField = "DSDBM_NETWORK_DMR_T2_SYSTEM_ID";
        private const string SignallingIdField = "NetworkSignallingID";

        /// <summary>
        /// The DMR tiers register no other channel profile, so this one registers the channel
        /// profile handlers (a new network's id and label among them).
        /// </summary>
        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);
        }

        private static IDbItem Systems(IProvider provider)
        {
            return provider.Items[(int)dsdbm_items_main.SIGNALLING_DMR_T2_NETWORK];
        }

        /// <summary>The DMR system just added (the last record) gets a free system id.</summary>
        public virtual void OnPostAddProcessing(IProvider provider, bool isConfigEntryLevel)
        {
            var systems = Systems(provider);
            int newRecord = systems.RecordCount;
            if (newRecord < 1)
            {
                return;
            }

            var idField = systems.Fields[SystemIdField];
            idField.set_ValueLong(newRecord, idField.GetNextAvailableId(newRecord));
        }

        /// <summary>A DMR system that a DMR conventional profile uses may not be deleted.</summary>
        public virtual bool ValidateDeleteDmrProfile(IProvider provider, int recordNumber)
        {
            int systemId = Systems(provider).Fields[SystemIdField].get_ValueLong(recordNumber);
            if (GetDmrConventionalProfileRecords(provider).Any(r => GetSignallingId(provider, r) == systemId))
            {
                provider.Messenger.Notify(Resources.ThisDmrSystemIsBeingUsedOnOneOrMoreNetworksAndCanNotBeDeleted, NotifyStyle.OK);
                return false;
            }
            return true;
        }

        public virtual void OnPostDeleteProcessing(IProvider provider, int deletedRecordNumber)
        {
            AssignExistingSystems(provider);
        }

        public virtual void OnFormValidation(IProvider provider)
        {
            AssignExistingSystems(provider);
        }

        /// <summary>
        /// A profile may become (or stop being) DMR conventional only when no address book entry
        /// uses its channels, and only once a DMR system exists.
        /// </summary>
        public virtual bool ValidateNetworkType(IProvider provider, cpcvnw_networkType_t newValue, int recordNumber,
                                                AddressBookEntry addressBookEntry, DataChannel dataChannel)
        {
            cpcvnw_networkType_t oldValue = GetSignallingType(provider, recordNumber);
            if (oldValue == newValue)
            {
                return true;
            }

            if ((oldValue == cpcvnw_networkType_t.DMR_T2 || newValue == cpcvnw_networkType_t.DMR_T2) &&
                !addressBookEntry.ValidateChangeProfileType(provider, recordNumber))
            {
                return false;
            }

            if (newValue == cpcvnw_networkType_t.DMR_T2 && Systems(provider).RecordCount == 0)
            {
                provider.Messenger.Notify(Resources.NoDmrSystemsExistYouCanCreateThemFromThe_Form, NotifyStyle.OkOnly, Resources.FormName_usrctlDmrTier2);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A profile that became DMR conventional refers to the first DMR system; the DMR only
        /// channel settings of a profile that changed to or from DMR conventional are cleared.
        /// </summary>
        public virtual void OnNetworkTypeValidated(ITier tier, cpcvnw_networkType_t oldValue, int recordNumber,
                                                   DmrConventionalChannels dmrConventionalChannels)
        {
            var provider = tier.CurrentProvider;
            cpcvnw_networkType_t newValue = GetSignallingType(provider, recordNumber);
            if (newValue == oldValue)
            {
                return;
            }

            if (newValue == cpcvnw_networkType_t.DMR_T2)
            {
                OnSignallingTypeChanged(provider, recordNumber);
            }

            if (oldValue == cpcvnw_networkType_t.DMR_T2 || newValue == cpcvnw_networkType_t.DMR_T2)
            {
                dmrConventionalChannels.ResetDmrChannelSettings(provider, GetId(provider, recordNumber));
            }
        }

        private IEnumerable<int> GetDmrConventionalProfileRecords(IProvider provider)
        {
            return provider.Items[(int)dsdbm_items_main.NETWORKS].RecordNumbers.Where(r => IsNetworkTypeDmrConventional(provider, r)).ToList();
        }

        /// <summary>DMR conventional profiles whose system no longer exists get the first one.</summary>
        private void AssignExistingSystems(IProvider provider)
        {
            var systems = Systems(provider);
            var idField = systems.Fields[SystemIdField];
            var systemIds = new HashSet<int>(systems.RecordNumbers.Select(r => idField.get_ValueLong(r)));
            int firstSystemId = systems.RecordCount > 0 ? idField.get_ValueLong(1) : 0;
            var signallingIdField = provider.Items[(int)dsdbm_items_main.NETWORKS].Fields[SignallingIdField];

            foreach (var record in GetDmrConventionalProfileRecords(provider))
            {
                if (!systemIds.Contains(signallingIdField.get_ValueLong(record)))
                {
                    signallingIdField.set_ValueLong(record, firstSystemId);
                }
            }
        }
    }
}
