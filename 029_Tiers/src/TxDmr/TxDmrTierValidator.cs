/*
 * Routes every validation request for a tier to one of three places. Tier hooks run first, but
 * only when the primary tier is a TxDmrTier. TxDmr-specific helpers come next, reached through
 * `_primaryTier.Support()` or static TxDmr* classes. The delegate tier's Validator handles
 * everything else. Initialize must run before any member that reads the tier fields. Final and
 * pre-program validation gather results from three stages (hooks, delegate, TxDmr helpers) and
 * stop after any stage that produces a cancelled result. FieldValidated fans out by upper-cased
 * UIID to support services that keep dependent fields and lists in step, and some cases forward to
 * the delegate first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using IRadioInfo = Types.IRadioInfo;
using Tiers.Common;
using Types;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Tier validator for the TxDmr tier.
    /// <remarks>
    ///
    /// This tier delegates all validation requests to the <see cref="IValidator"/> of the corresponding tier. See the individual
    /// methods to determine which tier to delegate to.
    ///
    /// </remarks>
    /// </summary>
    public class TxDmrTierValidator : ITierValidator
    {
        /// <summary>
        /// The validator supplied to Initialize or assigned through the Validator property. Only
        /// AddSideEffect and the Validator property use it; all other routing goes through
        /// `_delegateTier.Validator`.
        /// </summary>
        private IValidator _validator;
        /// <summary>
        /// The tier this validator serves. Its Support() services and CurrentProvider back all
        /// TxDmr-specific handling, and the `is TxDmrTier` tests on it decide whether tier hooks
        /// are consulted.
        /// </summary>
        private ITier _primaryTier;
        /// <summary>
        /// The tier whose Validator answers whatever is not handled here. Depending on the method,
        /// it is called as the whole answer, as a first step, or as a fallback.
        /// </summary>
        private ITier _delegateTier;
        /// <summary>
        /// Assigned only by the four-argument Initialize overload; the three-argument overload
        /// leaves it untouched.
        /// </summary>
        private ITier _secondaryDelegateTier;

        private TxDmrPreProgramValidation _txdmrPreProgramValidator;

        /// <summary>
        /// Lazily created helper shared by RunPreProgramValidation and GetRequiredFeatures. The
        /// `??` with assignment stores the new instance on first access and returns the stored one
        /// afterwards.
        /// </summary>
        private TxDmrPreProgramValidation TxDmrPreProgramValidator
        {
            get { return _txdmrPreProgramValidator ?? (_txdmrPreProgramValidator = new TxDmrPreProgramValidation()); }
        }

        #region Implementation of ITierValidator

        public bool AllowedToProgram(ITier tier, Func<IProvider> providerFunc, Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers)
        {
            return true;
        }

        /// <summary>
        /// Decides whether a record may be added to item. A tier hook gets the first word and ends
        /// the call when it gives a definite answer. Head-partition items then go straight to the
        /// delegate. Known item ids get TxDmr-specific rules, and every other id falls through to
        /// the delegate.
        /// </summary>
        public bool AddRecord(IDbItem item, int recordCount)
        {
            // Fetched before the type test, but only used inside it.
            var tierHooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is TxDmrTier)
            {
                // A null result means no hook handled this item, so the normal rules below still
                // apply; true or false is returned as the final answer.
                bool? handled = tierHooks.ProcessAddRecordIfPresent(item, _primaryTier.CurrentProvider, recordCount);
                if (handled != null)
                {
                    return handled.Value;
                }
            }

            // Head-partition items skip the item-id switch entirely, so none of the TxDmr rules
            // below ever apply to them.
            if (item.IsHeadPartition)
            {
                return _delegateTier.Validator.AddRecord(item, recordCount);
            }

            // ItemId is cast to dsdbm_items_main; ids not listed in any case leave the switch and
            // reach the final delegate call.
            switch ((dsdbm_items_main)item.ItemId)
            {
                // These item types are accepted here without asking the delegate validator, so no
                // delegate-side limits are applied to them.
                case dsdbm_items_main.DSDBM_DMR_PROFILE:
                case dsdbm_items_main.DSDBM_CRYPTO_ALGORITHM_TABLE_CASPIAN:
                case dsdbm_items_main.iohp_portableprogRadioDisplayPattern_t:
                case dsdbm_items_main.DSDBM_MPT_TRK_CHANNEL_PROFILE:
                case dsdbm_items_main.DSDBM_NETWORK_NAT:
                case dsdbm_items_main.DSDBM_NETWORK_NAT_ADDRESS:
                case dsdbm_items_main.DSDBM_NETWORK_NAT_PACKET:
                case dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT:
                case dsdbm_items_main.iohp_portableMptSelectAttributesMutationData:
                case dsdbm_items_main.iohp_portableMptGroupSelectAttributesMutationData:
                    return true; // No validation required here

                case dsdbm_items_main.DSDBM_MPT_FLEET_MULTI_SELECT_RANGE:
                    // Fleet ranges are judged only by the fleet identity service; the delegate is
                    // not asked.
                    return _primaryTier.Support().FleetIdentity.RequestAddMPT1327FleetRange(_primaryTier);

                case dsdbm_items_main.DSDBM_MPT_GROUP_SELECT:
                    return _primaryTier.Support().DmrWorkgroupSubscriptions.CanAddWorkgroupSubscription(_primaryTier);

                case dsdbm_items_main.DSDBM_MPT_TRK_CHANNEL:
                    // Trunk channels must pass both checks. The delegate runs first, so a delegate
                    // refusal returns false before the trunked-channel capacity check is reached.
                    if (!_delegateTier.Validator.AddRecord(item, recordCount))
                    {
                        return false;
                    }
                    return _primaryTier.Support().TrunkedChannels.CanAddTrunkChannel(_primaryTier);

                case dsdbm_items_main.DSDBM_WORKGROUP_ANALOGUE_GROUP_NO:
                    // Refuses the add while item 26 of the current provider has no records. For
                    // example, RecordCount 0 returns false without calling the delegate, and
                    // RecordCount 3 defers to the delegate.
                    if (_primaryTier.CurrentProvider.Items[26].RecordCount <= 0)
                    {
                        return false;
                    }
                    return _delegateTier.Validator.AddRecord(item, recordCount);

                case dsdbm_items_main.iohp_portableTalkgroupDecodeConventionalEntries:
                case dsdbm_items_main.iohp_portableTalkgroupDecodeConventionalEntriesMutationData:
                    // Both talkgroup decode entry items share the same maximum-members check, and
                    // the delegate is not consulted for either.
                    return _primaryTier.Support().TalkgroupDecodeLists.ValidateMaxMembers(_primaryTier);
            }

            // Fallback for item ids with no TxDmr-specific rule.
            return _delegateTier.Validator.AddRecord(item, recordCount);
        }

        /// <summary>
        /// For a TxDmrTier, each record number is offered to the delete hook in order. An explicit
        /// false vetoes the whole delete before DelegateDeleteRecords runs, and hooks already
        /// processed for earlier numbers are not undone. Non-TxDmr tiers go straight to
        /// DelegateDeleteRecords.
        /// </summary>
        public bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            if (_primaryTier is TxDmrTier)
            {
                var tierHooks = _primaryTier.Support().TierHooks;
                foreach (var recordNumber in recordNumbers)
                {
                    var handled = tierHooks.ProcessDeleteRecordIfPresent(item, _primaryTier, recordNumber);
                    // Comparing a bool? to false matches only an explicit false, so null (no hook)
                    // and true both continue. For example, hook results true, null, false return
                    // false at the third record number.
                    if (handled == false)
                    {
                        return false;
                    }
                }
            }

            return DelegateDeleteRecords(item, recordNumbers);
        }

        public bool EnterFocusByUIID(string uiid, object value, int recordNumber)
        {
            // Focus entry has no TxDmr handling; the delegate's answer is returned unchanged.
            return _delegateTier.Validator.EnterFocusByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// Runs a trigger. A hook handler, when one exists for a TxDmrTier, takes the trigger
        /// outright and the method reports true whatever the handler did. Otherwise the delegate
        /// tries first, then TxDmrTrigger.
        /// </summary>
        public bool ExecuteByTriggerId(string triggerId, int recordNumber, params object[] arguments)
        {
            var tierHooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is TxDmrTier)
            {
                if (tierHooks.HasTriggerHandler(triggerId))
                {
                    tierHooks.HandleTrigger(triggerId, _primaryTier, recordNumber, arguments);
                    return true;
                }
            }

            // Because of `||`, TxDmrTrigger runs only when the delegate returns false. For
            // example, a delegate result of true returns true without calling TxDmrTrigger; false
            // then false returns false.
            return _delegateTier.Validator.ExecuteByTriggerId(triggerId, recordNumber, arguments) ||
                   TxDmrTrigger.ExecuteByTriggerId(_primaryTier.CurrentProvider, recordNumber, triggerId, arguments);
        }

        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
        {
            // Focus exit is likewise answered entirely by the delegate.
            return _delegateTier.Validator.ExitFocusByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// A form hook can only veto: a false hook result returns false, but a true result does not
        /// end the call. TxDmrFormValidation still runs with both tiers and the requested
        /// validation type, and its result is returned.
        /// </summary>
        public bool FormValidationByFormName(string formName, FormValidationType validateType = FormValidationType.All)
        {
            var tierHooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is TxDmrTier)
            {
                if (tierHooks.HasFormValidationHandler(formName))
                {
                    if (!tierHooks.HandleFormValidation(formName, _primaryTier, validateType))
                    {
                        return false;
                    }
                }
            }

            return TxDmrFormValidation.FormValidationByFormName(formName, _primaryTier, _delegateTier, validateType);
        }

        /// <summary>
        /// Works out whether a field is enabled, checking in this order: record number zero, the
        /// restriction manager (TxDmrTier only), a field-enable hook, and finally TxDmrFieldEnabled
        /// with both tiers.
        /// </summary>
        public bool GetEnabledStatebyUIID(string uiid, int recordNumber = 1)
        {
            // Record number 0 is reported as disabled before any other check; the default of 1
            // passes this test.
            if (recordNumber == 0)
            {
                return false;
            }

            // The restriction manager is reached through TierSupportHelpers.SupportBase rather
            // than Support(). A restricted field is disabled even when a field-enable hook exists.
            if (_primaryTier is TxDmrTier &&
                Tiers.TierSupportHelpers.SupportBase(_primaryTier)
                    .RestrictionManager.IsRestrictedField(_primaryTier.CurrentProvider, uiid))
            {
                return false;
            }

            // Unlike the other hook lookups in this class, this one is not limited to TxDmrTier
            // primary tiers.
            var tierHooks = _primaryTier.Support().TierHooks;
            if (tierHooks.HasFieldEnableHandler(uiid))
            {
                return tierHooks.HandleFieldEnable(uiid, _primaryTier, recordNumber);
            }

            return TxDmrFieldEnabled.GetEnabledStateByUIID(_primaryTier, _delegateTier, uiid, recordNumber);
        }

        /// <summary>
        /// Stores the tiers and validator used by every routed method. It must be called before any
        /// method that reads `_primaryTier` or `_delegateTier`, since those are dereferenced
        /// directly.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier, IValidator validator)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
            _validator = validator;
        }

        /// <summary>
        /// Same as the three-argument overload, but also stores the secondary delegate tier.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
            _secondaryDelegateTier = secondaryDelegateTier;
            _validator = validator;
        }

        public bool PermissionToOpenFormByFormName(string formName)
        {
            // Form-open permission is decided entirely by the delegate.
            return _delegateTier.Validator.PermissionToOpenFormByFormName(formName);
        }

        /// <summary>
        /// Builds the final validation list in up to three stages: hook results for a TxDmrTier,
        /// then delegate results, then TxDmrFinalValidation. Each later stage runs only if no
        /// result so far is cancelled. For example, one cancelled hook result returns just the hook
        /// results, and neither the delegate nor the TxDmr checks run.
        /// </summary>
        public IEnumerable<ValidationResult> RunFinalValidation()
        {
            var result = new List<ValidationResult>();

            if (_primaryTier is TxDmrTier)
            {
                var tierHooks = _primaryTier.Support().TierHooks;
                result.AddRange(tierHooks.HandleFinalValidation(_primaryTier));

                // Skip next 2 parts of validation if something has been cancelled
                if (result.Any(r => r.Cancelled))
                {
                    return result;
                }
            }

            // Non-TxDmr tiers start here, so their list begins with the delegate's results.
            result.AddRange(_delegateTier.Validator.RunFinalValidation());

            // Skip next part of validation if something has been cancelled
            if (result.Any(r => r.Cancelled))
            {
                return result;
            }

            // Reached only when nothing earlier was cancelled. Results from earlier stages stay in
            // front of these in the returned list.
            result.AddRange(TxDmrFinalValidation.RunFinalValidation(_primaryTier));
            return result;
        }

        /// <summary>
        /// Follows the same three-stage, stop-on-cancel pattern as RunFinalValidation, passing the
        /// target provider and radio info to every stage. The last stage uses the lazily created
        /// pre-program helper.
        /// </summary>
        public IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider, IRadioInfo targetRadioInfo)
        {
            var result = new List<ValidationResult>();

            if (_primaryTier is TxDmrTier)
            {
                var tierHooks = _primaryTier.Support().TierHooks;
                result.AddRange(tierHooks.HandlePreProgramValidation(_primaryTier, targetProvider, targetRadioInfo));

                // Skip next 2 parts of validation if something has been cancelled
                if (result.Any(r => r.Cancelled))
                {
                    return result;
                }
            }

            result.AddRange(_delegateTier.Validator.RunPreProgramValidation(targetProvider, targetRadioInfo));
            // A cancelled delegate result stops the list before the TxDmr-specific pre-program
            // checks.
            if (result.Any(r => r.Cancelled))
            {
                return result;
            }

            result.AddRange(TxDmrPreProgramValidator.RunPreProgramValidation(_primaryTier, targetProvider, targetRadioInfo));
            return result;
        }

        public IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            // Uses the same cached helper as pre-program validation and passes only the primary
            // tier, so the delegate tier plays no part here.
            return TxDmrPreProgramValidator.GetRequiredFeatures(_primaryTier, radioInfo);
        }

        /// <summary>
        /// Checks a proposed field value. A validating hook, for a TxDmrTier, can veto with false;
        /// otherwise TxDmrFieldValidation decides with both tiers.
        /// </summary>
        public bool ValidatingByUIID(string uiid, object value, int recordNumber)
        {
            var tierHooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is TxDmrTier)
            {
                if (tierHooks.HasFieldValidatingHandler(uiid))
                {
                    if (!tierHooks.HandleFieldValidating(uiid, _primaryTier, value, recordNumber))
                    {
                        return false;
                    }
                }
            }

            return TxDmrFieldValidation.ValidatingByUIID(uiid, value, recordNumber, _primaryTier, _delegateTier);
        }

        /// <summary>
        /// Runs follow-up actions after a field value has been accepted. The hook, for a TxDmrTier,
        /// runs first and never stops the switch. The delegate's FieldValidated is called only by
        /// the default branch and by cases that call it explicitly, so the remaining cases bypass
        /// delegate follow-up.
        /// </summary>
        public void FieldValidated(string uiid, object oldValue, int recordNumber)
        {
            var tierHooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is TxDmrTier)
            {
                if (tierHooks.HasFieldValidatedHandler(uiid))
                {
                    tierHooks.HandleFieldValidated(uiid, _primaryTier, oldValue, recordNumber);
                }
            }

            // Upper-casing with the invariant culture makes UIID matching case-insensitive. For
            // example, "dsdbm_zone" and "DSDBM_ZONE" land in the same branch.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD":
                    _primaryTier.Support().ControlKeySettings.StoreRecallOnNumericKeysValidated(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_MPT_TRK_START_CHANNEL_UI":
                    _primaryTier.Support().TrunkedChannels.OnStartChannelChanged(_primaryTier, recordNumber);
                    break;
                case "DSDBM_MPT_TRK_STOP_CHANNEL_UI":
                    _primaryTier.Support().TrunkedChannels.OnStopChannelChanged(_primaryTier, recordNumber);
                    break;
                case "DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED":
                    // oldValue is unboxed straight to the enum, so callers must pass the boxed
                    // iohp_portable16WayAssignment_t. Any other boxed type throws
                    // InvalidCastException.
                    _primaryTier.Support().TrunkedSelectors.On16WaySelectorAssignmentChanged(_primaryTier.CurrentProvider, (iohp_portable16WayAssignment_t)oldValue);
                    break;
                case "DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED":
                    _primaryTier.Support().TrunkedSelectors.UpdateStartupZoneAndWorkgroupAfter3WayChanged(_primaryTier.CurrentProvider, (iohp_portable3WayAssignment_t)oldValue);
                    break;
                case "DSDBM_MATRIX_ELEMENT_TYPE":
                    // Reads the record's current assignment type. The conventional zone and
                    // channel-or-group fields of item 2005 are refreshed only when it is FO or NZ;
                    // other types change nothing here.
                    var elementType = _primaryTier.Support().DmrAssignments.GetAssignmentType(_primaryTier.CurrentProvider, recordNumber);
                    if (elementType == uimpdm_matrixElementType_t.uimpdm_matrixElementType_FO ||
                        elementType == uimpdm_matrixElementType_t.uimpdm_matrixElementType_NZ)
                    {
                        _primaryTier.CurrentProvider.Items[2005]
                            .Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE"].RefreshUI(recordNumber);
                        _primaryTier.CurrentProvider.Items[2005]
                            .Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP"].RefreshUI(recordNumber);
                    }

                    break;
                case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING":
                    _primaryTier.Support().Matrix.DialStringChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_TRUNKED_NETWORK_TYPE":
                    // A network type change runs three steps in order: the IP data update, then
                    // truncation of preset SDMs for item 1212 using the ID tracker field name,
                    // then a reset of the PPP alarm dial string for this record.
                    _primaryTier.Support().DmrIPData.OnTrunkedNetworkTypeChanged(_primaryTier.CurrentProvider, recordNumber);
                    var userSdmList = _primaryTier.CurrentProvider.Items[1212];
                    _primaryTier.Support().DataParams.TruncatePresetSdms(_primaryTier.CurrentProvider, _primaryTier.Support().TrunkedNetworks, userSdmList,
                        "DSDBM_MPT_NETWORK_IDTRACKER");
                    _primaryTier.Support().Ppp.ResetPppAlarmDialStringOnNetworkChange(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_OUTGOING_TEXT_FORMAT":
                    // Performs the same preset SDM truncation as the network-type case, without
                    // the IP or PPP steps.
                    var userSdmList2 = _primaryTier.CurrentProvider.Items[1212];
                    _primaryTier.Support().DataParams.TruncatePresetSdms(_primaryTier.CurrentProvider, _primaryTier.Support().TrunkedNetworks, userSdmList2,
                        "DSDBM_MPT_NETWORK_IDTRACKER");
                    break;
                case "DSDBM_CUSTOM_SET_ZONE_MENU_LABEL":
                    _primaryTier.Support().Menu.SetCustomSetZoneMenuString(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL":
                    _primaryTier.Support().Menu.SetCustomSetWorkgroupMenuString(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL":
                    _primaryTier.Support().Menu.SetCustomSendToWorkgroupMenuString(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES":
                    // Both group-select cases pass the old attribute value, unboxed to
                    // dsdbm_groupSelect_t, along with the record number to the radio unit id
                    // service.
                    _primaryTier.Support().RadioUnitId.OnWorkgroupGroupSelectAttributesChanged(_primaryTier.CurrentProvider, (dsdbm_groupSelect_t)oldValue, recordNumber);
                    break;
                case "DSDBM_MPT_GROUP_SELECT":
                    _primaryTier.Support().RadioUnitId.OnSubscriptionGroupSelectAttributesChanged(_primaryTier.CurrentProvider, (dsdbm_groupSelect_t)oldValue, recordNumber);
                    break;
                case "DSDBM_WORKGROUP_BROADCAST":
                case "DSDBM_WORKGROUP_HIDDEN":
                case "DSDBM_WORKGROUP_RECEIVE_ONLY":
                    // The three workgroup attributes share one matrix handler, which receives the
                    // uiid to tell them apart.
                    _primaryTier.Support().Matrix.AttributeValidated(_primaryTier, uiid, recordNumber);
                    break;
                case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK":
                    // A cross-mapping network change updates the zone value and then the workgroup
                    // value, whereas a zone change updates only the workgroup value.
                    _primaryTier.Support().Matrix.UpdateCrossNetworkZoneValue(_primaryTier.CurrentProvider, recordNumber);
                    _primaryTier.Support().Matrix.UpdateCrossNetworkWorkgroupValue(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE":
                    _primaryTier.Support().Matrix.UpdateCrossNetworkWorkgroupValue(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE":
                    _primaryTier.Support().Matrix.OnConventionalZoneValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS":
                    _primaryTier.Support().Menu.SetCustomMyWorkgroupsMenuString(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP":
                    _primaryTier.Support().Menu.SetCustomWorkgroupSetupMenuString(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL":
                    _primaryTier.Support().Menu.SetCustomLocationMenuString(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_MPT_USE_ZONE_WORKGROUP_UI":
                    _primaryTier.Support().TrunkedUserInterface.OnUseWorkgroupUiValidated(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_CHANNEL_CHANNEL_NUMBER":
                    // The delegate handles the change first. The old channel number then goes
                    // through Convert.ToInt32, which accepts any convertible boxed number: for
                    // example, a boxed long 5 becomes 5.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    _primaryTier.Support().Matrix.OnChangeConventionalChannelNumber(_primaryTier.CurrentProvider, Convert.ToInt32(oldValue), recordNumber);
                    break;
                case "DSDBM_GROUP_GROUP_NUMBER_UI":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    _primaryTier.Support().Matrix.OnChangeConventionalGroupNumber(_primaryTier.CurrentProvider, Convert.ToInt32(oldValue), recordNumber);
                    break;
                case "DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL":
                    _primaryTier.Support().TrunkedUserInterface.ModifyDependentMptDisplayFieldsDialled(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL":
                    // The two incoming-call display fields each name the other as the dependent
                    // field, so changing either one adjusts its partner.
                    _primaryTier.Support().TrunkedUserInterface.ModifyDependentMptDisplayFieldsIncoming(_primaryTier.CurrentProvider, uiid,
                        "DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL");
                    break;
                case "DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL":
                    _primaryTier.Support().TrunkedUserInterface.ModifyDependentMptDisplayFieldsIncoming(_primaryTier.CurrentProvider, uiid, "DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL");
                    break;
                case "DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP":
                    _primaryTier.Support().Emergency.OnEmergencySendToCurrentWorkgroupValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "CHANNELNETWORKID_T9K":
                    // The delegate runs first, then the channel network handler receives the old
                    // network converted with Convert.ToInt32, plus the networks service.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    _primaryTier.Support().DmrConventionalChannels
                        .OnChannelNetworkValidated(_primaryTier.CurrentProvider, Convert.ToInt32(oldValue), recordNumber, _primaryTier.Support().Networks);
                    break;
                case "SIGNALLINGTYPE":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    // After the delegate, the profiles service gets the old network type, unboxed
                    // to cpcvnw_networkType_t, together with the conventional channels service.
                    // The missed-call alert state for the record is updated last.
                    _primaryTier.Support().DmrConventionalProfiles.OnNetworkTypeValidated(_primaryTier, (cpcvnw_networkType_t)oldValue, recordNumber,
                        _primaryTier.Support().DmrConventionalChannels);
                    _primaryTier.Support().Alerts.UpdateIndicateMissedCallCheckedState(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_EMERGENCY_WORKGROUP_NAME":
                    _primaryTier.Support().DmrWorkgroups.OnEmergencyWorkgroupChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_DMR_CRYPTO_ENABLE":
                    // The two crypto enable fields share one handler; the final flag is false here
                    // and true for the T2 field below.
                    _primaryTier.Support().DmrEncryption.OnEncryptionStateChanged(_primaryTier.CurrentProvider, recordNumber, (dsdbm_enable_t)oldValue, false);
                    break;
                case "DSDBM_DMR_T2_CRYPTO_ENABLE":
                    _primaryTier.Support().DmrEncryption.OnEncryptionStateChanged(_primaryTier.CurrentProvider, recordNumber, (dsdbm_enable_t)oldValue, true);
                    break;
                case "DSDBM_DMR_CRYPTO_KEY_ID":
                    // `(int)oldValue` is a direct unbox, so only a boxed int works. A boxed long
                    // or short throws, unlike the Convert.ToInt32 calls used for channel and group
                    // numbers.
                    _primaryTier.Support().DmrEncryption.OnKeyIdChanged(_primaryTier.CurrentProvider, recordNumber, (int)oldValue);
                    break;
                case "DSDBM_DMR_CRYPTO_KEY_TYPE":
                    _primaryTier.Support().DmrEncryption.OnKeyTypeChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL":
                    _primaryTier.Support().DmrEncryption.OnEncryptionKeyDataChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_NETWORK_DMR_T2_IP_AVL_PORT":
                case "DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT":
                    _primaryTier.Support().DmrIPData.OnConventionalIPPortChanged(_primaryTier.CurrentProvider, uiid, recordNumber);
                    break;
                case "DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER":
                case "NETWORKSIGNALLINGID":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    _primaryTier.Support().DmrIPData.EnableConventionalIPIfRequired(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED":
                    _primaryTier.Support().TrunkedSelectors.On3WaySelectorOperationChanged(_primaryTier.CurrentProvider, recordNumber, (iohp_portableSelectorOperation_t)oldValue);
                    break;
                case "DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED":
                    _primaryTier.Support().TrunkedSelectors.On16WaySelectorOperationChanged(_primaryTier.CurrentProvider, recordNumber, (iohp_portableSelectorOperation_t)oldValue);
                    break;
                case "DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED":
                    _primaryTier.Support().TrunkedSelectors.OnChange16WayListType(_primaryTier, recordNumber);
                    break;
                case "DSDBM_DMR_IP_ADDRESSING_TYPE":
                    _primaryTier.Support().DmrIPData.OnIpAddressingTypeChange(_primaryTier.CurrentProvider, recordNumber,
                        (dsdbm_ipAddressingType_t)oldValue);
                    // Now update our IP based on the mode the radio is in
                    _primaryTier.Support().DmrIPData.UpdateDmrIpAddressOctets(_primaryTier, recordNumber, null);
                    break;
                case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1":
                case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2":
                case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3":
                case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4":
                    // Any of the four numbered octet fields makes SetStringFieldIfExists act on
                    // the base address name. The string field case below goes the other way,
                    // calling StringIPAddressValidated with the same base name.
                    var dbItem = _primaryTier.CurrentProvider.Torso().DSDBM_DMR_DATA_PARAMETERS.DbItem;
                    _primaryTier.Support().IPAddressUtil.SetStringFieldIfExists(dbItem, "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS", recordNumber);
                    break;
                case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_STRING":
                    var dbItemNumOctets = _primaryTier.CurrentProvider.Torso().DSDBM_DMR_DATA_PARAMETERS.DbItem;
                    _primaryTier.Support().IPAddressUtil.StringIPAddressValidated(dbItemNumOctets, "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS", recordNumber);
                    break;
                case "DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING":
                    _primaryTier.Support().DmrIPData.ResetMtuIfRequired(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_MPT_FLEET_INDIVIDUAL_NUM":
                case "DSDBM_MPT_FLEET_NUMBER_PREFIX":
                case "DSDBM_MPT_RADIO_UNIT_ID_UI":
                case "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM":
                case "DSDBM_ANN_LEAD":
                case "DSDBM_ANN_UIID":
                case "DSDBM_ANN_PREFIX":
                case "DSDBM_ANN_FLEET":
                    // For every identity field in this group, the delegate runs first and the DMR
                    // IP octets are then recomputed with the tier's messenger.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    _primaryTier.Support().DmrIPData.UpdateDmrIpAddressOctets(_primaryTier, recordNumber, _primaryTier.Messenger);
                    break;
                case "DSDBM_MPT_DIALLING_SCHEME":
                    // A dialling scheme change runs four steps in order: delegate follow-up,
                    // clearing address book values against the old scheme, recomputing IP octets,
                    // and fleet identity handling with the old scheme.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    _primaryTier.Support().AddressBookEntry.ClearValuesOnDiallingSchemeChange(_primaryTier.CurrentProvider, (dsdbm_diallingScheme_t)oldValue, recordNumber);
                    _primaryTier.Support().DmrIPData.UpdateDmrIpAddressOctets(_primaryTier, recordNumber, _primaryTier.Messenger);
                    _primaryTier.Support().FleetIdentity.OnDiallingSchemeChanged(_primaryTier, (dsdbm_diallingScheme_t)oldValue, recordNumber);
                    break;
                case "DSDBM_DMR_IP_PACKET_DATA_SERVICES":
                    _primaryTier.Support().DmrIPData.OnIPPacketDataServicesChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_CUSTOM_FILE_1_LINE_VIRTUAL":
                    // The two virtual custom file line fields map to line numbers 1 and 2;
                    // recordNumber is not passed.
                    _primaryTier.Support().CustomFiles.OnVirtualLineFieldValidated(_primaryTier.CurrentProvider, 1);
                    break;
                case "DSDBM_CUSTOM_FILE_2_LINE_VIRTUAL":
                    _primaryTier.Support().CustomFiles.OnVirtualLineFieldValidated(_primaryTier.CurrentProvider, 2);
                    break;
                case "DSDBM_CURRENT_TALKGROUP_DECODE_LIST_RECORD":
                    _primaryTier.Support().TalkgroupDecodeLists.OnCurrentEntityChanged(_primaryTier.CurrentProvider);
                    break;
                case "CURRENTNETWORKNR":
                    _primaryTier.Support().TalkgroupDecodeLists.OnCurrentNetworkChanged(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_NETWORK_TALKGROUP_SET_ID":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    // After the delegate, the talkgroup decode lists tied to this network record
                    // are cleared, with the flag set to true.
                    _primaryTier.Support().TalkgroupDecodeLists.ClearTalkgroupDecodeLists(_primaryTier.CurrentProvider, recordNumber, true);
                    break;
                case "DSDBM_STATUSID_CTRL_STATUS_TYPE":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    // Both status-type fields reset the lone worker response status. The flag is
                    // true for this field and false for the MPT status message field, and oldValue
                    // is passed without a cast.
                    _primaryTier.Support().StatusListNetworkControl.ResetLoneWorkerResponseStatusValue(_primaryTier, true, oldValue);
                    break;
                case "DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    _primaryTier.Support().StatusListNetworkControl.ResetLoneWorkerResponseStatusValue(_primaryTier, false, oldValue);
                    break;
                default:
                    // Any UIID not listed above is left entirely to the delegate.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    break;
            }
        }

        public int HowManyRowsCanBeAddedToGrid(string gridId)
        {
            // Grid row capacity is answered entirely by the delegate.
            return _delegateTier.Validator.HowManyRowsCanBeAddedToGrid(gridId);
        }

        public IValidator Validator
        {
            get { return _validator; }
            set { _validator = value; }
        }

        /// <summary>
        /// Forwards to `_validator`, not to the delegate tier's validator. DelegateDeleteRecords
        /// uses this to defer talkgroup list processing after a network deletion.
        /// </summary>
        public void AddSideEffect(Action action)
        {
            _validator.AddSideEffect(action);
        }

        #endregion

        /// <summary>
        /// Applies per-item delete rules once the hooks have allowed the delete. Head partitions go
        /// straight to the delegate. Most cases call recordNumbers.Single(), so they expect exactly
        /// one record number, and Single throws InvalidOperationException for none or several. The
        /// virtual matrix case passes the whole sequence.
        /// </summary>
        private bool DelegateDeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            if (item.IsHeadPartition)
            {
                return _delegateTier.Validator.DeleteRecords(item, recordNumbers);
            }

            switch ((dsdbm_items_main)item.ItemId)
            {
                // Trunk channel deletions, like the group-select case further down, are accepted
                // without any check.
                case dsdbm_items_main.DSDBM_MPT_TRK_CHANNEL:
                    return true;

                case dsdbm_items_main.DSDBM_MPT_TRK_CHANNEL_PROFILE:
                    // Channel profile deletions are decided by the trunked channel profile
                    // service; the delegate is not asked.
                    return _primaryTier.Support()
                        .TrunkedChannelProfiles.OnDeleteProfile(_primaryTier, recordNumbers.Single());

                case dsdbm_items_main.DSDBM_MPT_FLEET_MULTI_SELECT_RANGE:
                    return _primaryTier.Support().FleetIdentity.RequestDeleteMPT1327FleetRange(_primaryTier);

                case dsdbm_items_main.iohp_portableMptGroupSelectAttributesMutationData:
                    return _primaryTier.Support().DmrWorkgroups.ValidateDeleteWorkgroup(_primaryTier, recordNumbers.Single());

                case dsdbm_items_main.iohp_portableMptSelectAttributesMutationData:
                    return _primaryTier.Support().DmrZones.ValidateDeleteZone(_primaryTier, recordNumbers.Single());

                case dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT:
                    return _primaryTier.Support().Matrix.ValidateDeleteRecords(_primaryTier, recordNumbers);

                case dsdbm_items_main.DSDBM_ZONE:
                    // `&&` short-circuits, so the delegate validates the zone deletion only after
                    // the matrix allows it. The conventional group case below works the same way.
                    return _primaryTier.Support().Matrix.ValidateDeleteConventionalZone(_primaryTier, recordNumbers.Single()) &&
                           _delegateTier.Validator.DeleteRecords(item, recordNumbers);

                case dsdbm_items_main.DSDBM_CHANNEL:
                    // The address book presets are updated only after both the matrix check and
                    // the delegate succeed; a refusal by either leaves the presets untouched.
                    if (_primaryTier.Support().Matrix.ValidateDeleteConventionalChannel(_primaryTier, recordNumbers.Single()) &&
                        _delegateTier.Validator.DeleteRecords(item, recordNumbers))
                    {
                        _primaryTier.Support().ChannelAddressBookPresets.ProcessDeletedChannel(_primaryTier.CurrentProvider, recordNumbers.Single());
                        return true;
                    }
                    return false;

                case dsdbm_items_main.DSDBM_GROUP:
                    return _primaryTier.Support().Matrix.ValidateDeleteConventionalGroup(_primaryTier, recordNumbers.Single()) &&
                           _delegateTier.Validator.DeleteRecords(item, recordNumbers);

                case dsdbm_items_main.DSDBM_NETWORKS:
                    // On delegate success, talkgroup decode processing is queued as a side effect
                    // rather than run now, while the address book presets are processed
                    // immediately. recordNumbers.Single() inside the lambda is evaluated only when
                    // that action runs.
                    if (_delegateTier.Validator.DeleteRecords(item, recordNumbers))
                    {
                        AddSideEffect(() => _primaryTier.Support().TalkgroupDecodeLists.ProcessDeletedNetwork(_primaryTier.CurrentProvider, recordNumbers.Single()));
                        _primaryTier.Support().NetworkAddressBookPresets.ProcessDeletedNetwork(_primaryTier.CurrentProvider, recordNumbers.Single());
                        return true;
                    }
                    return false;

                case dsdbm_items_main.DSDBM_USER_PRE_SELECTED_CALLS_UI:
                    return _primaryTier.Support().TrunkedPresetCalls.OnDeletePresetCall(_primaryTier, recordNumbers.Single());

                case dsdbm_items_main.DSDBM_MPT_GROUP_SELECT:
                    return true;

                case dsdbm_items_main.DSDBM_WORKGROUP:
                    // The delegate is given a one-element array holding the single record number.
                    // On success, it is then asked about the same number in channelItem (item 26).
                    // That call's result does not change the outcome, and the matching channelItem
                    // record is removed directly.
                    if (_delegateTier.Validator.DeleteRecords(item, new[] { recordNumbers.Single() }))
                    {
                        var channelItem = _primaryTier.CurrentProvider.Items[26];
                        _delegateTier.Validator.DeleteRecords(channelItem, recordNumbers);
                        channelItem.DeleteRecord(recordNumbers.Single());
                        return true;
                    }

                    return false;

                case dsdbm_items_main.DSDBM_DMR_PROFILE:
                    return _primaryTier.Support().DmrConventionalProfiles.ValidateDeleteDmrProfile(_primaryTier.CurrentProvider, recordNumbers.Single());

                case dsdbm_items_main.DSDBM_CRYPTO_ALGORITHM_TABLE_CASPIAN:
                    return _primaryTier.Support().DmrEncryption.ValidateDeleteEncryptionKey(_primaryTier.CurrentProvider, recordNumbers.Single());

                case dsdbm_items_main.DSDBM_NETWORK_NAT_MAP:
                    // The NAT list must pass the IP data check before the delegate is asked;
                    // either refusal returns false.
                    return _primaryTier.Support().DmrIPData.CanDeleteNatList(_primaryTier.CurrentProvider, recordNumbers.Single()) && _delegateTier.Validator.DeleteRecords(item, recordNumbers);

                case dsdbm_items_main.iohp_portableTalkgroupDecodeConventionalEntries:
                    return _primaryTier.Support().TalkgroupDecodeLists.ValidateDeleteEntity(_primaryTier.CurrentProvider, recordNumbers.Single());

                case dsdbm_items_main.iohp_portableTalkgroupDecodeConventionalEntriesMutationData:
                    // Member deletions in talkgroup decode mutation data are always allowed once
                    // the lists service has been notified.
                    _primaryTier.Support().TalkgroupDecodeLists.OnDeleteMember(_primaryTier.CurrentProvider, recordNumbers.Single());
                    return true;

                default:
                    // Item ids without a TxDmr rule are left to the delegate.
                    return _delegateTier.Validator.DeleteRecords(item, recordNumbers);
            }
        }

        /// <summary>
        /// Returns hidden grid columns only when the primary tier is a TxDmrTier and a handler
        /// exists for the pair of tier type and grid id. Otherwise it returns an empty sequence,
        /// never null. The tier type is read before the type test, so CurrentTierInfo must be
        /// available for every tier.
        /// </summary>
        public IEnumerable<string> GetHiddenColumns(string gridId)
        {
            var tierHooks = _primaryTier.Support().TierHooks;
            var tierType = _primaryTier.CurrentTierInfo.TierType;
            if (_primaryTier is TxDmrTier)
            {
                if (tierHooks.HasHiddenColumnsWhenDisabledProcessingHandler(tierType, gridId))
                {
                    return tierHooks.HandleHiddenColumnsWhenDisabledProcessing(tierType, gridId);
                }
            }

            return Enumerable.Empty<string>();
        }
    }
}
