/*
 * Implements the T9100 tier as a Tier subclass with its own provider owner and validator, handing
 * anything it does not handle to a delegate tier whose type is chosen in Initialize (T8100 when
 * the primary tier is TxM9000, T5300 otherwise). Initialize sets up the owner, validator and
 * delegate type, and Activate or InitializeAsDelegate then wires them to whichever tier is active.
 * The validator sends most UI events first to the tier hooks, but only when the primary tier is a
 * Tx9100Tier, and then to Tx9100-specific static helpers or to the delegate tier's validator.
 * Post-transfer work merges the delegate's results with those of Tx9100PostTransferProcessing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema;
using Garteno.XpaPublicInterface;
using IRadioInfo = Types.IRadioInfo;
using XpaCore;
using Tiers.Common;
using Tiers.TxMulti;
using Tiers.T8100;

namespace Tiers.Tx9100
{
    /// <summary>
    /// The main object that provides most of the T9100 tier implementation of tier behaviour
    /// </summary>
    public class Tx9100Tier : Tier
    {
        /// <summary>
        /// Used by PostTransferProcessing; it is created in the constructor and can be replaced
        /// through SetPostTransferProcessing.
        /// </summary>
        private Tx9100PostTransferProcessing _postTransferProcessing;

        /// <summary>
        /// Set by Dispose(bool) on every call, so the delegate is disposed at most once.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// No secondary delegate type is reported for this tier.
        /// </summary>
        protected override TierType SecondaryDelegateTierType
        {
            get { return TierType.Unknown; }
        }

        /// <summary>
        /// Lets code in the same assembly replace the delegate, bypassing the type chosen in
        /// Initialize.
        /// </summary>
        internal void SetDelegateTier(ITier delegateTier)
        {
            DelegateTier = delegateTier;
        }

        /// <summary>
        /// Replaces the processor created in the constructor; the next PostTransferProcessing call
        /// uses the new one.
        /// </summary>
        internal void SetPostTransferProcessing(Tx9100PostTransferProcessing postTransferProccessing)
        {
            _postTransferProcessing = postTransferProccessing;
        }

        /// <summary>
        /// Wires this tier as the primary. The provider owner and validator are bound to this tier
        /// and its delegate, and then the delegate is initialised as a delegate of this tier with
        /// the same ValidatorUtil. DelegateTier must be non-null here, or the third call throws.
        /// </summary>
        public override bool Activate()
        {
            ProviderOwner.Initialize(this, DelegateTier);
            Validator.Initialize(this, DelegateTier, ValidatorUtil);
            DelegateTier.InitializeAsDelegate(this, ValidatorUtil);
            // ActiveTier is later passed to the post-transfer steps and checked for TxMultiTier,
            // so here those steps act on this tier.
            ActiveTier = this;
            return true;
        }

        public override bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository,
            bool isDelegate, TierType primaryTier)
        {
            // TxM9000 as primary gives T8100 as delegate, and every other primary gives T5300. It
            // is set before base.Initialize so the value is already in place when that call runs.
            DelegateTierType = (primaryTier == TierType.TxM9000) ? TierType.T8100 : TierType.T5300;
            // The owner and validator are created before base.Initialize for the same reason,
            // replacing any earlier instances.
            ProviderOwner = new Tx9100ProvOwn();
            Validator = new Tx9100TierValidator();

            return base.Initialize(validator, messenger, tierRepository, isDelegate, primaryTier);
        }

        /// <summary>
        /// A new array is returned on each read, so callers can't change a shared list.
        /// </summary>
        public override string[] UserInterfaceDatFiles => new[] {"TM9000_UI_U.dat", "TP9000_UI_U.dat"};

        /// <summary>
        /// Same wiring as Activate for the case where this tier is itself a delegate. The owning
        /// tier is passed down, so the provider owner, the validator and this tier's own delegate
        /// all act on the owning tier, and ActiveTier becomes that tier.
        /// </summary>
        public override void InitializeAsDelegate(ITier tier, IValidator validator)
        {
            ProviderOwner.Initialize(tier, DelegateTier);
            Validator.Initialize(tier, DelegateTier, ValidatorUtil);
            DelegateTier.InitializeAsDelegate(tier, ValidatorUtil);
            ActiveTier = tier;
        }

        /// <summary>
        /// An extra Tx9100 fix-up runs only for a P25 Phase 2 source going into a 9100 destination.
        /// The delegate is asked afterwards for every pair, so its handling also runs after the
        /// fix-up.
        /// </summary>
        public override void ProcessInvalidRecordCount(IProvider sourceProvider, IProvider destProvider, IDbItem destinationItem)
        {
#pragma warning disable CS0618 // Type or member is obsolete
            if (TierTypeProperties.IsP25Phase2(sourceProvider) 
                && TierTypeProperties.Is9100(destProvider))
            {
                Tx9100PostTransferProcessing.ProcessInvalidRecordCountForTransfer(sourceProvider, destProvider, destinationItem);
            }
#pragma warning restore CS0618 // Type or member is obsolete

            DelegateTier.ProcessInvalidRecordCount(sourceProvider, destProvider, destinationItem);
        }

        public override IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // Delegate results come first and Tx9100 results follow. Concat is lazy, so neither
            // part runs until the caller enumerates. The Tx9100 part receives ActiveTier, so it
            // checks against the owning tier when this one is a delegate.
            return DelegateTier.PreparePostTransferProcessing(sourceTierInfo, destTierInfo).Concat(
                Tx9100PostTransferProcessing.PreparePostTransferProcessing(sourceTierInfo, destTierInfo, ActiveTier));
        }

        public override void PostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // When a TxMultiTier is active, the delegate's post-transfer step is skipped. In every
            // other case the delegate runs before the Tx9100 processor, which runs in all cases.
            if (ActiveTier as TxMultiTier == null)
            {
                DelegateTier.PostTransferProcessing(sourceTierInfo, destTierInfo);
            }
            _postTransferProcessing.PostProcessTransferredTier(sourceTierInfo, destTierInfo, ActiveTier);
        }

        /// <summary>
        /// Finds the tier that owns a mapping ID by walking the delegate chain. This tier answers
        /// if its provider owner's range holds the ID; otherwise the delegate is asked, so the
        /// first tier in the chain whose range matches wins.
        /// </summary>
        public override ITier TierByMappingId(int dataType)
        {
            if (ProviderOwner.MappingIdInRange(dataType))
            {
                return this;
            }

            return DelegateTier.TierByMappingId(dataType);
        }

        public Tx9100Tier()
        {
            _postTransferProcessing = new Tx9100PostTransferProcessing();
        }

        /// <summary>
        /// Dispose pattern: with disposing true and a delegate present, the delegate is disposed
        /// and cleared, so a repeated call finds nothing to dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing && (DelegateTier != null))
                {
                    DelegateTier.Dispose();
                    DelegateTier = null;
                }
            }

            _disposed = true;
        }

        public override void Dispose()
        {
            Dispose(true);
            // Removes this object from finalization once it has been disposed explicitly.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// This object provides the T9100 TierValidator Implementation
    /// </summary>
    public class Tx9100TierValidator : ITierValidator
    {
        /// <summary>
        /// The IValidator given at Initialize; AddSideEffect forwards to it and the Validator
        /// property exposes it.
        /// </summary>
        private IValidator _validator;
        /// <summary>
        /// The tier whose data is being edited. Hook handling in most methods applies only when it
        /// is a Tx9100Tier.
        /// </summary>
        private ITier _primaryTier;
        /// <summary>
        /// Receives the calls this validator passes on, mostly through its own Validator.
        /// </summary>
        private ITier _delegateTier;
        /// <summary>
        /// Set only by the four-argument Initialize.
        /// </summary>
        private ITier _secondaryDelegateTier;
        /// <summary>
        /// Created on first use through Tx9100PreProgramValidator.
        /// </summary>
        private Tx9100PreProgramValidation _tx9100PreProgramValidation;

        /// <summary>
        /// Creates the pre-program validation object on first access and then reuses it for both
        /// RunPreProgramValidation and GetRequiredFeatures.
        /// </summary>
        private Tx9100PreProgramValidation Tx9100PreProgramValidator
        {
            get
            {
                if (_tx9100PreProgramValidation == null)
                {
                    _tx9100PreProgramValidation = new Tx9100PreProgramValidation();
                }

                return _tx9100PreProgramValidation;
            }
        }

        /// <summary>
        /// Programming is allowed at once when no trunking profile lacks a valid programming key.
        /// Otherwise the radio's current data is read and the unkeyed profiles are checked against
        /// the selected radio items. The result is false when the radio provider can't be read
        /// (after alerting the user) or when the item lookup returns null.
        /// </summary>
        public bool AllowedToProgram(ITier tier, Func<IProvider> providerFunc,
            Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers)
        {
            var profilesWithoutValidKey = TierSupportHelpers.Support(tier).ChannelProfile
                .GetTrunkingProfilesWithoutValidProgrammingKey(tier).ToArray();

            if (profilesWithoutValidKey.Any())
            {
                IProvider radioProvider = null;

                try
                {
                    // UnsupportedDBVersionException and ArgumentException from reading the radio
                    // are both treated as having no provider; any other exception propagates to
                    // the caller.
                    radioProvider = providerFunc.Invoke();
                }
                catch (UnsupportedDBVersionException)
                {
                    radioProvider = null;
                }
                catch (ArgumentException)
                {
                    radioProvider = null;
                }

                // Without radio data the unkeyed profiles can't be compared, so programming is
                // refused with an alert.
                if (radioProvider == null)
                {
                    tier.Messenger.Notify(Resources.CannotProgramRadioDueToTaskRestrictions, NotifyStyle.Alert);
                    return false;
                }

                // The radio items fetched for comparison with the profiles that lack a valid key;
                // one packet data path item is added below.
                var radioItemNumbers = new List<dsdbm_items_main>
                {
                    // Mobile Radio Enable, 200, 230, Identity Continuity enable, 231, 232, 229 (GPS and GPS Alarm)
                    dsdbm_items_main.Radio_Enable,
                    dsdbm_items_main.Network_APCO_n25,
                    dsdbm_items_main.APCO_Trunked_Setup,
                    dsdbm_items_main.Network_APCO_Identity_Continuity_n25,
                    dsdbm_items_main.Network_Control_Channel_BestMethod_List_n25,
                    dsdbm_items_main.Network_Control_Channel_List_n25,
                    dsdbm_items_main.Network_GPS
                };

                // P25P2 Data Path Setup or Packet Data Path Setup
                if (radioProvider.Items.Exists((int) dsdbm_items_main.Network_APCO_Phase_2_Packet_Data_Path_Setup_n25))
                {
                    // Only one of the two packet data path items is requested: the Phase 2 item
                    // when the radio has it, the other item otherwise.
                    radioItemNumbers.Add(dsdbm_items_main.Network_APCO_Phase_2_Packet_Data_Path_Setup_n25);
                }
                else
                {
                    radioItemNumbers.Add(dsdbm_items_main.Network_APCO_Packet_Data_Path_Setup_n25);
                }

                // The enum values are cast to int for the lookup delegate, which returns the
                // radio's items keyed by item number.
                var radioItemsByItemNumbers = getRadioItemsByItemNumbers.Invoke(radioProvider,
                    radioItemNumbers.Cast<int>());

                if (radioItemsByItemNumbers == null)
                {
                    // radioProvider native format invalid
                    return false;
                }

                // The final answer comes from the channel profile support, which is given the
                // radio provider, the unkeyed profiles and the fetched items.
                return TierSupportHelpers.Support(tier).ChannelProfile
                    .CheckTrunkingProfilesHaveValidKeyOrAreIdenticalToRadio(radioProvider, profilesWithoutValidKey,
                        radioItemsByItemNumbers);
            }

            return true;
        }

        /// <summary>
        /// With a Tx9100 primary, the hooks are offered the add first, and any non-null result is
        /// final. Otherwise head-partition items go to the delegate's validator and all other items
        /// go to Tx9100AddRecord with both tiers.
        /// </summary>
        public bool AddRecord(IDbItem item, int recordCount)
        {
            var hook = TierSupportHelpers.Support(_primaryTier).TierHooks;

            if (_primaryTier is Tx9100Tier)
            {
                bool? processed = hook.ProcessAddRecordIfPresent(item, _primaryTier.CurrentProvider, recordCount);
                if (processed != null)
                {
                    return processed.Value;
                }
            }

            return item.IsHeadPartition
                ? _delegateTier.Validator.AddRecord(item, recordCount)
                : Tx9100AddRecord.AddRecord(item, recordCount, _primaryTier, _delegateTier);
        }

        /// <summary>
        /// With a Tx9100 primary, the hooks see each record number in turn, and the first false
        /// aborts the whole deletion before the default handling runs. For example, with records
        /// {2, 5}, true for 2 and false for 5 returns false. Null or true continues. The sequence
        /// is enumerated again by the call below.
        /// </summary>
        public bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            if (_primaryTier is Tx9100Tier)
            {
                var hook = TierSupportHelpers.Support(_primaryTier).TierHooks;
                foreach (var recordNumber in recordNumbers)
                {
                    bool? processed = hook.ProcessDeleteRecordIfPresent(item, _primaryTier, recordNumber);
                    if (processed == false)
                    {
                        return false;
                    }
                }
            }

            return item.IsHeadPartition
                ? _delegateTier.Validator.DeleteRecords(item, recordNumbers)
                : Tx9100DeleteRecord.DeleteRecords(item, recordNumbers, _primaryTier, _delegateTier);
        }

        /// <summary>
        /// Focus events are passed entirely to the delegate's validator.
        /// </summary>
        public bool EnterFocusByUIID(string uiid, object value, int recordNumber)
        {
            return _delegateTier.Validator.EnterFocusByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// With a Tx9100 primary, a hooked trigger is handled there and reported as true whatever
        /// the handler does. Every other trigger goes to Tx9100Trigger with both tiers.
        /// </summary>
        public bool ExecuteByTriggerId(string triggerId, int recordNumber, params object[] arguments)
        {
            var hook = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is Tx9100Tier && hook.HasTriggerHandler(triggerId))
            {
                hook.HandleTrigger(triggerId, _primaryTier, recordNumber, arguments);
                return true;
            }

            return Tx9100Trigger.ExecuteByTriggerId(triggerId, recordNumber, _primaryTier, _delegateTier, arguments);
        }

        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
        {
            return _delegateTier.Validator.ExitFocusByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// A hook handler can only veto. If it returns false the form fails; if it returns true,
        /// the standard Tx9100 form validation still runs and decides.
        /// </summary>
        public bool FormValidationByFormName(string formName, FormValidationType validateType = FormValidationType.Load)
        {
            var hook = TierSupportHelpers.Support(_primaryTier).TierHooks;

            if (_primaryTier is Tx9100Tier
                && hook.HasFormValidationHandler(formName)
                && !hook.HandleFormValidation(formName, _primaryTier, validateType))
            {
                return false;
            }
            else
            {
                return Tx9100FormValidation.FormValidationByFormName(formName, _primaryTier, _delegateTier, validateType);
            }
        }

        /// <summary>
        /// Checks run in order. Record 0 is always disabled. A restricted field on a Tx9100 primary
        /// is disabled. A field-enable hook decides next. Otherwise Tx9100FieldEnabled decides.
        /// </summary>
        public bool GetEnabledStatebyUIID(string uiid, int recordNumber = 1)
        {
            if (recordNumber == 0)
            {
                return false;
            }

            /* 
            * GetEnabledState is used within the UI to determine whether the control will be enabled/disabled/hidden,
            * however with item restrictions the UI is not properly reading the control restrictions and will show
            * them as enabled. Returning disabled state is used to enforce restrictions.
            */
            if (_primaryTier is Tx9100Tier && 
                Tiers.TierSupportHelpers.SupportBase(_primaryTier)
                    .RestrictionManager.IsRestrictedField(_primaryTier.CurrentProvider, uiid))
            {
                return false;
            }

            // Unlike the other hook checks here, this one applies whatever the primary tier's
            // type.
            var hook = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (hook.HasFieldEnableHandler(uiid))
            {
                return hook.HandleFieldEnable(uiid, _primaryTier, recordNumber);
            }

            return Tx9100FieldEnabled.GetEnabledStateByUIID(_primaryTier, _delegateTier, uiid, recordNumber);
        }

        /// <summary>
        /// Leaves _secondaryDelegateTier as it was.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier, IValidator validator)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
            _validator = validator;
        }

        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
            _secondaryDelegateTier = secondaryDelegateTier;
            _validator = validator;
        }

        /// <summary>
        /// Only the primary tier is consulted; the delegate takes no part.
        /// </summary>
        public bool PermissionToOpenFormByFormName(string formName)
        {
            return Tx9100PermitOpenForm.PermissionToOpenFormByFormName(formName, _primaryTier);
        }

        /// <summary>
        /// With a Tx9100 primary, hook results come first, and if any of them is cancelled the list
        /// is returned without the standard final validation. Otherwise both sets are returned
        /// together, with hook results first.
        /// </summary>
        public IEnumerable<ValidationResult> RunFinalValidation()
        {
            var validationResults = new List<ValidationResult>();

            if (_primaryTier is Tx9100Tier)
            {
                var hook = TierSupportHelpers.Support(_primaryTier).TierHooks;
                validationResults.AddRange(hook.HandleFinalValidation(_primaryTier));
                if (validationResults.Any(r => r.Cancelled))
                {
                    return validationResults;
                }
            }

            validationResults.AddRange(Tx9100FinalValidation.RunFinalValidation(_primaryTier));
            return validationResults;
        }

        public IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider, IRadioInfo targetRadioInfo)
        {
            // Uses the cached pre-program validation object against the primary tier.
            return Tx9100PreProgramValidator.RunPreProgramValidation(_primaryTier, targetProvider, targetRadioInfo);
        }

        public IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            return Tx9100PreProgramValidator.GetRequiredFeatures(_primaryTier, radioInfo);
        }

        /// <summary>
        /// Same veto pattern as form validation: a false hook result stops here, while true still
        /// leaves the decision to Tx9100FieldValidation.
        /// </summary>
        public bool ValidatingByUIID(string uiid, object value, int recordNumber)
        {
            var hook = TierSupportHelpers.Support(_primaryTier).TierHooks;

            if (_primaryTier is Tx9100Tier
                && hook.HasFieldValidatingHandler(uiid)
                && !hook.HandleFieldValidating(uiid, _primaryTier, value, recordNumber))
            {
                return false;
            }

            return Tx9100FieldValidation.ValidatingByUIID(uiid, value, recordNumber, _primaryTier, _delegateTier);
        }

        /// <summary>
        /// The hook handler, if any for a Tx9100 primary, runs before the per-field follow-up. The
        /// delegate's validator is called only in the default case and where a case calls it
        /// explicitly, sometimes before and sometimes after the local update.
        /// </summary>
        public void FieldValidated(string uiid, object oldValue, int recordNumber)
        {
            var support = TierSupportHelpers.Support(_primaryTier);
            var hook = support.TierHooks;

            if (_primaryTier is Tx9100Tier && hook.HasFieldValidatedHandler(uiid))
            {
                hook.HandleFieldValidated(uiid, _primaryTier, oldValue, recordNumber);
            }

            // Upper-casing with the invariant culture makes the match case-insensitive against the
            // all-uppercase labels.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE":
                    support.TalkGroups.OnFailsoftZoneChanged(_primaryTier, recordNumber);
                    break;
                case "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE":
                    support.TrunkedNetwork.OnDynamicRegroupingZoneChanged(_primaryTier, recordNumber);
                    break;
                case "EMCALLOUTTYPE":
                case "EMCALLOUTNUMBER":
                    support.Emergency.CheckRepeatInterval(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_3WAY_SCANNING_ZONEID":
                    support.ThreeWaySelectors.OnChange3WayScanningZone(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID":
                case "DSDBM_PRIORITY_1CHANNEL_ZONE_ID":
                case "DSDBM_PRIORITY_2CHANNEL_ZONE_ID":
                    support.ScanGroups.UpdateGroupMemberRefsOnZoneChange(_primaryTier, uiid, recordNumber);
                    break;
                case "DSDBM_NETWORK_MODULATION_TYPE":
                    // oldValue must hold a boxed value of this enum or its underlying type, or the
                    // cast throws.
                    support.ChannelProfile.OnModulationTypeChanged(_primaryTier,
                        (cpapcv_networkModulationType_t) oldValue, recordNumber);
                    break;
                case "DSDBM_APCO_DUAL_TX_MODE":
                    support.ChannelProfile.ResetReportingFormatIfRequired(_primaryTier.CurrentProvider, recordNumber);
                    support.ChannelProfile.ResetEmbedLocationIfRequired(_primaryTier, recordNumber);
                    support.Compliance.UpdateConventionalOrP25ConfigurationForBrazilCompliance(_primaryTier);
                    break;

                // The delegate handles the change first, then the WACN and system ID values of the
                // assigned list are reset when required.
                case "DSDBM_NETWORK_TALKGROUP_SET_ID":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    support.TalkGroups.ResetWacnAndSystemIdValuesIfRequiredForAssignedList(
                        _primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_NETWORK_CALLID_SET_ID":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    support.CallLists.ResetWacnAndSystemIdValuesIfRequiredForAssignedList(
                        _primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_NETWORK_PACKET_DATA_SERVICES":
                    support.ChannelProfile.ResetReportingFormatIfRequired(_primaryTier.CurrentProvider, recordNumber);
                    support.Encryption.ResetGpsUseDataSettingsIfRequired(_primaryTier.CurrentProvider, recordNumber);
                    break;

                // A change to any of the four numbered parts of the CAI IP address goes to one
                // helper with the APCO network item and both field names.
                case "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1":
                case "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2":
                case "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3":
                case "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4":
                    var itemToCheck = _primaryTier.CurrentProvider.Torso().DSDBM_APCO_NETWORK.DbItem;
                    support.IPAddressUtil.SetStringFieldIfExists(itemToCheck,
                        "DSDBM_NETWORK_SU_CAI_IP_ADDRESS", "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM", recordNumber);
                    break;

                // When the string form is edited, the same APCO network item and field names go to
                // the string-validation helper.
                case "DSDBM_NETWORK_SU_CAI_IP_ADDRESS_STRING":
                    var itemToCheckNow = _primaryTier.CurrentProvider.Torso().DSDBM_APCO_NETWORK.DbItem;
                    support.IPAddressUtil.StringIPAddressValidated(itemToCheckNow,
                        "DSDBM_NETWORK_SU_CAI_IP_ADDRESS", "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM", recordNumber);
                    break;

                case "DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION":
                    support.Encryption.ClearApplyProperKeyDetectWhenEncryptionDisabledIfRequired(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL":
                    support.Menu.SetCustomRepeaterToggleMenuString(_primaryTier.CurrentProvider);
                    break;
                case "DSDBM_CUSTOM_REPEATER_LABEL":
                    support.Menu.SetCustomRepeaterMenuStrings(_primaryTier.CurrentProvider);
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    break;
                case "DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL":
                    support.Menu.SetCustomMenuString(_primaryTier.CurrentProvider, uiid, uichwm_menuLabelId_t.OWNLOCATION);
                    break;
                case "DSDBM_CUSTOM_TEAM_LOCATIONS_MENU_LABEL":
                    support.Menu.SetCustomMenuString(_primaryTier.CurrentProvider, uiid, uichwm_menuLabelId_t.TEAMLOCATIONS);
                    break;
                case "DSDBM_NETWORK_REPEATER_DCA_MODE":
                    support.RepeaterNetwork.DcaModeValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_GROUP_GROUP_NUMBER_UI":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    support.ScanGroups.UpdateScanGroupMembers(_primaryTier, (int) oldValue, recordNumber);
                    break;

                case "DSDBM_GROUP_CHANNEL_ZONE_ID":
                case "DSDBM_GROUP_CHANNEL_NR":
                    support.ScanGroups.UpdateMemberType(_primaryTier.CurrentProvider, recordNumber);
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    break;

                case "CHANNELNETWORKID_T9K":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    support.ScanGroups.OnChannelProfileIdChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "SIGNALLINGTYPE":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    support.ChannelProfile.OnSignallingTypeValidated(_primaryTier, recordNumber);
                    break;

                case "DSDBM_NETWORK_MESSAGEID_SET_ID":
                    support.MessageLists.OnMessageListValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX":
                    var item = _primaryTier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_SETUP.DbItem;
                    // The field is left-padded with '0' to width 3 for this record.
                    item.Fields[uiid].PadLeft(recordNumber, 3, '0');
                    break;

                case "DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX":
                case "DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX":
                    var globalData = _primaryTier.CurrentProvider.Torso().DSDBM_APCO_ENCRYPT_GLOBAL_DATA.DbItem;
                    // Both key ID fields live on the global encryption item and are padded with
                    // '0' to width 4.
                    globalData.Fields[uiid].PadLeft(recordNumber, 4, '0');
                    break;

                case "DSDBM_APCO_ENCRYPT_VFIELD_LABEL":
                    var torso = _primaryTier.CurrentProvider.Torso().DSDBM_APCO_ENCRYPT_GLOBAL_DATA;
                    // The null-conditional skips the refresh when that sub-item is absent; only
                    // record 1 is refreshed.
                    torso.DSDBM_ENCRYPTION_GLOBAL_CKR?.RefreshUI(1);
                    break;

                case "DSDBM_APCO_ENCRYPT_KEY_REFERENCE":
                    // oldValue must unbox to int here.
                    support.Encryption.OnEncryptionKeyReferenceChanged(_primaryTier.CurrentProvider, (int)oldValue, recordNumber);
                    break;

                case "GPSENABLED":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    // Acts only when the value before the edit was ON: location services are
                    // disabled in the menu and NMEA-activate function keys are reset to none.
                    if (((dsdbm_enable_t)oldValue) == dsdbm_enable_t.DSDBM_ENABLE_ON)
                    {
                        support.Menu.DisableLocationServices(_primaryTier.CurrentProvider);
                        support.KeySettings.ResetConventionalOrP25FunctionKeysToNone(_primaryTier.CurrentProvider,
                            pcapps_functionKey_t.DSDBM_NMEA_ACTIVATE);
                    }
                    break;

                case "DSDBM_GPS_SEND_NMEA_OVER_UDP_IP":
                    // Need to reset conventional profiles as well. See US 39183
                    support.ChannelProfile.ResetAllProfilesReportingFormatIfRequired(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED":
                    support.Emergency.OnManualResponseValidated(_primaryTier, recordNumber);
                    break;

                case "DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD":
                    support.ControlChannelLists.OnControlChannelListChanged(_primaryTier);
                    break;

                case "DSDBM_APCO_CC_CHANNEL_TYPE_UI":
                    support.ControlChannelLists.OnControlChannelTypeChanged(_primaryTier, recordNumber);
                    break;

                case "DSDBM_NETWORK_APCO_GPS_ENCRYPTION_USE_DATA_SETTING":
                    support.Encryption.OnGpsUseDataSettingsChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_NETWORK_APCO_INDIVIDUAL_CALL_ENCRYPTION_USE_PROFILE_SETTING":
                    support.Encryption.OnUseProfileSettingsChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE":
                    support.Encryption.OnEncryptionModeChanged(_primaryTier.CurrentProvider,
                        dsdbm_items_main.Network_APCO_n25, recordNumber, uiid, "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE");
                    break;

                case "DSDBM_NETWORK_APCO_ENCRYPT_MODE":
                    support.Encryption.OnEncryptionModeChanged(_primaryTier.CurrentProvider,
                        dsdbm_items_main.Network_APCO_n25, recordNumber, uiid, "DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE");
                    break;

                case "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE":
                    support.Encryption.OnEncryptionModeChanged(_primaryTier.CurrentProvider,
                        dsdbm_items_main.APCO_Trunked_Setup, recordNumber,
                        uiid, "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE");
                    break;

                case "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE":
                        support.Encryption.OnEncryptionModeChanged(_primaryTier.CurrentProvider,
                        dsdbm_items_main.APCO_Trunked_Setup, recordNumber, uiid, "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE");
                        break;

                // Any UIID not listed above is left entirely to the delegate's validator.
                default:
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    break;
            }
        }

        /// <summary>
        /// Only two grids are computed here, and all others go to the delegate. The answer is
        /// remaining capacity: MaxRecords 16 with RecordCount 10 gives 6. It is negative if the
        /// count ever exceeds the maximum.
        /// </summary>
        public int HowManyRowsCanBeAddedToGrid(string gridId)
        {
            dsdbm_items_main gridItem;
            // Grid IDs match case-sensitively, unlike the UIIDs in FieldValidated.
            switch (gridId)
            {
                case "TalkGroups":
                    gridItem = dsdbm_items_main.Network_APCO_Identity_Continuity_n25;
                    break;
                case "TrkControlChannels9000":
                    gridItem = dsdbm_items_main.Network_Control_Channel_List_n25;
                    break;
                default:
                    return _delegateTier.Validator.HowManyRowsCanBeAddedToGrid(gridId);
            }

            var maxRecords = _primaryTier.CurrentProvider.Items[(int) gridItem].MaxRecords;
            var recordCount = _primaryTier.CurrentProvider.Items[(int) gridItem].RecordCount;
            return maxRecords - recordCount;
        }

        public IValidator Validator
        {
            get { return _validator; }
            set { _validator = value; }
        }

        public void AddSideEffect(Action action)
        {
             // Forwarded to the IValidator given at Initialize, which throws if Initialize has not
             // run.
             _validator.AddSideEffect(action);
        }

        /// <summary>
        /// No columns are hidden for any grid.
        /// </summary>
        public IEnumerable<string> GetHiddenColumns(string gridId)
        {
            return Enumerable.Empty<string>();
        }
    }
}
