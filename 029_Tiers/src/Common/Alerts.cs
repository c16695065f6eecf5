/*
 * Decides which alert fields of a network record are enabled in the editor, and writes default
 * values into the network records and their call alert records. Initialize hooks the module into
 * the tier: it adds an enable rule for the external alert persistence field and a post-read step
 * that clears active-on-startup on non-mobile radios. Field enabling rests on small
 * per-network-type predicates, and GetFieldEnabledStateByNetworkType maps each upper-cased field
 * id to one of them. Each network record owns six consecutive call alert records, one per
 * AlertType value, so network n's alerts start after record (n-1)*6. CreateCallAlertRecords grows
 * the table to that size, and the backwards-compatibility methods index into it the same way.
 */
using System;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.TxMulti;
using Types;
using Types.Handlers;
using XpaCore;

namespace Tiers.Common
{
    public partial class Alerts : IFeatureModule
    {
        /// <summary>
        /// Gives each call alert its offset inside a network's block of call alert records; the
        /// offsets run from 1 to 6, so network 1 uses records 1 to 6 and network 2 uses records 7
        /// to 12.
        /// </summary>
        internal enum AlertType
        {
            IndividualCall1 = 1,
            IndividualCall2,
            GroupCall,
            SuperGroupCall,
            PriorityCall,
            EmergencyAlert,

            /// <summary>
            /// An alias of the last member, so it equals 6 and works as the count of alerts per
            /// network, not as a seventh slot.
            /// </summary>
            NumAlerts = EmergencyAlert
        }

        /// <summary>
        /// Values of a call alert record's missed-call flag, which is stored as dsdbm_enable_t.
        /// </summary>
        internal enum DsdbmMissedCallIndicationType
        {
            Unchecked = dsdbm_enable_t.DSDBM_DISABLED,
            Checked = dsdbm_enable_t.DSDBM_ENABLED
        }

        /// <summary>
        /// Alert type of a call alert record: each call type's own alert, numbered like the
        /// record's AlertType offset, so AllCall is the super group (all-call) alert.
        /// </summary>
        internal enum DsdbmCallAlertType
        {
            /// <summary>
            /// Evaluates to 4, the SuperGroupCall offset, since the AlertType members are numbered
            /// 1 to 6 in order.
            /// </summary>
            AllCall = AlertType.SuperGroupCall
        }

        /// <summary>
        /// External alert priorities of a call alert record (uiexdb_externalAlertPriority_t);
        /// no priority means no external alert.
        /// </summary>
        internal enum DsdbmExternalAlertPriority8
        {
            No_Priority = uiexdb_externalAlertPriority_t.UIEXDB_EXT_ALERT_NONE
        }

        /// <summary>
        /// Evaluates to 6; every (recordNumber - 1) * NumberOfCallAlertsPerNetwork below is the
        /// base of a network's block of call alert records.
        /// </summary>
        public const int NumberOfCallAlertsPerNetwork = (int)AlertType.NumAlerts;

        /// <summary>
        /// Index into provider.Items of the network records, whose fields include SignallingType
        /// and the per-alert settings read below.
        /// </summary>
        private const int NetworksTableId = 21;
        /// <summary>
        /// Index into provider.Items of the call alert records, which are addressed as base plus
        /// AlertType offset.
        /// </summary>
        private const int CallAlertTableId = 51;

        /// <summary>
        /// The field-enable handler makes the persistence field depend on the active-on-startup
        /// value. The post-read step is registered through Method.Id with this instance, so
        /// ResetExternalAlertsOnPostReadIfRequired runs once a codeplug has been read.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterFieldEnableHandler("DSDBM_EXTN_ALERT_IS_PERSISTENT", IsExternalAlertInactiveOnStartup);
            tierHooks.ResetIfDisabled("DSDBM_EXTN_ALERT_IS_PERSISTENT", "DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP");
            tierHooks.RegisterPostReadProcessing(
                Method.Id<Alerts>(this, (me, provider) => me.ResetExternalAlertsOnPostReadIfRequired(provider)));
        }

        /// <summary>
        /// Returns true only when active-on-startup is disabled in spec record 1. As the enable
        /// handler for the persistence field, it leaves that field enabled only in that case.
        /// </summary>
        private bool IsExternalAlertInactiveOnStartup(IProvider provider)
        {
            return provider.Torso().DSDBM_SPECS[1].DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP == dsdbm_enable_t.Disabled;
        }

        /// <summary>
        /// Uses the profile's current record and its signalling type, so the result always follows
        /// the network type currently stored on that record.
        /// </summary>
        public virtual bool GetFieldEnabledState(IProvider provider, string uiid, ChannelProfile channelProfile)
        {
            int recordNumber = channelProfile.GetCurrentProfileRecord(provider);
            cpcvnw_networkType_t networkType = channelProfile.GetSignallingType(provider, recordNumber);

            return GetFieldEnabledStateByNetworkType(provider, uiid, networkType, recordNumber);
        }

        /// <summary>
        /// Each of the following predicates lists the network types that use one alert. Decode 1 is
        /// used by DMR, P25 trunked and analog trunked; decode 2 is used only by P25 trunked and
        /// DMR.
        /// </summary>
        private bool RxDecode1AlertUsedByNetwork(cpcvnw_networkType_t networkType)
        {
            return networkType == cpcvnw_networkType_t.DMR ||
                networkType == cpcvnw_networkType_t.P25Trunked ||
                networkType == cpcvnw_networkType_t.AnalogTrunked;
        }

        private bool RxDecode2AlertUsedByNetwork(cpcvnw_networkType_t networkType)
        {
            return networkType == cpcvnw_networkType_t.P25Trunked ||
                networkType == cpcvnw_networkType_t.DMR;
        }

        private bool GroupAlertUsedByNetwork(cpcvnw_networkType_t networkType)
        {
            return networkType == cpcvnw_networkType_t.DMR ||
                networkType == cpcvnw_networkType_t.P25Trunked ||
                networkType == cpcvnw_networkType_t.AnalogTrunked;
        }

        private bool SuperGroupAlertUsedByNetwork(cpcvnw_networkType_t networkType)
        {
            return networkType == cpcvnw_networkType_t.DMR ||
                networkType == cpcvnw_networkType_t.AnalogTrunked;
        }

        private bool PriorityAlertUsedByNetwork(cpcvnw_networkType_t networkType)
        {
            return networkType == cpcvnw_networkType_t.P25Trunked;
        }

        private bool EmergencyAlertUsedByNetwork(cpcvnw_networkType_t networkType)
        {
            return networkType == cpcvnw_networkType_t.DMR ||
                networkType == cpcvnw_networkType_t.P25Trunked;
        }

        /// <summary>
        /// Upper-cases the field id, so the match ignores case; any id not listed returns false.
        /// Ring pattern fields need two things, the alert type stored on the record must be Repeat
        /// and the network must use that alert. External alert priority fields also need a mobile
        /// radio. Missed-call fields are turned off on DMR even where the alert itself is used.
        /// </summary>
        public virtual bool GetFieldEnabledStateByNetworkType(IProvider provider, string uiid, cpcvnw_networkType_t networkType, int recordNumber)
        {
            IDbItem dbItem = provider.Items[NetworksTableId];
            switch (uiid.ToUpperInvariant())
            {
                // Example: an analog trunked record whose Sequence1AlertType is Repeat enables
                // this field, but the same record with a non-Repeat type, or any conventional
                // network type, disables it.
                case "ALERTRINGPATTERN1":
                    return dbItem["Sequence1AlertType"].get_ValueLong(recordNumber) == (long)cpcrp_ringPattern_t.Repeat && RxDecode1AlertUsedByNetwork(networkType);
                case "ALERTRINGPATTERNGROUP":
                    return dbItem["GroupCallAlertType"].get_ValueLong(recordNumber) == (long)cpcrp_ringPattern_t.Repeat && GroupAlertUsedByNetwork(networkType);
                case "ALERTRINGPATTERNALL":
                    return dbItem["AllCallAlertType"].get_ValueLong(recordNumber) == (long)cpcrp_ringPattern_t.Repeat && SuperGroupAlertUsedByNetwork(networkType);
                case "ALERTRINGPATTERN2":
                    return dbItem["Sequence2AlertType"].get_ValueLong(recordNumber) == (long)cpcrp_ringPattern_t.Repeat && RxDecode2AlertUsedByNetwork(networkType);
                case "ALERTRINGPATTERNPRIORITY":
                    return dbItem["PriorityCallAlertType"].get_ValueLong(recordNumber) == (long)cpcrp_ringPattern_t.Repeat && PriorityAlertUsedByNetwork(networkType);
                case "ALERTRINGPATTERNEMERGENCY":
                    return dbItem["EmergencyCallAlertType"].get_ValueLong(recordNumber) == (long)cpcrp_ringPattern_t.Repeat && EmergencyAlertUsedByNetwork(networkType);
                case "SEQUENCE1ALERTTYPE":
                case "ALERTDURATION1":
                    return RxDecode1AlertUsedByNetwork(networkType);
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_1":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_1":
                    return provider.IsMobile() && RxDecode1AlertUsedByNetwork(networkType);
                case "RXSEQONEMONITORON":
                case "SELCALLINDAUTOACKONE":
                case "DSDBM_INDICATE_MISSED_CALL_DECODE_1":
                    // For analog trunked this returns true; for DMR it returns false, because the
                    // explicit DMR check overrides RxDecode1AlertUsedByNetwork.
                    return RxDecode1AlertUsedByNetwork(networkType) && networkType != cpcvnw_networkType_t.DMR;
                case "SEQUENCE2ALERTTYPE":
                case "ALERTDURATION2":
                    return RxDecode2AlertUsedByNetwork(networkType);
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_2":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_2":
                    return provider.IsMobile() && RxDecode2AlertUsedByNetwork(networkType);
                case "RXSEQTWOMONITORON":
                case "SELCALLINDAUTOACKTWO":
                case "DSDBM_INDICATE_MISSED_CALL_DECODE_2":
                    return RxDecode2AlertUsedByNetwork(networkType) && networkType != cpcvnw_networkType_t.DMR;
                case "GROUPCALLALERTTYPE":
                case "ALERTDURATIONGROUP":
                    return GroupAlertUsedByNetwork(networkType);
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_GROUP":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_GROUP":
                    return provider.IsMobile() && GroupAlertUsedByNetwork(networkType);
                case "DSDBM_INDICATE_MISSED_CALL_GROUP":
                    return GroupAlertUsedByNetwork(networkType) && networkType != cpcvnw_networkType_t.DMR;
                case "ALLCALLALERTTYPE":
                case "ALERTDURATIONSUPERGROUP":
                    return SuperGroupAlertUsedByNetwork(networkType);
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL":
                    return provider.IsMobile() && SuperGroupAlertUsedByNetwork(networkType);
                case "DSDBM_INDICATE_MISSED_CALL_ALL":
                    return SuperGroupAlertUsedByNetwork(networkType) && networkType != cpcvnw_networkType_t.DMR;
                case "PRIORITYCALLALERTTYPE":
                case "ALERTDURATIONPRIORITY":
                // Priority alerts are used only by P25 trunked, so these fields need no separate
                // DMR check.
                case "PRIORITYAUTOACK_T9K":
                case "DSDBM_INDICATE_MISSED_CALL_PRIORITY":
                    return PriorityAlertUsedByNetwork(networkType);
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_PRIORITY":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_PRIORITY":
                    return provider.IsMobile() && PriorityAlertUsedByNetwork(networkType);
                case "DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT":
                case "EMERGENCYCALLALERTTYPE":
                case "ALERTDURATIONEMERGENCY":
                    return EmergencyAlertUsedByNetwork(networkType);
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_EMERGENCY":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_EMERGENCY":
                    return provider.IsMobile() && EmergencyAlertUsedByNetwork(networkType);
                case "DSDBM_INDICATE_MISSED_CALL_EMERGENCY":
                    return EmergencyAlertUsedByNetwork(networkType) && networkType != cpcvnw_networkType_t.DMR;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Portable radios get every field here disabled. On mobiles, analog profiles also disable
        /// them all. The two external call alert fields also require call alert receive to be
        /// enabled on the network record.
        /// </summary>
        public virtual bool GetP25FieldEnabledState(IProvider provider, string uiid, ChannelProfile channelProfile)
        {

            if (provider.IsPortable())
            {
                return false;
            }

            int recordNumber = channelProfile.GetCurrentProfileRecord(provider);
            bool isAnalog = channelProfile.IsProfileAnalog(provider, recordNumber);
            DSDBM_NETWORKSRow network = provider.Torso().DSDBM_NETWORKS[recordNumber];
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_EXTERNAL_ALERT_1_CALL_ALERT":
                case "DSDBM_EXTERNAL_ALERT_2_CALL_ALERT":
                    return !isAnalog && network.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.ToBool();

                default:
                    return !isAnalog;
            }
        }

        /// <summary>
        /// Reads the flag straight from the network record at recordNumber, with no check of the
        /// network type.
        /// </summary>
        public virtual bool UsingDefaultEmergencyAlerts(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT.ToBool();
        }

        /// <summary>
        /// Only adds records, so a table already large enough is left alone. Example: recordNumber
        /// 3 with 12 existing records adds records 13 to 18, giving the 6 that network 3 needs. The
        /// literal 6 matches NumberOfCallAlertsPerNetwork.
        /// </summary>
        public virtual void CreateCallAlertRecords(IProvider provider, int recordNumber)
        {
            IDbItem dbItem = provider.Items[CallAlertTableId];
            int numberOfCallAlertsNeeded = recordNumber * 6;

            for (int i = dbItem.RecordCount + 1; i <= numberOfCallAlertsNeeded; ++i)
            {
                dbItem.AddRecord();
            }
        }

        /// <summary>
        /// Runs only for profiles that TierSupportHelpers reports as multi-mode DMR conventional;
        /// any other profile keeps its stored values.
        /// </summary>
        public virtual void UpdateIndicateMissedCallCheckedState(IProvider provider, int recordNumber)
        {
            if (!TxMulti.TierSupportHelpers.Support(provider).ChannelProfiles.IsProfileMultiModeDMRConv(provider, recordNumber))
            {
                return;
            }

            DSDBM_NETWORKS networks = provider.Torso().DSDBM_NETWORKS;
            cpcvnw_networkType_t networkType = networks[recordNumber].DSDBM_NETWORK_TYPE;

            // Each field is set checked exactly when it is enabled for the record's network type.
            // For analog trunked, decode 1 ends up checked and decode 2, priority and emergency
            // end up unchecked.
            UpdateIndicateMissedCallCheckedState(provider, recordNumber, networkType, networks.DSDBM_INDICATE_MISSED_CALL_DECODE_1);
            UpdateIndicateMissedCallCheckedState(provider, recordNumber, networkType, networks.DSDBM_INDICATE_MISSED_CALL_DECODE_2);
            UpdateIndicateMissedCallCheckedState(provider, recordNumber, networkType, networks.DSDBM_INDICATE_MISSED_CALL_PRIORITY);
            UpdateIndicateMissedCallCheckedState(provider, recordNumber, networkType, networks.DSDBM_INDICATE_MISSED_CALL_EMERGENCY);

            // Group and all-call missed-call flags are recomputed only for analog trunked; every
            // other network type has both forced off without looking at the enable rules.
            if (networkType == cpcvnw_networkType_t.AnalogTrunked)
            {
                UpdateIndicateMissedCallCheckedState(provider, recordNumber, networkType, networks.DSDBM_INDICATE_MISSED_CALL_GROUP);
                UpdateIndicateMissedCallCheckedState(provider, recordNumber, networkType, networks.DSDBM_INDICATE_MISSED_CALL_ALL);
            }
            else
            {
                networks[recordNumber].DSDBM_INDICATE_MISSED_CALL_GROUP = dsdbm_enable_t.Disabled;
                networks[recordNumber].DSDBM_INDICATE_MISSED_CALL_ALL = dsdbm_enable_t.Disabled;
            }
        }

        /// <summary>
        /// Writes both outcomes, so any earlier value on the record is replaced. The enable check
        /// uses the field's own UIID, and that UIID must match one of the cases in
        /// GetFieldEnabledStateByNetworkType, or the field always ends up unchecked.
        /// </summary>
        private void UpdateIndicateMissedCallCheckedState(IProvider provider, int recordNumber, cpcvnw_networkType_t networkType, IDbField field)
        {
            if (GetFieldEnabledStateByNetworkType(provider, field.UIID, networkType, recordNumber))
            {
                field.set_ValueLong(recordNumber, (int)DsdbmMissedCallIndicationType.Checked);
            }
            else
            {
                field.set_ValueLong(recordNumber, (int)DsdbmMissedCallIndicationType.Unchecked);
            }
        }

        /// <summary>
        /// Sets missed-call defaults in the call alert records of each network. It only sets flags
        /// to checked, so existing checked flags stay and other network types are left untouched.
        /// </summary>
        public virtual void BackwardsCompatibilitySetDefaultIndicateMissedCallValues(IProvider provider)
        {
            IDbItem dsdbmNetworkItem = provider.Items[NetworksTableId];
            IDbField dsdbmCallAlertIndicateMissedCall =
                provider.Items[CallAlertTableId]["DSDBM_CALL_ALERT_INDICATE_MISSED_CALL"];

            foreach (int recordNumber in dsdbmNetworkItem.RecordNumbers)
            {
                // Example: network record 2 gives base 6, so IndividualCall1 writes record 7 and
                // EmergencyAlert writes record 12.
                int baseRecordNumber = (recordNumber - 1) * NumberOfCallAlertsPerNetwork;
                cpcvnw_networkType_t signallingType =
                    (cpcvnw_networkType_t)dsdbmNetworkItem["SignallingType"].get_ValueLong(recordNumber);

                // P25 trunked checks both individual decodes, priority and emergency; analog
                // trunked checks individual decode 1, group and super group.
                if (signallingType == cpcvnw_networkType_t.P25Trunked)
                {
                    dsdbmCallAlertIndicateMissedCall.set_ValueLong(baseRecordNumber + (int)AlertType.IndividualCall1, (int)DsdbmMissedCallIndicationType.Checked);
                    dsdbmCallAlertIndicateMissedCall.set_ValueLong(baseRecordNumber + (int)AlertType.IndividualCall2, (int)DsdbmMissedCallIndicationType.Checked);
                    dsdbmCallAlertIndicateMissedCall.set_ValueLong(baseRecordNumber + (int)AlertType.PriorityCall, (int)DsdbmMissedCallIndicationType.Checked);
                    dsdbmCallAlertIndicateMissedCall.set_ValueLong(baseRecordNumber + (int)AlertType.EmergencyAlert, (int)DsdbmMissedCallIndicationType.Checked);
                }
                else if (signallingType == cpcvnw_networkType_t.AnalogTrunked)
                {
                    dsdbmCallAlertIndicateMissedCall.set_ValueLong(baseRecordNumber + (int)AlertType.IndividualCall1, (int)DsdbmMissedCallIndicationType.Checked);
                    dsdbmCallAlertIndicateMissedCall.set_ValueLong(baseRecordNumber + (int)AlertType.GroupCall, (int)DsdbmMissedCallIndicationType.Checked);
                    dsdbmCallAlertIndicateMissedCall.set_ValueLong(baseRecordNumber + (int)AlertType.SuperGroupCall, (int)DsdbmMissedCallIndicationType.Checked);
                }
            }
        }

        /// <summary>
        /// Mobile radios keep their read value; for every other radio, active-on-startup in spec
        /// record 1 is forced to disabled after each read.
        /// </summary>
        private void ResetExternalAlertsOnPostReadIfRequired(IProvider provider)
        {
            if (provider.IsMobile())
            {
                return;
            }

            DSDBM_SPECS specs = provider.Torso().DSDBM_SPECS;
            specs[1].DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP = dsdbm_enable_t.Disabled;
        }

        /// <summary>
        /// The field object is compared to null as an object, so the comparison checks only the
        /// reference and skips any == operator the field type defines. Where the schema has no such
        /// field, nothing is written.
        /// </summary>
        public virtual void ResetExternalAlertsIfRequired(IProvider provider)
        {
            DSDBM_SPECS specs = provider.Torso().DSDBM_SPECS;
            if ((object)specs.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE != null)
            {
                specs[1].DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE = dsdbm_enable_t.Disabled;
            }
        }

        /// <summary>
        /// Changes only DMR network records. Monitoring for decode 2 is switched on, and slots 3
        /// and 4 of the network's alert block (group and super group) get alert type 4, the
        /// all-call alert. The external alert 1 and 2 priorities of slots 2, 3 and 4 are cleared to
        /// no priority.
        /// </summary>
        public virtual void BackwardsCompatibilityDmrNetworkAlertSetup(IProvider destProvider)
        {
            IDbItem smartNetItem = destProvider.Items[NetworksTableId];

            foreach (int smartNetDbRecord in smartNetItem.RecordNumbers)
            {
                // If this is a DMR network.
                bool isDmr = (long)cpcvnw_networkType_t.DMR == smartNetItem["SignallingType"].get_ValueLong(smartNetDbRecord);
                if (isDmr)
                {
                    smartNetItem["RxSeqTwoMonitorOn"].set_ValueLong(smartNetDbRecord, 1);
                    // Example: network record 1 gives 0 here, so the writes below land on call
                    // alert records 2, 3 and 4; network record 2 would use records 8, 9 and 10.
                    int alertRecord = (smartNetDbRecord - 1) * NumberOfCallAlertsPerNetwork;
                    // These fields are looked up again for each DMR record, but the record numbers
                    // written are always taken from alertRecord.
                    IDbField callAlertTypeItem = destProvider.Items[CallAlertTableId]["CallAlertType"];
                    callAlertTypeItem.set_ValueLong(alertRecord + 3, (int)DsdbmCallAlertType.AllCall); // Group
                    callAlertTypeItem.set_ValueLong(alertRecord + 4, (int)DsdbmCallAlertType.AllCall); // All Call 

                    IDbField alert1PriorityDecode = destProvider.Items[CallAlertTableId]["DSDBM_CALL_ALERT_EXTERNAL_ALERT1_PRIORITY"];
                    IDbField alert2PriorityDecode = destProvider.Items[CallAlertTableId]["DSDBM_CALL_ALERT_EXTERNAL_ALERT2_PRIORITY"];

                    alert1PriorityDecode.set_ValueLong(alertRecord + 2, (int)DsdbmExternalAlertPriority8.No_Priority); //Decode 1
                    alert2PriorityDecode.set_ValueLong(alertRecord + 2, (int)DsdbmExternalAlertPriority8.No_Priority); //Decode 1

                    alert1PriorityDecode.set_ValueLong(alertRecord + 3, (int)DsdbmExternalAlertPriority8.No_Priority); // Group
                    alert2PriorityDecode.set_ValueLong(alertRecord + 3, (int)DsdbmExternalAlertPriority8.No_Priority); // Group

                    alert1PriorityDecode.set_ValueLong(alertRecord + 4, (int)DsdbmExternalAlertPriority8.No_Priority); //All Call
                    alert2PriorityDecode.set_ValueLong(alertRecord + 4, (int)DsdbmExternalAlertPriority8.No_Priority); //All Call
                }
            }
        }

        /// <summary>
        /// Clears decode-2 monitoring on every DMR network record. This undoes the value of 1 that
        /// BackwardsCompatibilityDmrNetworkAlertSetup writes, so whichever of the two runs last
        /// decides the result.
        /// </summary>
        public virtual void DisableMonitorOnDmrIndividualCallAlerts(IProvider provider)
        {
            IDbItem dsdbmNetworkItem = provider.Items[NetworksTableId];

            foreach (int recordNumber in dsdbmNetworkItem.RecordNumbers)
            {
                if (cpcvnw_networkType_t.DMR == (cpcvnw_networkType_t)dsdbmNetworkItem["SignallingType"].get_ValueLong(recordNumber))
                {
                    dsdbmNetworkItem["RxSeqTwoMonitorOn"].set_ValueLong(recordNumber, 0);
                }
            }
        }
    }
}
