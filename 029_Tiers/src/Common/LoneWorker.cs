/*
 * Drives the lone-worker and man-down settings of a radio configuration: it decides which fields
 * are enabled, filters combo lists, checks startup-type changes and final saves, and carries
 * values across tier transfers. Initialize wires each behaviour into the tier hooks, so nothing
 * here runs until it has been called. Most checks first resolve which lone-worker configuration
 * row serves conventional/P25 and which serves trunked mode, then read startup type, monitor type
 * and emergency type from that row. Final validation compares the Selectable startup type with the
 * function keys, soft keys, menu items and, on DMR, status lists, and offers to reconcile any
 * mismatch through Yes/No prompts.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common.MptDmrTrunking;
using Tiers.TxDmr;
using Types;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;
using static Tiers.TierSupportHelpers;

namespace Tiers.Common
{
    public class LoneWorker : ILoneWorker, IFeatureModule
    {
        /// <summary>
        /// Used to reset or check field values when a configuration moves between tiers.
        /// </summary>
        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;
        private readonly FunctionKeys _functionKeys;
        private readonly Menu _menu;
        private readonly MptDmrTrunkedNetworks _mptDmrTrunkedNetworks;
        /// <summary>
        /// Optional and may be null; it is only read on DMR tiers, in the startup-type and final
        /// selectable checks.
        /// </summary>
        private readonly StatusListNetworkControl _statusControl;

        /// <summary>
        /// Stores the collaborators only; Initialize does the registration.
        /// </summary>
        public LoneWorker(
            ICommonBackwardsCompatibility backwardsCompatibility,
            FunctionKeys functionKeys,
            Menu menu,
            MptDmrTrunkedNetworks mptDmrTrunkedNetworks,
            StatusListNetworkControl statusControl = null)
        {
            _backwardsCompatibility = backwardsCompatibility;
            _functionKeys = functionKeys;
            _menu = menu;
            _mptDmrTrunkedNetworks = mptDmrTrunkedNetworks;
            _statusControl = statusControl;
        }

        /// <summary>
        /// Registers every handler for this feature against field ids; the order within a group
        /// does not matter, but the conditional groups depend on the exact tier type, not its
        /// category.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            // Startup mode can only be edited while the row is Selectable, while the emergency,
            // monitor, display and hookswitch fields need the feature to be anything but Disabled.
            tierHooks.RegisterFieldEnableHandler("DSDBM_LONEWORKER_STARTUP_MODE", IsLoneWorkerSelectable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_LONEWORKER_EMERGENCY_TYPE", IsLoneWorkerOn);
            tierHooks.RegisterFieldEnableHandler("DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25", IsLoneWorkerOn);
            tierHooks.RegisterFieldEnableHandler("DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED", IsLoneWorkerOn);
            tierHooks.RegisterFieldEnableHandler("DSDBM_LONEWORKER_MONITOR_TYPE", IsLoneWorkerOn);
            tierHooks.RegisterFieldEnableHandler("DSDBM_LONEWORKER_ENABLE_DISPLAY", IsLoneWorkerOn);
            tierHooks.RegisterFieldEnableHandler("DSDBM_LONEWORKER_IGNORE_HOOKSWITCH", IsLoneWorkerOn);
            // Key-press timing fields depend on both the startup type and the monitor type, see
            // ShouldKeyPressFieldBeEnabled.
            tierHooks.RegisterFieldEnableHandler("DSDBM_LONEWORKER_CHECKING_TIME", ShouldKeyPressFieldBeEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_LONEWORKER_RESET_TIME", ShouldKeyPressFieldBeEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_LONEWORKER_DELAY_TIME", ShouldKeyPressFieldBeEnabled);
            // Man-down timing and tilt fields use ShouldMandownFieldBeEnabled, which also looks at
            // the uiid so the tilt angle can follow a narrower rule.
            tierHooks.RegisterFieldEnableHandler("DSDBM_MANDOWN_CHECKING_TIME", ShouldMandownFieldBeEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MANDOWN_RESET_TIME", ShouldMandownFieldBeEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MANDOWN_DELAY_TIME", ShouldMandownFieldBeEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MANDOWN_TILT_ANGLE", ShouldMandownFieldBeEnabled);
            // The dial string and the retry fields are only meaningful when the trunked emergency
            // type is Dial String.
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_MANDOWN_DIAL_STRING", IsLoneworkerDialStringEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_APCO_LONEWORKER_STATUS", IsLoneworkerStatusAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MANDOWN_ERROR_RETRY_PERIOD", IsErrorRetryPeriodEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MANDOWN_RETRY_ATTEMPTS", IsRetryAttemptsEnabled);

            tierHooks.ResetIfDisabled("DSDBM_LONEWORKER_STARTUP_MODE", false, new[] { "DSDBM_LONEWORKER_STARTUP" });

            // Both the shared and trunked emergency-type combos drop the emergency types this tier
            // category cannot use.
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_LONEWORKER_EMERGENCY_TYPE", ModifyComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED", ModifyComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_LONEWORKER_STARTUP_MODE", ModifyLoneWorkerStartupMode);

            // Two validating handlers are attached to the startup field: one blocks leaving
            // Selectable while keys or menus use lone worker, the other does the same for DMR
            // status lists.
            tierHooks.RegisterFieldValidatingHandler<uichlw_loneworkerStartup_t>("DSDBM_LONEWORKER_STARTUP", ValidateLoneWorkerStartupType);
            tierHooks.RegisterFieldValidatingHandler<uichlw_loneworkerStartup_t>("DSDBM_LONEWORKER_STARTUP", ValidateLoneWorkerStartupTypeLwResponseStatus);

            tierHooks.RegisterFieldValidatedHandler("DSDBM_LONEWORKER_DELAY_TIME", DisplaySupportedFirmwareVersionsForManDownAndLoneworkerDelayTime);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_MANDOWN_DELAY_TIME", DisplaySupportedFirmwareVersionsForManDownAndLoneworkerDelayTime);

            tierHooks.RegisterFinalValidationHandler(FinalValidateSelectableLoneWorker);

            // The status-update destination check is registered for DMR, P25 and P25 Phase 2
            // portables only.
            if ((tierHooks.TierType == TierType.DmrPortable) || (tierHooks.TierType == TierType.P25Portable) || (tierHooks.TierType == TierType.P25Phase2Portable))
            {
                tierHooks.RegisterFinalValidationHandler(FinalValidationLoneWorkerEmergencyTypeForStatusUpdateDestination);
            }

            // Dial-string completeness is only checked on Conv8200 and P25 Phase 2 portables.
            if ((tierHooks.TierType == TierType.Conv8200Portable) || (tierHooks.TierType == TierType.P25Phase2Portable))
            {
                tierHooks.RegisterFinalValidationHandler(FinalValidateLoneWorkerDialStrings);
            }

            // When moving to these mobile tiers at the given versions, the emergency type is reset
            // if the destination cannot hold it.
            tierHooks.RegisterForwardsCompatibility(TierType.DmrMobile, 454, ResetLoneWorkerEmergencyTypeOnTierTransfer);
            tierHooks.RegisterForwardsCompatibility(TierType.Conv8200Mobile, 148, ResetLoneWorkerEmergencyTypeOnTierTransfer);
            tierHooks.RegisterForwardsCompatibility(TierType.P25Mobile, 52, ResetLoneWorkerEmergencyTypeOnTierTransfer);

            // Going back to these older portable versions needs the startup mode to be at its
            // defaults.
            tierHooks.RegisterBackwardsCompatibility(TierType.Conv8200Portable, 300, BackwardsCompatibilityCheckStartupMode);
            tierHooks.RegisterBackwardsCompatibility(TierType.P25Portable, 300, BackwardsCompatibilityCheckStartupMode);

            // For these older versions the whole lone-worker table is copied into the head
            // partition of the destination.
            tierHooks.RegisterBackwardsCompatibility(TierType.DmrPortable, 522, BackwardsCompatibilityCopyLoneWorkerToHead);
            tierHooks.RegisterBackwardsCompatibility(TierType.Conv8200Portable, 310, BackwardsCompatibilityCopyLoneWorkerToHead);
            tierHooks.RegisterBackwardsCompatibility(TierType.P25Portable, 310, BackwardsCompatibilityCopyLoneWorkerToHead);
        }

        /// <summary>
        /// Lazily yields the emergency types to hide for the tier's category: none for Conv8200
        /// portables, APCO emergency and dial string for P25 Phase 2, and dial string for every
        /// other category. The sequence is rebuilt each time it is enumerated.
        /// </summary>
        public IEnumerable<uichlw_loneworkerEmergencyType_t> GetUnsupportedLoneworkerEmergencyTypes(TierType type)
        {
            switch (type.ToTierCategory())
            {
                case TierType.Conv8200Portable:
                    break;
                case TierType.P25Phase2Portable:
                    yield return uichlw_loneworkerEmergencyType_t.APCO_EMERGENCY;
                    yield return uichlw_loneworkerEmergencyType_t.DIALSTRING;
                    break;
                default:
                    yield return uichlw_loneworkerEmergencyType_t.DIALSTRING;
                    break;
            }
        }

        /// <summary>
        /// Each combo key must parse as an integer emergency-type value, since int.Parse throws on
        /// anything else. Contains re-enumerates the iterator for each item, which is cheap given
        /// at most two yields.
        /// </summary>
        public void ModifyComboItems(IProvider provider, ComboItems comboItems)
        {
            var unsupported = GetUnsupportedLoneworkerEmergencyTypes(provider.TierType);

            comboItems.RemoveAll(i => unsupported.Contains((uichlw_loneworkerEmergencyType_t)int.Parse(i.Key)));
        }

        /// <summary>
        /// Chooses the lone-worker row for the requested mode; subclasses may override the mapping.
        /// </summary>
        public virtual int GetRecordNumber(IProvider provider, bool isTrunked)
        {
            if (isTrunked) {
                return GetTrunkedRecordNumber(provider);
            }

            return GetConventionalOrP25RecordNumber(provider);
        }

        /// <summary>
        /// For DMR and P25 portable categories the trunked row is looked up with the CONVENTIONAL
        /// selector, so both modes resolve to the same record there; every other category looks for
        /// the TRUNKED row.
        /// </summary>
        private int GetTrunkedRecordNumber(IProvider provider) {
            var tierCategory = provider.TierType.ToTierCategory();
            var type = tierCategory == TierType.DmrPortable || tierCategory == TierType.P25Portable
                ? iohp_portableSelectorSettings_t.CONVENTIONAL
                : iohp_portableSelectorSettings_t.TRUNKED;
            return GetRecordNumber(provider, type);
        }

        private int GetConventionalOrP25RecordNumber(IProvider provider)
        {
            return GetRecordNumber(provider, iohp_portableSelectorSettings_t.CONVENTIONAL);
        }

        /// <summary>
        /// Returns the record number of the first row whose conventional-or-trunked column equals
        /// type. If that column is absent from the table or no row matches, record 1 is returned,
        /// so callers always get a usable index. Example: rows 1=CONVENTIONAL and 2=TRUNKED give 2
        /// for TRUNKED; a table with only row 1 gives 1 for either.
        /// </summary>
        private int GetRecordNumber(IProvider provider, iohp_portableSelectorSettings_t type)
        {
            DSDBM_LONEWORKER_CONFIGURATION loneworkerConfigTable = provider.Torso().DSDBM_LONEWORKER_CONFIGURATION;
            if ((object)loneworkerConfigTable.DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED == null || !loneworkerConfigTable.Any(r => r.DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED == type))
            {
                return 1;
            }

            return loneworkerConfigTable.First(r => r.DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED == type).RecordNumber;
        }

        /// <summary>
        /// Fills a per-mode emergency-type UI field from the shared DSDBM_LONEWORKER_EMERGENCY_TYPE
        /// column, but only for the record that belongs to that mode. Example: if the conventional
        /// row is 1, a call for the conventional uiid with record 2 changes nothing.
        /// </summary>
        public void TransformToUi(IProvider provider, string uiid, int recordNumber)
        {
            var items = provider.Items[215];
            if (uiid == "DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25" && recordNumber == GetConventionalOrP25RecordNumber(provider))
            {
                items.Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25"].ValueLong(recordNumber, items.Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE"].ValueLong(recordNumber));
            }

            if (uiid == "DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED" && recordNumber == GetTrunkedRecordNumber(provider))
            {
                items.Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED"].ValueLong(recordNumber, items.Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE"].ValueLong(recordNumber));
            }
        }

        /// <summary>
        /// Inverse of TransformToUi: writes the per-mode UI value back into the shared
        /// emergency-type column for the matching record only.
        /// </summary>
        public void TransformFromUi(IProvider provider, string uiid, int recordNumber)
        {
            var items = provider.Items[215];
            if (uiid == "DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25" && recordNumber == GetConventionalOrP25RecordNumber(provider))
            {
                items.Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE"].ValueLong(recordNumber, items.Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25"].ValueLong(recordNumber));
            }

            if (uiid == "DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED" && recordNumber == GetTrunkedRecordNumber(provider))
            {
                items.Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE"].ValueLong(recordNumber, items.Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED"].ValueLong(recordNumber));
            }
        }

        /// <summary>
        /// True only when the trunked row's lone worker is not Disabled and its trunked emergency
        /// type is Dial String.
        /// </summary>
        public virtual bool IsLoneworkerDialStringEnabled(IProvider provider)
        {
            var recNum = GetRecordNumber(provider, true);

            return IsLoneWorkerOn(provider, recNum) && IsTrunkedLoneWorkerSetToDialString(provider) ;
        }

        /// <summary>
        /// Three conditions must all hold: the conventional/P25 row is not Disabled, its emergency
        /// type is APCO emergency, and the given network has status-update transmit enabled.
        /// </summary>
        public virtual bool IsLoneworkerStatusAvailable(IProvider provider, int networkRecordNumber)
        {
            var loneWorkerConfigRow = provider.Torso().DSDBM_LONEWORKER_CONFIGURATION[GetConventionalOrP25RecordNumber(provider)];

            return (loneWorkerConfigRow.DSDBM_LONEWORKER_STARTUP != uichlw_loneworkerStartup_t.DISABLED)
                && (GetConvOrP25LoneWorkerEmergencyType(loneWorkerConfigRow, provider) == uichlw_loneworkerEmergencyType_t.APCO_EMERGENCY)
                && (provider.Torso().DSDBM_NETWORKS[networkRecordNumber].DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE == dsdbm_enable_t.ENABLED);
        }

        /// <summary>
        /// P25 configurations keep the emergency type in the shared column; others read the
        /// conventional/P25 per-mode column.
        /// </summary>
        private uichlw_loneworkerEmergencyType_t GetConvOrP25LoneWorkerEmergencyType(DSDBM_LONEWORKER_CONFIGURATIONRow loneWorkerRow, IProvider provider)
        {
            if (provider.IsP25()) {
                return loneWorkerRow.DSDBM_LONEWORKER_EMERGENCY_TYPE;
            }

            return loneWorkerRow.DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25;
        }

        /// <summary>
        /// True if any row, in either mode, has a startup type other than Disabled; an empty table
        /// gives false.
        /// </summary>
        public bool IsLoneWorkerOnInEitherMode(IProvider provider)
        {
            return
                provider.Torso().DSDBM_LONEWORKER_CONFIGURATION.Any(
                    r => r.DSDBM_LONEWORKER_STARTUP != uichlw_loneworkerStartup_t.DISABLED);
        }

        public bool IsLoneWorkerOn(IProvider provider, int recordNumber)
        {
            return
                GetStartupType(provider, recordNumber) != uichlw_loneworkerStartup_t.DISABLED;
        }

        public virtual bool IsLoneWorkerSelectable(IProvider provider, int recordNumber)
        {
            return GetStartupType(provider, recordNumber) == uichlw_loneworkerStartup_t.SELECTABLE;
        }

        /// <summary>
        /// Retry attempts and the error retry period share the same rule: the feature must be on
        /// for this record and the trunked emergency type must be Dial String.
        /// </summary>
        public bool IsRetryAttemptsEnabled(IProvider provider, int recordNumber)
        {
            if (!IsLoneWorkerOn(provider, recordNumber))
            {
                return false;
            }

            return IsTrunkedLoneWorkerSetToDialString(provider);
        }

        public bool IsErrorRetryPeriodEnabled(IProvider provider, int recordNumber)
        {
            if (!IsLoneWorkerOn(provider, recordNumber))
            {
                return false;
            }

            return IsTrunkedLoneWorkerSetToDialString(provider);
        }

        /// <summary>
        /// Reads the trunked UI field at the trunked record number, not the caller's record, so
        /// every record gets the same answer.
        /// </summary>
        private bool IsTrunkedLoneWorkerSetToDialString(IProvider provider)
        {
            var emergencyConfigForTrunked = provider.Items[215].Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED"].ValueLong(GetTrunkedRecordNumber(provider));
            return emergencyConfigForTrunked == (int)uichlw_loneworkerEmergencyType_t.DIALSTRING;
        }

        /// <summary>
        /// Fails on the first record of item table 115 whose dial string is null or empty, but only
        /// when dial-string mode is active; otherwise it passes without reading the strings.
        /// </summary>
        public ValidationResult FinalValidateLoneWorkerDialStrings(IProvider provider)
        {
            var items = provider.Items[115];
            var dialStringField = items.Fields["DSDBM_MPT_MANDOWN_DIAL_STRING"];

            if (IsLoneworkerDialStringEnabled(provider))
            {
                foreach (var rec in items.RecordNumbers)
                {
                    if (string.IsNullOrEmpty(dialStringField.ValueAsString(rec)))
                    {
                        return Result.Failure(Resources.YouMustSetLoneWorkerDialStringsForAllTrunkedNetworks);
                    }
                }
            }

            return Result.Success();
        }

        /// <summary>
        /// Turns the boolean result into a cancel, so declining a prompt stops the save rather than
        /// reporting an error.
        /// </summary>
        private ValidationResult FinalValidateSelectableLoneWorker(ITier tier)
        {
            var isEntryLevel = TierSupportHelpers.SupportBase(tier).RestrictionManager.IsConfigEntryLevel(tier.CurrentProvider);

            if (!FinalValidateSelectableLoneWorker(tier, isEntryLevel))
            {
                return Result.Cancel();
            }

            return Result.Success();
        }

        /// <summary>
        /// Checks conventional/P25 mode and then trunked mode for a mismatch between a Selectable
        /// startup type and whether any key, soft key, menu item or DMR status list gives access to
        /// lone worker. Prompts may change the configuration, setting the row to Selectable or
        /// enabling the menu item, before true is returned.
        /// </summary>
        public virtual bool FinalValidateSelectableLoneWorker(ITier tier, bool isEntryLevel)
        {
            var provider = tier.CurrentProvider;

            var convOrP25Number = GetConventionalOrP25RecordNumber(provider);
            var convOrP25Selectable = IsLoneWorkerSelectable(provider, convOrP25Number);
            // The status-list check runs only on DMR tiers, which is the only place the optional
            // status control is touched.
            var convOrP25Used = _functionKeys.IsFunctionAssignedToConventionalOrP25Key(provider, pcapps_functionKey_t.LONE_WORKER)
                || _functionKeys.IsFunctionAssignedToConventionalOrP25Lsk(provider, uichwm_convLskAccessMenu_t.LONE_WORKER)
                || _menu.IsMenuItemEnabledInConventionalOrP25(provider, uichwm_menuActionId_t.LONE_WORKER)
                || (tier.IsDmr() && _statusControl.IsEnableAndDisableLoneWorkerAssignedOverLists(provider));

            var hasTrunkedNetwork = _mptDmrTrunkedNetworks.TrunkedNetworkExists(provider);
            // -1 is only a placeholder; it is never used because every read of the trunked row is
            // guarded by hasTrunkedNetwork.
            var mptDmrNumber = hasTrunkedNetwork ? GetTrunkedRecordNumber(provider) : -1;
            var mptDmrSelectable = hasTrunkedNetwork && IsLoneWorkerSelectable(provider, mptDmrNumber);
            var mptDmrUsed = (hasTrunkedNetwork && (_functionKeys.IsFunctionAssignedToMptOrDmrTrunkedKey(provider, pcapps_functionKey_t.LONE_WORKER)
                || _menu.IsMenuItemEnabledInTrunked(provider, uichwm_menuActionId_t.LONE_WORKER))) || (tier.IsDmr() && _statusControl.IsEnableAndDisableLoneWorkerAssignedTrunked(provider));

            DSDBM_LONEWORKER_CONFIGURATION torsoItems = provider.Torso().DSDBM_LONEWORKER_CONFIGURATION;
            // The display text for the Selectable value is passed into the prompts.
            string startupModeString = torsoItems.DSDBM_LONEWORKER_STARTUP.GetEnumString((int)uichlw_loneworkerStartup_t.SELECTABLE);

            var convOrP25FeatureName = GetConventionalOrP25FeatureName(provider);
            var convOrP25MenuItemNumber = GetConventionalOrP25MenuItem(provider);

            // Both modes are checked with short-circuit &&, so if the user declines the
            // conventional prompt the trunked prompt is never shown. When no trunked network
            // exists, the trunked check is skipped, so the row is never read.
            var validationResult = ValidateSelectableOnMode(tier, isEntryLevel, convOrP25Selectable, convOrP25Used, convOrP25FeatureName,
                                                            startupModeString, torsoItems[convOrP25Number], _menu, convOrP25MenuItemNumber, true) &&
                                   (!hasTrunkedNetwork ||
                                   ValidateSelectableOnMode(tier, isEntryLevel, mptDmrSelectable, mptDmrUsed, Resources.TrunkedLoneWorker,
                                                            startupModeString, torsoItems[mptDmrNumber], _menu, dsdbm_items_head.FIRST_TRUNKED, false));

            return validationResult;
        }

        /// <summary>
        /// P25 uses the general lone-worker form name; other tiers name the conventional variant.
        /// </summary>
        internal virtual string GetConventionalOrP25FeatureName(IProvider provider)
        {
            return provider.IsP25() ? Resources.FormName_usrctlLoneWorker : Resources.ConventionalLoneWorker;
        }

        /// <summary>
        /// Selects which menu head gets the lone-worker item enabled when the user accepts the
        /// conventional/P25 prompt.
        /// </summary>
        private dsdbm_items_head GetConventionalOrP25MenuItem(IProvider provider)
        {
            return provider.IsP25() ? dsdbm_items_head.LONE_WORKER : dsdbm_items_head.FIRST_CONVENTIONAL;
        }

        /// <summary>
        /// Acts only on the two mismatch cases; when selectable and access agree, it returns true
        /// without any prompt. Example: selectable=false, access=true leads to the Set Selectable
        /// prompt; selectable=true, access=false leads to the Enable Menu prompt.
        /// </summary>
        private bool ValidateSelectableOnMode(
            ITier tier,
            bool isEntryLevel,
            bool selectable,
            bool access,
            string featureName,
            string selectableString,
            DSDBM_LONEWORKER_CONFIGURATIONRow loneWorkerRow,
            Menu menu,
            dsdbm_items_head menuItem,
            bool isConventional)
        {
            if (!selectable && access && !ProcessNotSelectableButAccess(tier.Messenger, featureName, selectableString, loneWorkerRow))
            {
                return false;
            }
            if (selectable && !access && !ProcessSelectableButNoAccess(tier, isEntryLevel, featureName, selectableString, menu, menuItem, isConventional))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// On YES the row's startup type is written directly as Selectable; on any other answer the
        /// check fails.
        /// </summary>
        private bool ProcessNotSelectableButAccess(IMessenger messenger, string featureName, string selectableString, DSDBM_LONEWORKER_CONFIGURATIONRow loneWorkerRow)
        {
            var resourceMessage = Resources.TheLoneWorkerConfigInvalidNotSelectable_SetSelectable;

            var message = messenger.Notify(resourceMessage, NotifyStyle.YesNo, featureName, selectableString, System.Environment.NewLine);
            if (message == NotifyResult.YES)
            {
                loneWorkerRow.DSDBM_LONEWORKER_STARTUP = uichlw_loneworkerStartup_t.SELECTABLE;
                return true;
            }

            return false;
        }

        /// <summary>
        /// The final message argument names a status list for conventional and a network for
        /// trunked. Entry-level configurations get an Information-style message instead of Yes/No;
        /// only a YES result enables the lone-worker menu item under menuItem and passes.
        /// </summary>
        private bool ProcessSelectableButNoAccess(ITier tier, bool isEntryLevel, string featureName, string selectableString, Menu menu, dsdbm_items_head menuItem, bool isConventional)
        {
            var resourceMessage = isConventional ? Resources.StatusList : Resources.Network;
            var message = tier.Messenger.Notify(GetResourceString(tier, isEntryLevel), isEntryLevel ? NotifyStyle.Information : NotifyStyle.YesNo,
                                                featureName, selectableString, System.Environment.NewLine, resourceMessage);
            if (message == NotifyResult.YES)
            {
                menu.SetMenuItemState(tier.CurrentProvider, uichwm_menuActionId_t.LONE_WORKER, dsdbm_enable_t.ENABLED, menuItem);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shows an information message and returns false when the row for the requested mode is
        /// not Selectable.
        /// </summary>
        public bool ValidateLoneWorkerIsSelectable(ITier tier, bool isTrunked)
        {
            var recordNumber = GetRecordNumber(tier.CurrentProvider, isTrunked);
            if (IsLoneWorkerSelectable(tier.CurrentProvider, recordNumber))
            {
                return true;
            }

            tier.Messenger.Notify(Resources.LoneWorkerFeatureIsNotSetToSelectable, NotifyStyle.Information);
            return false;
        }

        public bool ValidateLoneWorkerStartupTypeLwResponseStatus(ITier tier, uichlw_loneworkerStartup_t newValue, int recordNumber)
        {
            if (!tier.IsDmr())
            {
                return true;
            }
            // The record is treated as conventional only when it equals the conventional/P25 row
            // number.
            bool isConventional = (recordNumber == GetConventionalOrP25RecordNumber(tier.CurrentProvider));

            // On DMR, a status list assigning enable or disable lone-worker blocks every startup
            // change that reaches this handler, other than to Selectable.
            if (newValue != uichlw_loneworkerStartup_t.SELECTABLE && _statusControl.IsEnableOrDisableLoneWorkerAssigned(tier.CurrentProvider, isConventional))
            {
                tier.Messenger.Notify(Resources.LoneWorkerMustBeSelectableForEnableDisableLoneWorkerType, NotifyStyle.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Leaving the startup type at Selectable is always allowed. Any other value is refused
        /// when a function key, soft key or menu item still uses lone worker. On 8200 tiers both
        /// the conventional and trunked uses are checked whatever the record; elsewhere only the
        /// set for the record's own mode is checked. Example: on a DMR tier, a change on the
        /// trunked record ignores conventional keys.
        /// </summary>
        public bool ValidateLoneWorkerStartupType(ITier tier, uichlw_loneworkerStartup_t newValue, int recordNumber)
        {
            if (newValue == uichlw_loneworkerStartup_t.SELECTABLE)
            {
                return true;
            }

            var used = false;
            var isConventional = (recordNumber == GetConventionalOrP25RecordNumber(tier.CurrentProvider));

            if (tier.Is8200() || isConventional)
            {
                used = _functionKeys.IsFunctionAssignedToConventionalOrP25Key(tier.CurrentProvider, pcapps_functionKey_t.LONE_WORKER)
                    || _functionKeys.IsFunctionAssignedToConventionalOrP25Lsk(tier.CurrentProvider, uichwm_convLskAccessMenu_t.LONE_WORKER)
                    || _menu.IsMenuItemEnabledInConventionalOrP25(tier.CurrentProvider, uichwm_menuActionId_t.LONE_WORKER);
            }

            // Skipped once a conventional use has been found, because one use is enough to refuse.
            if (!used && (tier.Is8200() || !isConventional))
            {
                used = _functionKeys.IsFunctionAssignedToMptOrDmrTrunkedKey(tier.CurrentProvider, pcapps_functionKey_t.LONE_WORKER)
                    || _menu.IsMenuItemEnabledInTrunked(tier.CurrentProvider, uichwm_menuActionId_t.LONE_WORKER);
            }

            if (!used) {
                return true;
            }

            tier.Messenger.Notify(Resources.LoneWorkerFeatureMustBeSelectableForMenuOrFunctionKey, NotifyStyle.Information);
            return false;
        }

        /// <summary>
        /// Pads item table 215 with new records until it reaches its minimum count. Example: with 1
        /// record and a minimum of 2, one record is added; at or above the minimum, nothing
        /// changes.
        /// </summary>
        public void BackwardsCompatibilityDb51ToDB52(IProvider provider)
        {
            var items = ((IPartitionReader)provider).Items[215];

            while (items.RecordCount < items.MinRecords)
            {
                items.AddRecord();
            }
        }

        /// <summary>
        /// The raw long value is cast straight to the sensor-type enum with no range check.
        /// </summary>
        private uichlw_loneworkerSensorType_t GetMonitorType(IProvider provider, int recordNumber)
        {
            var items = provider.Items[215];
            var fields = items.Fields;

            return (uichlw_loneworkerSensorType_t)fields["DSDBM_LONEWORKER_MONITOR_TYPE"].ValueLong(recordNumber);
        }

        /// <summary>
        /// Indexes the configuration table by record number, so the record must exist in it.
        /// </summary>
        private uichlw_loneworkerStartup_t GetStartupType(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_LONEWORKER_CONFIGURATION[recordNumber].DSDBM_LONEWORKER_STARTUP;
        }

        /// <summary>
        /// Disabled rows disable every man-down field. Otherwise the tilt angle needs a man-down
        /// monitor type, and the other man-down fields accept any automatic or man-down type.
        /// Example: AUTO enables the checking time but not the tilt angle; KEY_PRESS enables
        /// neither.
        /// </summary>
        public virtual bool ShouldMandownFieldBeEnabled(IProvider provider, string uiid, int recordNumber)
        {
            if (GetStartupType(provider, recordNumber) == uichlw_loneworkerStartup_t.DISABLED)
            {
                return false;
            }

            var monitorType = GetMonitorType(provider, recordNumber);
            var showTimes = (monitorType == uichlw_loneworkerSensorType_t.AUTO_OR_KEY_PRESS)
                || (monitorType == uichlw_loneworkerSensorType_t.AUTO)
                || (monitorType == uichlw_loneworkerSensorType_t.AUTO_OR_MAN_DOWN);
            var showAngle = (monitorType == uichlw_loneworkerSensorType_t.MAN_DOWN_OR_KEY_PRESS)
                || (monitorType == uichlw_loneworkerSensorType_t.MAN_DOWN)
                || (monitorType == uichlw_loneworkerSensorType_t.AUTO_OR_MAN_DOWN);

            if (uiid == "DSDBM_MANDOWN_TILT_ANGLE")
            {
                return showAngle;
            }

            return (showTimes || showAngle);
        }

        /// <summary>
        /// Enabled for the three monitor types that include key press, unless the row is Disabled.
        /// </summary>
        public virtual bool ShouldKeyPressFieldBeEnabled(IProvider provider, int recordNumber)
        {
            if (GetStartupType(provider, recordNumber) == uichlw_loneworkerStartup_t.DISABLED)
            {
                return false;
            }

            var monitorType = GetMonitorType(provider, recordNumber);
            return (monitorType == uichlw_loneworkerSensorType_t.KEY_PRESS)
                || (monitorType == uichlw_loneworkerSensorType_t.AUTO_OR_KEY_PRESS)
                || (monitorType == uichlw_loneworkerSensorType_t.MAN_DOWN_OR_KEY_PRESS);
        }

        /// <summary>
        /// Resets the monitor type of every record to its field default, whatever value it had
        /// before.
        /// </summary>
        public virtual void OnTierTransferToMobile(IProvider provider)
        {
            var fields = provider.Items[215].Fields;
            var monitorType = fields["DSDBM_LONEWORKER_MONITOR_TYPE"];

            var items = provider.Items[215];
            foreach (var record in items.RecordNumbers)
            {
                monitorType.ValueLong(record, monitorType.DefaultValueLong);
            }
        }

        /// <summary>
        /// The selector gives the emergency-type column, which the shared helper compares between
        /// source and destination.
        /// </summary>
        public virtual void ResetLoneWorkerEmergencyTypeOnTierTransfer(IProvider sourceProvider, IProvider destProvider)
        {
            _backwardsCompatibility.ResetEnumFieldIfRequired(sourceProvider, destProvider, p => p.Torso().DSDBM_LONEWORKER_CONFIGURATION.DSDBM_LONEWORKER_EMERGENCY_TYPE);
        }

        /// <summary>
        /// Reads row 1 as the conventional row, not the mapped record. It fails when that row is
        /// not Disabled, uses APCO emergency, and any network has status-update transmit enabled
        /// with destination conventional-and-network or both. The labels and enum strings fill the
        /// tokens of the failure message.
        /// </summary>
        public virtual ValidationResult FinalValidationLoneWorkerEmergencyTypeForStatusUpdateDestination(IProvider provider)
        {
            DSDBM_LONEWORKER_CONFIGURATION loneworkerConfigTable = provider.Torso().DSDBM_LONEWORKER_CONFIGURATION;
            DSDBM_NETWORKS networksTable = provider.Torso().DSDBM_NETWORKS;
            DSDBM_LONEWORKER_CONFIGURATIONRow conventionalLoneworkerConfigRow = loneworkerConfigTable[1];

            if (conventionalLoneworkerConfigRow.DSDBM_LONEWORKER_STARTUP != uichlw_loneworkerStartup_t.DISABLED)
            {
                if (conventionalLoneworkerConfigRow.DSDBM_LONEWORKER_EMERGENCY_TYPE == uichlw_loneworkerEmergencyType_t.APCO_EMERGENCY)
                {
                    if (networksTable.Any(n => ((n.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION == pscmcc_statusMsgUpdateDestination_t.CONV_AND_NETWORK) ||
                                                (n.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION == pscmcc_statusMsgUpdateDestination_t.BOTH)) &&
                                               (n.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE == dsdbm_enable_t.ENABLED)))
                    {
                        var txDestinationLabel = networksTable.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.GetFieldLabel();
                        var convAndNetworkEnumString = networksTable.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.GetEnumString((int)pscmcc_statusMsgUpdateDestination_t.CONV_AND_NETWORK);
                        var bothEnumString           = networksTable.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.GetEnumString((int)pscmcc_statusMsgUpdateDestination_t.BOTH);

                        var emergencyTypeLabel      = loneworkerConfigTable.DSDBM_LONEWORKER_EMERGENCY_TYPE.GetFieldLabel();
                        var statusUpdateEmergencyEnumString = loneworkerConfigTable.DSDBM_LONEWORKER_EMERGENCY_TYPE.GetEnumString((int)uichlw_loneworkerEmergencyType_t.APCO_EMERGENCY);

                        return Result.Failure(Resources.SelectedValueCombinationsAreNotValid, 
                                              convAndNetworkEnumString, bothEnumString, txDestinationLabel, emergencyTypeLabel, statusUpdateEmergencyEnumString);
                    }
                }
            }

            return Result.Success();
        }

        /// <summary>
        /// DMR and P25 Phase 2 tiers get a balloon naming the highest firmware version that
        /// supports the delay-time field; every other tier returns without a message.
        /// </summary>
        public void DisplaySupportedFirmwareVersionsForManDownAndLoneworkerDelayTime(ITier tier, string uiid)
        {
            var fieldLabel = tier.Messenger.GetFieldLabel(uiid);
            var firmwareVersions = string.Empty;

            if (tier.IsDmr())
            {
                firmwareVersions = "2.15";
            }
            else if (tier.IsP25Phase2())
            {
                firmwareVersions = "2.10";
            }
            else
            {
                return;
            }

            tier.Messenger.Notify(Resources.Field_Tk0_SupportedInFirmwareVersion_Tk1_AndLower, NotifyStyle.NotificationBalloon, fieldLabel, firmwareVersions);
        }

        #region backwards compatibility
        /// <summary>
        /// Passes the lone-worker form name so a failure names the feature to the user; the boolean
        /// from the helper is returned unchanged.
        /// </summary>
        private bool BackwardsCompatibilityCheckStartupMode(IProvider sourceProvider)
        {
            var name = "DSDBM_LONEWORKER_STARTUP_MODE";

            return _backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, name, Resources.FormName_usrctlLoneWorker);
        }

        /// <summary>
        /// Overwrites item 223 of the destination's head partition with the full contents of the
        /// source's item 215.
        /// </summary>
        private void BackwardsCompatibilityCopyLoneWorkerToHead(IProvider sourceProvider, IProvider destProvider)
        {
            var sourceDB52 = ((IPartitionReader)sourceProvider).Items[215];
            var destDB24 = ((IPartitionReader)((IProviderReader<IDbPartition>)destProvider).HeadPartition).Items[223];
            sourceDB52.CopyToItemOverwrite(destDB24);
        }
        #endregion

        /// <summary>
        /// Replaces the startup-mode choices with the basic set from CommonHelper, whatever the
        /// record.
        /// </summary>
        private void ModifyLoneWorkerStartupMode(IProvider provider, int recordNumer, ComboItems comboItems)
        {
            comboItems.ModifyComboItems(CommonHelper.GetBasicStartupModes());
        }

        /// <summary>
        /// Entry-level configurations get their own message; otherwise DMR gets a DMR-specific
        /// Enable Menu message and all other tiers the general one.
        /// </summary>
        private string GetResourceString(ITier tier, bool isEntryLevel)
        {
            if (isEntryLevel)
            {
                return Resources.TheLoneWorkerConfigInvalidSelectable_EntryLevel;
            }
            else
            {
                if (tier.IsDmr())
                {
                    return Resources.TheLoneWorkerConfigInvalidSelectableDmr_EnableMenu;
                }
                else
                {
                    return Resources.TheLoneWorkerConfigInvalidSelectable_EnableMenu;
                }
            }
        }
    }
}
