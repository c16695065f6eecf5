/*
 * Validates and resets the lone-worker status settings of a radio configuration, for conventional
 * records (status list sets) and trunked records (MPT networks). A bool isConventional flag is
 * passed through every method to pick which record table and which field names to use.
 * LoneWorkerResponseStatuses turns that flag into the pair of enable/disable response status
 * fields. Validation methods return false to reject a change, and most first post an error through
 * the tier's messenger. The reset methods put both response status fields back to default on the
 * current record once no receiving status carries the poll-lone-worker control type.
 */
namespace Tiers.TxDmr
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Types;
    using TerminalSupportSoftwareResources.Properties;
    using Garteno.DataSchema;
    using Garteno.DataSchema.Torso;

    using Tiers.Common;

    public class StatusListNetworkControl
    {
        /// <summary>
        /// Keyed by isConventional: true gives the status list set fields and false gives the MPT
        /// call options fields. In each list, index 0 is the enable response field and index 1 is
        /// the disable response field. These are the field identifiers passed to provider.Field.
        /// </summary>
        public Dictionary<bool, List<String>> LoneWorkerResponseStatuses = new Dictionary<bool, List<string>>
                                                                               {
                                                                                   {
                                                                                       true,
                                                                                       new List<string>
                                                                                           {
                                                                                               "207.DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS",
                                                                                               "207.DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS"
                                                                                           }
                                                                                   },
                                                                                   {
                                                                                       false,
                                                                                       new List<string>
                                                                                           {
                                                                                               "130.DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS",
                                                                                               "130.DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS"
                                                                                           }
                                                                                   }
                                                                               };

        
        /// <summary>
        /// Two response statuses, enable and disable, have to be reserved together, so capacity
        /// checks in ValidateChangeRx subtract this count.
        /// </summary>
        public const int NUMBER_OF_LW_STATUS_RESPONSES = 2;

        /// <summary>
        /// Keeps only status records whose receive setting is neither DISABLED nor DISPLAY_ONLY and
        /// returns their control types. An empty table gives an empty list. The overload below does
        /// the same for the MPT status message table.
        /// </summary>
        private static IList<dsdbm_controlType_t> GetCurrentStatusControlList(DSDBM_VIRTUAL_STATUSID statusIds)
        {
            return
                statusIds.Where(s => s.DSDBM_STATUSID_CTRL_STATUS_RX != dsdbm_serviceRx_t.DISABLED && s.DSDBM_STATUSID_CTRL_STATUS_RX != dsdbm_serviceRx_t.DISPLAY_ONLY)
                    .Select(s => s.DSDBM_STATUSID_CTRL_STATUS_TYPE)
                    .ToList();
        }

        private static IList<dsdbm_controlType_t> GetCurrentStatusControlList(DSDBM_MPT_STATUS_MESSAGES_VIRTUAL statusIds)
        {
            return
                statusIds.Where(s => s.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX != dsdbm_serviceRx_t.DISABLED && s.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX != dsdbm_serviceRx_t.DISPLAY_ONLY)
                    .Select(s => s.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE)
                    .ToList();
        }

        /// <summary>
        /// Same check as IsSameResponseValue, with the record number passed in a different argument
        /// position.
        /// </summary>
        public bool LoneWorkerResponseStatusFieldValidation(ITier tier, string uiid, int value, bool isConventional, int recordNumber)
        {
            return IsSameResponseValue(tier, recordNumber, uiid, value, isConventional);
        }

        /// <summary>
        /// The conventional/P25 flag picks the status ID table; otherwise the MPT status message
        /// table is searched.
        /// </summary>
        public bool IsPollLoneWorkerAssigned(IProvider provider, bool isConventionalOrP25)
        {
            if (isConventionalOrP25)
            {
                return
                    IsPollLoneWorkerAssigned(provider.Torso().DSDBM_VIRTUAL_STATUSID);
            }

            return IsPollLoneWorkerAssigned(provider.Torso().DSDBM_MPT_STATUS_MESSAGES_VIRTUAL);

        }

        /// <summary>
        /// The parameter is dynamic, so the GetCurrentStatusControlList overload is chosen at run
        /// time from the actual record table type. A table type with no matching overload fails
        /// only when this runs.
        /// </summary>
        private bool IsPollLoneWorkerAssigned(dynamic virtualStatusRecords)
        {
            return (GetCurrentStatusControlList(virtualStatusRecords)
                .Contains(dsdbm_controlType_t.POLL_LW_STATUS_ASSIGNED));
        }

        public bool IsControlStatusRxDisplayOnlyOrDisabled(dsdbm_serviceRx_t newValue)
        {
            return newValue == dsdbm_serviceRx_t.DISPLAY_ONLY || newValue == dsdbm_serviceRx_t.DISABLED;
        }

        /// <summary>
        /// Rejects a lone-worker response value equal to the value already in the opposite field of
        /// the same record. If uiid names the enable field, value is compared with the disable
        /// field. For any other uiid it is compared with the enable field. Example: if the disable
        /// field holds 5 and the enable field is set to 5, both labels are named in the error and
        /// the method returns false.
        /// </summary>
        public bool IsSameResponseValue(ITier tier, int recordNumber, string uiid, int value, bool isConventional)
        {
            var provider = tier.CurrentProvider;
            var dbProviderStatusSet = provider.Torso().DSDBM_STATUSLIST_SET;
            var dbtxtMPT = provider.Torso().DSDBM_MPT_CALL_OPTIONS;
            var fieldEnableLwRsponse = dbtxtMPT.DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS.GetFieldLabel();
            var fieldDisableLwRsponse = dbtxtMPT.DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS.GetFieldLabel();

            // Defaults to the enable field. The conventional branch below sets it again and swaps
            // in the status list set labels, which replace the MPT labels read above.
            var otherDigit = isConventional
                                 ? dbProviderStatusSet[recordNumber].DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS
                                 : dbtxtMPT[recordNumber].DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS;

            // Same field names as LoneWorkerResponseStatuses but without the numeric prefix, so
            // they can be compared against the uiid of the edited field.
            var listOfOthers = new Dictionary<bool, List<String>>
                                   {
                                       {
                                           true,
                                           new List<string>
                                               {
                                                   "DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS",
                                                   "DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS"
                                               }
                                       },
                                       {
                                           false,
                                           new List<string>
                                               {
                                                   "DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS","DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS"
                                               }
                                       }
                                   };

            if (isConventional)
            {
                otherDigit = dbProviderStatusSet[recordNumber].DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS;
                fieldEnableLwRsponse = dbProviderStatusSet.DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS.GetFieldLabel();
                fieldDisableLwRsponse = dbProviderStatusSet.DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS.GetFieldLabel();
            }

            // Editing the enable field means the value to compare against is the one in the
            // disable field.
            if (uiid == listOfOthers[isConventional][0])
            {
                otherDigit = isConventional
                                 ? dbProviderStatusSet[recordNumber].DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS
                                 : dbtxtMPT[recordNumber].DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS;
            }

            if (value == otherDigit)
            {
                tier.Messenger.Notify(Resources.Tk0_And_Tk1_CanNotBeSetToTheSameValue, NotifyStyle.Error, fieldEnableLwRsponse, fieldDisableLwRsponse);
                return false;
            }

            return true;
        }

        public void ResetLoneWorkerResponseStatusValue(ITier tier, bool isConventional, object oldValue = null)
        {
            ResetLoneWorkerResponseStatusValue(tier.CurrentProvider, isConventional, oldValue);
        }

        /// <summary>
        /// Clears both response status fields on the current record when the poll-lone-worker
        /// control type is no longer in use.
        /// </summary>
        public void ResetLoneWorkerResponseStatusValue(IProvider provider, bool isConventional, object oldValue = null)
        {
            // The current record comes from position 1 of the navigator storage positions. It is
            // the current MPT network for trunked records and the current status list set record
            // for conventional ones.
            var recordNumber = provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_MPT_NETWORK_ID;

            if (isConventional)
            {
                recordNumber = provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_STATUSLIST_SET_RECORD;
            }

            // && binds tighter than ||. The reset is skipped when a receiving status still has
            // POLL_LW_STATUS_ASSIGNED, or when an old value was given that was not
            // POLL_LW_STATUS_ASSIGNED. So a reset happens only with no old value, or right after a
            // status stops being poll-lone-worker.
            if (IsPollLoneWorkerAssigned(provider, isConventional) ||
                oldValue != null &&
                (dsdbm_controlType_t)oldValue != dsdbm_controlType_t.POLL_LW_STATUS_ASSIGNED)
            {
                return;
            }

            provider.Field(LoneWorkerResponseStatuses[isConventional][0]).ResetToDefault(recordNumber);
            provider.Field(LoneWorkerResponseStatuses[isConventional][1]).ResetToDefault(recordNumber);
        }

        /// <summary>
        /// Scans every record of the control status type field, including records whose receive
        /// setting is disabled, and returns true on the first match with either key.
        /// </summary>
        public bool IsEnableOrDisableLoneWorkerAssigned(IProvider provider, bool isConventionalOrP25)
        {
            var uiid = isConventionalOrP25 ? "DSDBM_STATUSID_CTRL_STATUS_TYPE" : "DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE";
            // Compared against the raw long field value rather than against the enum.
            var disableLoneWorkerAssignedKey = 24;
            var enableLoneWorkerAssignedKey = 23;
            
            var field = GetControlStatusField(provider, uiid);
            
            // Field records are addressed from 1 up to RecordCount inclusive. No records gives
            // false.
            for (int i = 1; i <= field.RecordCount; i++)
            {
                if (field.get_ValueLong(i) == enableLoneWorkerAssignedKey || field.get_ValueLong(i) == disableLoneWorkerAssignedKey)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True only if every status list set contains at least one member with
        /// ENABLE_LW_STATUS_ASSIGNED and at least one with DISABLE_LW_STATUS_ASSIGNED. No sets
        /// gives false.
        /// </summary>
        public virtual bool IsEnableAndDisableLoneWorkerAssignedOverLists(IProvider provider)
        {
            dsdbm_controlType_t disableLoneWorkerAssignedKey = dsdbm_controlType_t.DISABLE_LW_STATUS_ASSIGNED;
            dsdbm_controlType_t enableLoneWorkerAssignedKey = dsdbm_controlType_t.ENABLE_LW_STATUS_ASSIGNED;
            var statusMessages = provider.Torso().DSDBM_STATUSID;
            var statusLists = provider.Torso().DSDBM_STATUSLIST_SET;

            // Builds one inner sequence per status list set: the control types of the status
            // messages whose member set ID equals that set's ID. The query is deferred and is
            // evaluated again by Any and by foreach.
            var statusSetsStatuses = from l in statusLists select from m in statusMessages where m.DSDBM_STATUSID_MEMBER_SET_ID == l.DSDBM_STATUSLIST_SET_ID select m.DSDBM_STATUSID_CTRL_STATUS_TYPE;
            

            int matched = 0;

            if (statusSetsStatuses.Any() == false)
            {
                return false;
            }

            foreach (var mptStatus in statusSetsStatuses)
            {
                if (mptStatus.Contains(enableLoneWorkerAssignedKey))
                {
                    matched++;
                }

                if (mptStatus.Contains(disableLoneWorkerAssignedKey))
                {
                    matched++;
                }

                // Each Contains adds at most 1, so matched reaches 2 only when both types are
                // present in this set. A set with no members fails here.
                if (matched < 2)
                {
                    return false;
                }
                matched = 0;
            }

            return true;
        }

        /// <summary>
        /// Same rule as IsEnableAndDisableLoneWorkerAssignedOverLists, applied per MPT network.
        /// Status messages are grouped by network ID instead of by set ID.
        /// </summary>
        public virtual bool IsEnableAndDisableLoneWorkerAssignedTrunked(IProvider provider)
        {
            dsdbm_controlType_t disableLoneWorkerAssignedKey = dsdbm_controlType_t.DISABLE_LW_STATUS_ASSIGNED;
            dsdbm_controlType_t enableLoneWorkerAssignedKey = dsdbm_controlType_t.ENABLE_LW_STATUS_ASSIGNED;
            var statusMessages = provider.Torso().DSDBM_MPT_STATUS_MESSAGES;
            var networkRecords = provider.Torso().DSDBM_MPT_CALL_OPTIONS;

            // One inner sequence of control types per network record, matched on network ID.
            var mptStatuses = from n in networkRecords select from m in statusMessages where m.DSDBM_MPT_STATUS_MSGS_NETWORK_ID == n.DSDBM_MPT_CALL_OPTIONS_NETWORK_ID select m.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE;

            int matched = 0;

            if (mptStatuses.Any() == false) {return false;}
            
            foreach (var mptStatus in mptStatuses)
            {
                if (mptStatus.Contains(enableLoneWorkerAssignedKey))
                {
                    matched++;
                }

                if (mptStatus.Contains(disableLoneWorkerAssignedKey))
                {
                    matched++;
                }

                if (matched < 2 ) {return false;}
                matched = 0;
            }
            return true;
        }

        /// <summary>
        /// Maps a control status type uiid to its field in the status ID table or in the MPT status
        /// message table.
        /// </summary>
        private IDbField GetControlStatusField(IProvider provider, string uiid)
        {
            var fields = new Dictionary<string, dynamic>
                             {
                                 { "DSDBM_STATUSID_CTRL_STATUS_TYPE", provider.Torso().DSDBM_STATUSID.DSDBM_STATUSID_CTRL_STATUS_TYPE },

                                 { "DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE", provider.Torso().DSDBM_MPT_STATUS_MESSAGES.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE }           
                             };

            // Any uiid other than the two keys throws KeyNotFoundException.
            return fields[uiid];
        }

        #region Navigator Queue Status

        /// <summary>
        /// Rejects ENABLE_LW_STATUS_ASSIGNED and DISABLE_LW_STATUS_ASSIGNED as a control status
        /// type while the lone-worker startup field on the relevant record is not 2. The message
        /// shows the enum text of the new type and of value 2. All other types pass.
        /// </summary>
        public bool ValidateChangedControlStatusTypeDmrConvTrunk(ITier tier, string uiid, dsdbm_controlType_t newType, bool isConventional, int statusRecordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            var dbLoneWorkerConfiguration = provider.Torso().DSDBM_LONEWORKER_CONFIGURATION;
            int digit = (int)newType;
            int digit2 = 2;
            var message = Resources.TheControlStatusTypeCanNotBe_Tk0_WhenLoneWorkerOperationIsNotSetTo_Tk1_;
            // The flag is inverted when passed to GetRecordNumber.
            var currentLwRecord = TierSupportHelpers.Support(tier).LoneWorker.GetRecordNumber(provider, !isConventional);

            if (dbLoneWorkerConfiguration.DSDBM_LONEWORKER_STARTUP.get_ValueLong(currentLwRecord) != digit2)
            {
                if (newType == dsdbm_controlType_t.ENABLE_LW_STATUS_ASSIGNED ||
                        newType == dsdbm_controlType_t.DISABLE_LW_STATUS_ASSIGNED)
                {
                    var statusVal = GetControlStatusField(provider, uiid).GetEnumString(digit);
                    tier.Messenger.Notify(message, NotifyStyle.Error, statusVal, dbLoneWorkerConfiguration.DSDBM_LONEWORKER_STARTUP.GetEnumString(digit2));

                    return false;
                }
            }

            return true;
        }

        #region Status Messages

        /// <summary>
        /// Returns false and shows an error if the item has any value in memberIdField that matches
        /// one of queueStatuses.
        /// </summary>
        public bool NotifyStatusIdExists(IMessenger messenger, IDbItem item, string memberIdField, int[] queueStatuses)
        {
            int[] changedHasId = null;
            var message = Resources.ThisIdAlreadyExistsForAStatusListMemberPleaseChooseAnotherId;
            if (item.GetMatchingValuesListLong(memberIdField, queueStatuses, ref changedHasId))
            {
                messenger.Notify(message, NotifyStyle.Error);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Resets the two named fields to default on the given record only.
        /// </summary>
        public void ResetLwResponseStatus(IProvider provider, string enableField, string disableField, int currentListRecord)
        {
            provider.Field(enableField).ResetToDefault(currentListRecord);
            provider.Field(disableField).ResetToDefault(currentListRecord);
        }

        /// <summary>
        /// Handles a change to a status's receive setting. Switching to DISPLAY_ONLY or DISABLED
        /// clears the lone-worker response fields only when the old setting was receiving and
        /// activePollLw is 1. Switching to receiving requires room for both response statuses. The
        /// result is false only when room is short.
        /// </summary>
        public bool ValidateChangeRx(ITier tier, dsdbm_serviceRx_t value, dsdbm_serviceRx_t oldValue, int activePollLw, int recordCount, int maxRecords, int listRecord, IEnumerable<int> avaiIds, Action<IProvider, int, int>  setLwResponseValue, bool IsLoneWorkerResponseStatusEnabled, bool isConventional)
        {
            var provider = tier.CurrentProvider;

            if (IsControlStatusRxDisplayOnlyOrDisabled(value))
            {
                // Nothing to clear if the status was not receiving before or poll lone-worker is
                // not active.
                if (IsControlStatusRxDisplayOnlyOrDisabled(oldValue) || activePollLw != 1)
                {
                    return true;
                }
                ResetLwResponseStatus(provider, LoneWorkerResponseStatuses[isConventional][0], LoneWorkerResponseStatuses[isConventional][1], listRecord);
            }
            else
            {
                // Fails when fewer than two free IDs remain. It also fails when response statuses
                // are not yet enabled and adding two would exceed the table. Example: maxRecords
                // 16 and recordCount 15 gives 15 > 14, so it is rejected; recordCount 14 passes.
                if (avaiIds.Count() < NUMBER_OF_LW_STATUS_RESPONSES ||
                    (IsLoneWorkerResponseStatusEnabled == false && recordCount > maxRecords - NUMBER_OF_LW_STATUS_RESPONSES))
                {
                    tier.Messenger.Notify(Resources.TheStatusTableReachItsLimitYouMustDeleteTwoStatusMessagesToEnableRemoteLoneWorker, NotifyStyle.Error);
                    return false;
                }

                // The first two free IDs go to the caller's setter, which receives them in enable,
                // disable order. With UI updates off no IDs are assigned, but the change is still
                // accepted.
                if (tier.CurrentProvider.UpdateUIOnFieldChange)
                {
                    setLwResponseValue(tier.CurrentProvider, avaiIds.ElementAt(0), avaiIds.ElementAt(1));
                }
            }

            return true;
        }

        #endregion
    }
}
