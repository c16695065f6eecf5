using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Garteno.DataSchema;
using Garteno.DataSchema.Head;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;

using Types;
using Types.Vector;

using ValidationResult = Garteno.Utilities.ValidationResult;
using Garteno.VoiceAnnunciation;

namespace Tiers.Common
{
    /// <summary>
    /// Serves two roles: the annunciation operations other modules call (default assignment,
    /// clearing, file validation, play, enable queries) and the feature-module lifecycle. In that
    /// lifecycle the object is constructed, Initialize registers the hooks, and the per-provider
    /// passes PostReadProcessing and PreWriteProcessing keep slot numbers and file names
    /// consistent.
    /// </summary>
    public class VoiceAnnunciations : IVoiceAnnunciations, IFeatureModule
    {
        /// <summary>
        /// Appended to a file-name field UIID to form the UIID of its play trigger.
        /// RegisterFileNameField builds the trigger UIID this way. MapVirtualUiidToBatteryLevel and
        /// the prefix match in GetSlotIdByUiid accept the suffixed form, so a play trigger resolves
        /// to the same slot as its file-name field.
        /// </summary>
        public const string PlaySuffix = "_PLAY";

        /// <summary>
        /// Context label passed to the backwards-compatibility helper together with a field UIID.
        /// It joins the UI-preferences form name with the voice annunciation tab name through
        /// FormJoin and is computed once per instance, when the object is created.
        /// </summary>
        public readonly string FormNameWithTab = Resources.FormName_usrctlUIPreferences.FormJoin(Resources.VoiceAnnunciation);

        /// <summary>
        /// Used to reset, query and label the function keys that carry annunciation actions, both
        /// when annunciation is turned off and during final validation.
        /// </summary>
        private readonly FunctionKeys _functionKeys;
        /// <summary>
        /// Used only to disable the voice annunciation menu item in every mode when annunciation is
        /// turned off.
        /// </summary>
        private readonly Menu _menu;
        /// <summary>
        /// Supplies the foreground check that decides whether a group row may have an annunciation.
        /// </summary>
        private readonly IScanGroups _scanGroups;
        /// <summary>
        /// Performs the field checks registered for backwards compatibility, such as refusing a
        /// downgrade while a field is set.
        /// </summary>
        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;
        /// <summary>
        /// Every annunciation-capable table the module knows, kept in a fixed order. The field is
        /// not readonly because ExcludeVoiceAnnunciationEntities swaps in a pruned list during
        /// Initialize, so lookups made after Initialize can see fewer entries than the list the
        /// constructor built.
        /// </summary>
        private IEnumerable<VoiceAnnunciationEntity> _voiceAnnunciationEntities;

        public VoiceAnnunciations(
            FunctionKeys functionKeys,
            Menu menu,
            IScanGroups scanGroups,
            ICommonBackwardsCompatibility backwardsCompatibility)
        {
            _functionKeys = functionKeys;
            _menu = menu;
            _scanGroups = scanGroups;
            _backwardsCompatibility = backwardsCompatibility;
            // The list must exist before Initialize runs, because Initialize both prunes it and
            // iterates it to register one set of hooks per file-name field.
            _voiceAnnunciationEntities = CreateVoiceAnnunciationEntities();
        }

        /// <inheritdoc />
        public void Initialize(ITierHooks tierHooks)
        {
            // Must run before RegisterAllFileNameFields so that the entities removed for mobile
            // provider tier types never receive file-name, enable or play hooks.
            ExcludeVoiceAnnunciationEntities(tierHooks);
            RegisterAllFileNameFields(tierHooks);

            // The four battery-level file names are fields of a single virtual record, one field
            // per level, so they are registered apart from the entity list. Each one validates
            // through ValidateVoiceAnnunciationBatteryLevelFileChange, and its own UIID selects
            // the battery level.
            RegisterBatteryFileNameField(tierHooks, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT");
            RegisterBatteryFileNameField(tierHooks, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW");
            RegisterBatteryFileNameField(tierHooks, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD");
            RegisterBatteryFileNameField(tierHooks, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL");

            // Validation
            tierHooks.RegisterFieldValidatedHandler("DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE", SetVoiceAnnunciationStartupModeCombo);
            // Both checkbox handlers recompute the combined startup-mode combo, and the next
            // handler rewrites the checkboxes when the combo changes. This keeps the two
            // representations in step whichever one the user edits.
            tierHooks.RegisterFieldValidatedHandler("DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE", SetVoiceAnnunciationStartupModeCombo);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE", SetVoiceAnnunciationStartupModeCheckboxes);

            // The initial-state and persistent-state checkboxes are mutually exclusive: each one
            // is enabled only while voice annunciation is on and the other checkbox is off.
            // Example: with initial state ticked, persistent state stays disabled until initial
            // state is cleared.
            tierHooks.RegisterFieldEnableHandler("DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE",
                                                 provider => IsVoiceAnnunciationEnabled(provider) && !IsVoiceAnnunciationPersistentStateEnabled(provider));
            tierHooks.RegisterFieldEnableHandler("DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE",
                                                 provider => IsVoiceAnnunciationEnabled(provider) && !IsVoiceAnnunciationInitialStateEnabled(provider));
            // The startup-mode combo only needs voice annunciation to be on; it is the
            // single-control form of the two checkboxes above.
            tierHooks.RegisterFieldEnableHandler("DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE", IsVoiceAnnunciationEnabled);

            // Startup announcement options require voice annunciation to be on and at least one of
            // initial or persistent state to be set, as decided by
            // IsVoiceAnnunciationEnabledAtStartup.
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_ZONE_ON_STARTUP", IsVoiceAnnunciationEnabledAtStartup);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP", IsVoiceAnnunciationEnabledAtStartup);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP", IsVoiceAnnunciationEnabledAtStartup);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP",
                                                 IsVoiceAnnunciationEnabledAtStartup);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP", IsVoiceAnnunciationEnabledAtStartup);
            // A preset announcement at startup additionally requires the MPT idle display to be
            // set to Preset.
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP", IsVoiceAnnunciationEnabledAtStartupAndPresetValid);
            // Zone and workgroup startup announcements additionally require the trunked
            // workgroup/zone user interface to be in use.
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP",
                                                 IsVoiceAnnunciationEnabledAtStartupAndUseWorkgroupUI);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP",
                                                 IsVoiceAnnunciationEnabledAtStartupAndUseWorkgroupUI);
            // Announcing the radio ID at startup additionally requires a radio ID file name to be
            // set, so the option stays disabled until a file has been chosen.
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP", IsVoiceAnnunciationEnabledAtStartupAndRadioIdAnnunciationSet);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP", IsVoiceAnnunciationEnabledAtStartup);

            // Both shutdown options stay disabled until a shutdown file name has been set and
            // voice annunciation is on.
            tierHooks.RegisterFieldEnableHandler("DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL",
                                                 IsVoiceAnnunciationEnabledAndShutdownAnnunciationSet);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN", IsVoiceAnnunciationEnabledAndShutdownAnnunciationSet);

            // Options that announce changes need only the master voice annunciation switch, not
            // the startup settings.
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_ZONE_CHANGES", IsVoiceAnnunciationEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_CHANNEL_CHANGES", IsVoiceAnnunciationEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES", IsVoiceAnnunciationEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES", IsVoiceAnnunciationEnabled);
            // Preset change announcements use the stricter preset rule, which also checks the idle
            // display and the trunked selector assignment.
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES", IsVoiceAnnunciationEnabledAndPresetValid);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES", IsVoiceAnnunciationEnabledAndUseWorkgroupUI);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES", IsVoiceAnnunciationEnabledAndUseWorkgroupUI);
            // Assignment change announcements use the workgroup-UI rule, while the startup
            // assignment option above uses only the startup rule.
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES", IsVoiceAnnunciationEnabledAndUseWorkgroupUI);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES", IsVoiceAnnunciationEnabled);

            tierHooks.RegisterFieldEnableHandler("DSDBM_VOICE_ANNUNCIATION_LEVEL", IsVoiceAnnunciationEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP", IsVoiceAnnunciationEnabledAtStartup);

            // Reset if disabled
            tierHooks.ResetIfDisabled("DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE", "DSDBM_VOICE_ANNUNCIATION");
            tierHooks.ResetIfDisabled("DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE", "DSDBM_VOICE_ANNUNCIATION");

            // The four fields on which the startup enable rule depends. They are passed as the
            // trailing arguments for each *_ON_STARTUP field, and options with extra conditions
            // append their own inputs. For example, the radio ID startup option adds
            // DSDBM_RADIO_ID_VA_FILENAME, matching
            // IsVoiceAnnunciationEnabledAtStartupAndRadioIdAnnunciationSet.
            string[] atStartupFields = { "DSDBM_VOICE_ANNUNCIATION", "DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE",
                "DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE", "DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE"};
            tierHooks.ResetIfDisabled("DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE", "DSDBM_VOICE_ANNUNCIATION");
            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_ZONE_ON_STARTUP", atStartupFields);
            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP", atStartupFields);
            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_ZONE_CHANGES", "DSDBM_VOICE_ANNUNCIATION");
            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_CHANNEL_CHANGES", "DSDBM_VOICE_ANNUNCIATION");

            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP", atStartupFields);
            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES", "DSDBM_VOICE_ANNUNCIATION");

            // Adds the radio ID file name to the startup inputs, because that option is enabled
            // only while the file name is set.
            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP", atStartupFields.Concat(new[] {
                "DSDBM_RADIO_ID_VA_FILENAME" }).ToArray());

            // Lists the shutdown file name and the master switch, the same two inputs its enable
            // rule reads.
            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN", "DSDBM_RADIO_SHUTDOWN_VA_FILENAME", "DSDBM_VOICE_ANNUNCIATION");

            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP", atStartupFields);
            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES", "DSDBM_VOICE_ANNUNCIATION");
            tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP", atStartupFields);

            tierHooks.ResetIfDisabled("DSDBM_VOICE_ANNUNCIATION_LEVEL", "DSDBM_VOICE_ANNUNCIATION");

            // The MPT/DMR reset rules are registered only for Tier III portable and mobile tiers,
            // even though the matching enable handlers above are registered for every tier type.
            if (tierHooks.TierType == TierType.TierIIIPortable
                || tierHooks.TierType == TierType.TierIIIMobile)
            {
                tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP", atStartupFields.Concat(new[] {
                    "DSDBM_MPT_USE_ZONE_WORKGROUP_UI" }).ToArray());
                tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP", atStartupFields.Concat(new[] {
                    "DSDBM_MPT_USE_ZONE_WORKGROUP_UI" }).ToArray());
                tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP", atStartupFields.Concat(new[] {
                    "DSDBM_MPT_USE_ZONE_WORKGROUP_UI" }).ToArray());

                tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES",
                                          "DSDBM_VOICE_ANNUNCIATION", "DSDBM_MPT_USE_ZONE_WORKGROUP_UI");
                tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES",
                                          "DSDBM_VOICE_ANNUNCIATION", "DSDBM_MPT_USE_ZONE_WORKGROUP_UI");
                tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES",
                                          "DSDBM_VOICE_ANNUNCIATION", "DSDBM_MPT_USE_ZONE_WORKGROUP_UI");

                tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP", atStartupFields);
                // The preset startup option also depends on the idle display and the workgroup-UI
                // flag, so both are appended to the startup inputs.
                tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP", atStartupFields.Concat(new[] {
                                              "DSDBM_MPT_IDLE_DISPLAY", "DSDBM_MPT_USE_ZONE_WORKGROUP_UI" }).ToArray());
                tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES", "DSDBM_VOICE_ANNUNCIATION");
                // Preset change announcements depend on the idle display and on the trunked 16-way
                // selector assignment, the two values that
                // IsVoiceAnnunciationEnabledAndPresetValid reads besides the master switch.
                tierHooks.ResetIfDisabled("DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES", "DSDBM_VOICE_ANNUNCIATION", "DSDBM_MPT_IDLE_DISPLAY", "DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED");
            }

            // The master switch gets a validating handler, so turning annunciation off can be
            // cancelled by the user, and turning it on assigns default files before the value is
            // accepted.
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>("DSDBM_VOICE_ANNUNCIATION", ValidateVoiceAnnunciationEnabled);

            // Changing a conventional 3-way assignment, or enabling or disabling one of its switch
            // states, re-evaluates the default files for the three conventional selector
            // positions.
            tierHooks.RegisterFieldValidatingHandler<iohp_portable3WayAssignment_t>("DSDBM_3WAY_SELECTOR_ASSIGNMENT", ValidateConventional3WaySelectorAnnunciations);
            tierHooks.RegisterFieldValidatingHandler<iohp_portable3WayAssignment_t>("DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL", ValidateConventional3WaySelectorAnnunciations);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>("DSDBM_3WAY_SWITCH_ENABLED_STATE_A", ValidateConventional3WaySelectorAnnunciationsForSwitchEnable);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>("DSDBM_3WAY_SWITCH_ENABLED_STATE_B", ValidateConventional3WaySelectorAnnunciationsForSwitchEnable);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>("DSDBM_3WAY_SWITCH_ENABLED_STATE_C", ValidateConventional3WaySelectorAnnunciationsForSwitchEnable);
            // The trunked 3-way assignment drives the three trunked selector positions in the same
            // way.
            tierHooks.RegisterFieldValidatingHandler<iohp_portable3WayAssignment_t>("DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED", ValidateTrunked3WaySelectorAnnunciations);

            // A change of group type or scan type can make a group ineligible for an annunciation,
            // in which case the group's file is cleared.
            tierHooks.RegisterFieldValidatedHandler("GroupType_t9k", ClearScanGroupAnnunciationIfRequired);
            tierHooks.RegisterFieldValidatedHandler("ScanType_t9k", ClearScanGroupAnnunciationIfRequired);

            if (tierHooks.TierType == TierType.TierIIIPortable
                || tierHooks.TierType == TierType.TierIIIMobile)
            {
                // On Tier III, a conventional position file set while the conventional selector is
                // in trunked assignment is mirrored to the trunked position with the same letter,
                // and the handlers below mirror in the opposite direction.
                tierHooks.RegisterFieldValidatedHandler("DSDBM_3WAY_VA_FILENAME_A", CopyAnnunciationToTrunkedIfKeypadLock);
                tierHooks.RegisterFieldValidatedHandler("DSDBM_3WAY_VA_FILENAME_B", CopyAnnunciationToTrunkedIfKeypadLock);
                tierHooks.RegisterFieldValidatedHandler("DSDBM_3WAY_VA_FILENAME_C", CopyAnnunciationToTrunkedIfKeypadLock);

                tierHooks.RegisterFieldValidatedHandler("DSDBM_3WAY_TRUNKED_VA_FILENAME_A", CopyAnnunciationToConventionalIfKeypadLock);
                tierHooks.RegisterFieldValidatedHandler("DSDBM_3WAY_TRUNKED_VA_FILENAME_B", CopyAnnunciationToConventionalIfKeypadLock);
                tierHooks.RegisterFieldValidatedHandler("DSDBM_3WAY_TRUNKED_VA_FILENAME_C", CopyAnnunciationToConventionalIfKeypadLock);

                // The trunked file-name UIIDs carry a second validated handler, which copies
                // record 1 to the remaining trunked network records.
                tierHooks.RegisterFieldValidatedHandler("DSDBM_3WAY_TRUNKED_VA_FILENAME_A", CopyAnnunciationsToOtherTrunkedNetworks);
                tierHooks.RegisterFieldValidatedHandler("DSDBM_3WAY_TRUNKED_VA_FILENAME_B", CopyAnnunciationsToOtherTrunkedNetworks);
                tierHooks.RegisterFieldValidatedHandler("DSDBM_3WAY_TRUNKED_VA_FILENAME_C", CopyAnnunciationsToOtherTrunkedNetworks);
            }

            // Final validation
            tierHooks.RegisterFinalValidationHandler(FinalValidateVoiceAnnunciationFunctionKeys);

            // Backwards compatibility
            tierHooks.RegisterBackwardsCompatibility(TierType.TierIIIPortable, 228, BackwardsCompatibilityCheckForRadioIdAnnunciations);
            // Each registration binds a check to a tier type and a number. A check returns false
            // after showing an error when the configuration uses an annunciation feature it
            // guards, and true otherwise.
            tierHooks.RegisterBackwardsCompatibility(TierType.TierIIMobile, 194, BackwardsCompatibilityCheckForRadioIdAnnunciations);

            tierHooks.RegisterBackwardsCompatibility(TierType.TierIIIPortable, 355, BackwardsCompatibilityCheckForShutdownRadioIdAnnunciations);
            tierHooks.RegisterBackwardsCompatibility(TierType.TierIIMobile, 355, BackwardsCompatibilityCheckForShutdownRadioIdAnnunciations);

            tierHooks.RegisterBackwardsCompatibility(TierType.TierIIIPortable, 300, BackwardsCompatibilityCheckForScanGroupAnnunciations);
            tierHooks.RegisterBackwardsCompatibility(TierType.TierIIMobile, 300, BackwardsCompatibilityCheckForScanGroupAnnunciations);
            tierHooks.RegisterBackwardsCompatibility(TierType.TierIIIPortable, 300, BackwardsCompatibilityEnsureAnnunciateFunctionCleared);
            tierHooks.RegisterBackwardsCompatibility(TierType.TierIIMobile, 300, BackwardsCompatibilityEnsureAnnunciateFunctionCleared);

            // The 3-way selector check is registered for all four Tier IV tier types with the same
            // number.
            foreach (var tierType in new[] {TierType.TierIVDMRFP, TierType.TierIVMPTFP, TierType.TierIVDMRMB, TierType.TierIVMPTMB})
            {
                tierHooks.RegisterBackwardsCompatibility(tierType, 351, BackwardsCompatibilityCheckFor3WaySelectorAnnunciations);
            }

            // Modify combo items
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE",
                                                            ModifyVAStartupModes);
        }

        /// <summary>
        /// Registers two UIIDs per file-name field: the field itself, with the given availability
        /// and validation, and its play trigger "&lt;uiid&gt;_PLAY". Example:
        /// "DSDBM_ZONE_VA_FILENAME" gets the trigger "DSDBM_ZONE_VA_FILENAME_PLAY". The trigger is
        /// enabled only when its slot holds an annunciation, and firing it plays that slot.
        /// </summary>
        private void RegisterFileNameField(
            ITierHooks tierHooks,
            string fileNameUiid,
            BoolProviderRecordHandler vaFieldAvailable,
            BoolTierValueRecordHandler<string> vaFieldValidation)
        {
            tierHooks.RegisterFieldEnableHandler(fileNameUiid, vaFieldAvailable);
            tierHooks.RegisterFieldValidatingHandler(fileNameUiid, vaFieldValidation);

            // The suffixed UIID is captured by both lambdas, and GetSlotIdByUiid later resolves it
            // back to the file-name field by prefix.
            var playTriggerId = fileNameUiid + PlaySuffix;
            tierHooks.RegisterFieldEnableHandler(playTriggerId,
                                                 (provider, recordNumber) => AnnunciationExists(provider, playTriggerId, recordNumber));
            tierHooks.RegisterTriggerHandler(playTriggerId,
                                             (provider, recordNumber) => PlayAnnunciation(provider, playTriggerId, recordNumber));
        }

        /// <summary>
        /// Battery fields are available whenever voice annunciation is on. The record number is
        /// ignored because all four levels live in record 1 of the virtual item, and the UIID alone
        /// selects the level.
        /// </summary>
        private void RegisterBatteryFileNameField(ITierHooks tierHooks, string fileNameUiid)
        {
            RegisterFileNameField(
                tierHooks,
                fileNameUiid,
                (provider, recordNumber) => IsVoiceAnnunciationEnabled(provider),
                (tier, value, recordNumber) => ValidateVoiceAnnunciationBatteryLevelFileChange(tier, fileNameUiid, value));
        }

        /// <summary>
        /// Deferred query: Exists is evaluated against the provider on each enumeration, so the
        /// result follows later schema or data changes and must not be cached across providers.
        /// </summary>
        private IEnumerable<VoiceAnnunciationEntity> GetApplicableEntities(IProvider provider) =>
            _voiceAnnunciationEntities.Where(e => e.Exists(provider));

        /// <summary>
        /// Returns the first entity with the given type ID and throws if none exists. Where IDs
        /// repeat, the earlier entry wins: for RadioId that is the radio ID file rather than the
        /// shutdown file, and for VoiceAnnunciationOn/Off it is the enabled-function entry.
        /// </summary>
        private VoiceAnnunciationEntity GetEntity(uicmau_voiceAnnunciationIndicatorId_t entityTypeId) =>
            _voiceAnnunciationEntities.First(v => v.EntityTypeId == entityTypeId);

        /// <summary>
        /// Unlike GetEntity, returns every entry with the ID, including duplicates such as both
        /// RadioId entries.
        /// </summary>
        internal IEnumerable<VoiceAnnunciationEntity> GetEntities(uicmau_voiceAnnunciationIndicatorId_t entityTypeId) =>
            _voiceAnnunciationEntities.Where(e => e.EntityTypeId == entityTypeId);

        /// <summary>
        /// Validating handler for the master switch; a false return rejects the new value. Turning
        /// the switch off asks for confirmation and then clears every annunciation-related setting.
        /// Turning it on fills default files, matched by keywords, into existing rows and, on
        /// portables, into the battery levels.
        /// </summary>
        public bool ValidateVoiceAnnunciationEnabled(ITier tier, dsdbm_enable_t value)
        {
            // Without the desired-annunciation table the feature is absent from this schema, so
            // the change is refused outright.
            if (!DoesVoiceAnnunciationExist(tier.CurrentProvider)) return false;

            if (value == dsdbm_enable_t.Disabled)
            {
                var result = tier.Messenger.Notify(Resources.ActionWillClearVoiceAnnunciationFieldsContinueQuery, NotifyStyle.YesNoWarning);
                // Only an explicit No cancels; any other answer goes on to clear everything.
                if (result == NotifyResult.No) return false;

                ClearAllVoiceAnnunciations(tier);
            }
            else
            {
                // Battery level defaults apply to portable tiers only; mobiles keep whatever
                // battery fields they have.
                if (XpaCore.TierTypeProperties.IsPortable(tier))
                    AssignDefaultBatteryLevelAnnunciationFiles(tier);

                // Only entities present in the current provider get defaults, and each of their
                // relevant rows is processed.
                foreach (var entity in GetApplicableEntities(tier.CurrentProvider))
                {
                    AssignDefaultAnnunciationFilesToExistingRows(tier, entity);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the slot the provider assigns to the file, or -1 when the provider reports
        /// failure or the file is missing. Errors are shown only when showFileErrors is set;
        /// exceptions other than FileNotFoundException propagate to the caller.
        /// </summary>
        private int AddAnnunciation(ITier tier, string fileName, bool showFileErrors)
        {
            try
            {
                var result = tier.CurrentProvider.AddAnnunciation(fileName);
                if (result.Successful)
                {
                    return result.Result;
                }
                HandleError(tier.Messenger, result.ErrorMessage, fileName, showFileErrors);
            }
            catch (System.IO.FileNotFoundException e)
            {
                HandleError(tier.Messenger, e.Message, fileName, showFileErrors);
            }
            // Callers treat -1 as a failed add and leave the slot field unchanged.
            return -1;
        }

        /// <summary>
        /// Stays silent unless showFileErrors is set, so bulk default assignment can try files
        /// without flooding the user with messages.
        /// </summary>
        private static void HandleError(IMessenger messenger, string errorMessage, string fileName, bool showFileErrors)
        {
            if (showFileErrors)
            {
                // The error text is used as a format string with the file name as argument {0}; a
                // message without that placeholder is shown without the name.
                errorMessage = string.Format(errorMessage, fileName);
                messenger.Notify(errorMessage, NotifyStyle.Error);
            }
        }

        /// <summary>
        /// Called after a row has been added. RecordCount is used as the record number, so the
        /// default goes to the last row of the entity's item; nothing happens while annunciation is
        /// off.
        /// </summary>
        public void AssignDefaultAnnunciationIfRequired(
            ITier tier,
            uicmau_voiceAnnunciationIndicatorId_t entityTypeId)
        {
            if (IsVoiceAnnunciationEnabled(tier.CurrentProvider))
            {
                var entity = GetEntity(entityTypeId);
                AssignDefaultAnnunciationFileToRow(tier, entity, entity.GetItem(tier.CurrentProvider).RecordCount);
            }
        }

        public void AssignDefaultAnnunciationIfRequired(
            ITier tier,
            dsdbm_items_main item)
        {
            if (IsVoiceAnnunciationEnabled(tier.CurrentProvider))
            {
                // Finds the entity whose item ID equals the numeric value of the given item. First
                // throws when no entity matches, so the item must be one of the tables in the
                // entity list.
                var entity = _voiceAnnunciationEntities.First(v => v.GetItem(tier.CurrentProvider).ItemId == (int)item);
                AssignDefaultAnnunciationFileToRow(tier, entity, entity.GetItem(tier.CurrentProvider).RecordCount);
            }
        }

        /// <summary>
        /// Like the overloads above, but for the channel entity. When a zone is being added with
        /// the channel, entity number 1 overrides the default -1 passed to GetKeywordSets.
        /// </summary>
        public void AssignDefaultChannelAnnunciationIfRequired(ITier tier, bool withZoneAdding)
        {
            if (IsVoiceAnnunciationEnabled(tier.CurrentProvider))
            {
                var entity = GetEntity(uicmau_voiceAnnunciationIndicatorId_t.Channel);
                AssignDefaultAnnunciationFileToRow(tier, entity, entity.GetItem(tier.CurrentProvider).RecordCount, withZoneAdding ? 1 : -1);
            }
        }

        /// <summary>
        /// Clearing goes through the normal file-change path with an empty name, so the slot is set
        /// to 0 and released if unused, and the file-name field is refreshed immediately.
        /// </summary>
        public void ClearVoiceAnnunciationFileNameIfRequired(
            ITier tier,
            uicmau_voiceAnnunciationIndicatorId_t entityTypeId,
            int recordNumber)
        {
            if (IsVoiceAnnunciationEnabled(tier.CurrentProvider))
                ValidateVoiceAnnunciationFileChange(tier, entityTypeId, string.Empty, recordNumber, true);
        }

        /// <summary>
        /// Picks the file whose name best matches the entity's keyword sets for the row and assigns
        /// it without showing errors. When no file matches or the add fails, the row is left as it
        /// was.
        /// </summary>
        public virtual void AssignDefaultAnnunciationFileToRow(
            ITier tier,
            VoiceAnnunciationEntity entity,
            int recordNumber,
            int overrideEntityNumber = -1)
        {
            IProvider provider = tier.CurrentProvider;
            if (!DoesVoiceAnnunciationExist(provider))
                return;

            IDbField slotField = entity.GetSlotNumberField(provider);
            IDbField fileNameField = entity.GetFileNameField(provider);

            // Keyword sets depend on the row and the optional entity-number override;
            // AnnunciationFileFinder chooses the best matching path from them.
            var fileList = entity.GetKeywordSets(provider, recordNumber, overrideEntityNumber);
            var filePath = AnnunciationFileFinder.GetPathOfBestMatchingFile(fileList);

            // The file name is refreshed only after a successful assignment, so the name shown
            // always comes from the slot actually stored.
            if (!string.IsNullOrWhiteSpace(filePath) && AssignAnnunciationToField(tier, slotField, recordNumber, filePath, false))
                UpdateVAFileName(tier.CurrentProvider, fileNameField, slotField, recordNumber);
        }

        /// <summary>
        /// Relevant record numbers come from the entity itself, which can restrict them for
        /// filtered views.
        /// </summary>
        private void AssignDefaultAnnunciationFilesToExistingRows(ITier tier, VoiceAnnunciationEntity entity)
        {
            foreach (var recordNumber in entity.ReleventRecordNumbers(tier.CurrentProvider))
            {
                AssignDefaultAnnunciationFileToRow(tier, entity, recordNumber);
            }
        }

        /// <summary>
        /// Each tuple holds the localized level word, the native upper-case word and the enum
        /// level. Two keyword sets are tried per level, localized and native, and the best match
        /// among them is assigned with errors hidden.
        /// </summary>
        private void AssignDefaultBatteryLevelAnnunciationFiles(ITier tier)
        {
            var tupleList = new[]
            {
                new Tuple<string, string, dsdbm_batteryLevel_t>(Resources.BatteryLevelFlat, "FLAT", dsdbm_batteryLevel_t.DsdbmBatteryLevelFlat),
                new Tuple<string, string, dsdbm_batteryLevel_t>(Resources.BatteryLevelLow, "LOW", dsdbm_batteryLevel_t.DsdbmBatteryLevelLow),
                new Tuple<string, string, dsdbm_batteryLevel_t>(Resources.BatteryLevelGood, "GOOD", dsdbm_batteryLevel_t.DsdbmBatteryLevelGood),
                new Tuple<string, string, dsdbm_batteryLevel_t>(Resources.BatteryLevelFull, "FULL", dsdbm_batteryLevel_t.DsdbmBatteryLevelFull),
            };

            foreach (var tuple in tupleList)
            {
                // Example: for the low level the sets are {Battery, Level, <localized Low>} and
                // {"BATTERY", "LEVEL", "LOW"}.
                var fileList = new[] {
                    new[] { Resources.Battery, Resources.Level, tuple.Item1 },
                    new[] {"BATTERY", "LEVEL", tuple.Item2 }
                };
                var filePath = AnnunciationFileFinder.GetPathOfBestMatchingFile(fileList);

                // The virtual file-name field is refreshed only after a successful assignment.
                if (!string.IsNullOrWhiteSpace(filePath) && AssignAnnunciationToBatteryLevel(tier, tuple.Item3, filePath, false))
                    UpdateBatteryLevelVAFileName(tier.CurrentProvider, tuple.Item3);
            }
        }

        /// <inheritdoc />
        public void PostReadProcessing(IProvider provider)
        {
            // Tiers without the desired-annunciation table have no slots to translate, so the pass
            // is skipped.
            if (!DoesVoiceAnnunciationExist(provider))
                return;

            // Battery Level Annunciations
            var batteryLevelAnnunciations = provider.Torso().DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION;
            // The file names are written to the virtual per-level fields, while the slots live in
            // the per-record battery table.
            var virtualBatteryLevelAnnunciations = provider.Torso().DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION.DbItem;

            // Battery record r holds the level whose enum value is r - 1; for example, record 1
            // maps to enum value 0. The callback converts back through
            // MapBatteryLevelToVirtualUiid and writes record 1 of the virtual item.
            PostReadProcessing(provider, batteryLevelAnnunciations.DbItem, batteryLevelAnnunciations.DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER,
                (r, f) => virtualBatteryLevelAnnunciations[MapBatteryLevelToVirtualUiid((dsdbm_batteryLevel_t)(r - 1))].set_ValueString(1, f));

            // 3 Way selectors
            if (XpaCore.TierTypeProperties.IsPortable(provider))
            {
                // Portable tiers store 3-way slots as a packed vector, which must be unpacked into
                // the A/B/C fields before the entity loop reads them.
                PostReadProcess3WaySelectorAnnunciations(provider);
            }

            // Other VA Entities
            foreach (var entity in GetApplicableEntities(provider).Where(e => !e.ExcludeFromPostReadProcessing))
            {
                // Excluded entities are views of other tables. Presets, zones, workgroups and
                // assignments are filled through their full tables rather than their
                // current-network views, while channels-in-zone and scan groups are filled through
                // the base channel and group tables.
                PostReadProcessing(provider, entity.GetItem(provider), entity.GetSlotNumberField(provider),
                    (r, f) => entity.GetFileNameField(provider).set_ValueString(r, f));
            }

            // Derives the startup-mode combo from the two checkboxes just read, since the combo
            // itself has no stored meaning.
            SetVoiceAnnunciationStartupModeCombo(provider);
        }

        /// <summary>
        /// Translates every record's slot number into a file name through the provider. Records
        /// with a slot of 0 or below are skipped and keep their current file-name value.
        /// </summary>
        private static void PostReadProcessing(IProvider provider, IDbItem item, IDbField slotNumberField, Action<int, string> setFileName)
        {
            foreach (var recordNumber in item.RecordNumbers)
            {
                var slotNo = slotNumberField.get_ValueLong(recordNumber);
                if (slotNo > 0)
                {
                    var fileName = provider.GetAnnunciationFileName(slotNo);
                    setFileName(recordNumber, fileName);
                }
            }
        }

        /// <summary>
        /// Copies vector elements 0, 1 and 2 into positions A, B and C of every portable record;
        /// the vector must hold at least three entries.
        /// </summary>
        private void PostReadProcess3WaySelectorAnnunciations(IProvider provider)
        {
            foreach (var port in provider.Torso().DSDBM_PORTABLE)
            {
                var vector = port.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBERS;
                port.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A = vector[0];
                port.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_B = vector[1];
                port.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_C = vector[2];
            }
        }

        /// <inheritdoc />
        public void PreWriteProcessing(IProvider provider)
        {
            // Mirrors PostReadProcessing: without the desired-annunciation table there is nothing
            // to pack.
            if (!DoesVoiceAnnunciationExist(provider))
                return;

            // Only portables pack their 3-way slots; other tier types write nothing extra here.
            if (XpaCore.TierTypeProperties.IsPortable(provider))
            {
                PreWriteProcess3WaySelectorAnnunciations(provider);
            }
        }

        /// <summary>
        /// Reverse of the post-read unpacking: the A/B/C slot fields are rebuilt into a three-entry
        /// vector in A, B, C order, so edits made through the separate fields reach the stored
        /// vector.
        /// </summary>
        private void PreWriteProcess3WaySelectorAnnunciations(IProvider provider)
        {
            foreach (var port in provider.Torso().DSDBM_PORTABLE)
            {
                var slotNumbers = new VLong { Capacity = 3 };
                slotNumbers.Add(port.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A);
                slotNumbers.Add(port.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_B);
                slotNumbers.Add(port.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_C);
                port.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBERS = slotNumbers;
            }
        }

        /// <summary>
        /// Presence of the desired-annunciation table is the test used throughout for whether this
        /// schema supports voice annunciation at all.
        /// </summary>
        private bool DoesVoiceAnnunciationExist(IProvider provider)
        {
            return provider.Torso().DSDBM_VOICE_ANNUNCIATION_DESIRED.Exists();
        }

        /// <summary>
        /// The file name is always derived from the slot, never taken from user input, so after a
        /// failed add it shows the file that is still stored.
        /// </summary>
        public void UpdateVAFileName(IProvider provider, IDbField fileNameField, IDbField slotField, int recordNumber)
        {
            var slotNumber = slotField.get_ValueLong(recordNumber);
            fileNameField.set_ValueString(recordNumber, provider.GetAnnunciationFileName(slotNumber));
        }

        public void UpdateBatteryLevelVAFileName(IProvider provider, dsdbm_batteryLevel_t batteryLevel)
        {
            // Battery records are indexed by level enum value + 1, the same mapping used in
            // post-read processing.
            int slotNumber = provider.Torso().DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION[(int)batteryLevel + 1].DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER;
            provider.Torso().DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION.DbItem.Fields[MapBatteryLevelToVirtualUiid(batteryLevel)].set_ValueString(1, provider.GetAnnunciationFileName(slotNumber));
        }

        /// <summary>
        /// Returns null for any level outside the four shown, which would make the field lookup
        /// fail.
        /// </summary>
        private string MapBatteryLevelToVirtualUiid(dsdbm_batteryLevel_t level)
        {
            switch (level)
            {
                case dsdbm_batteryLevel_t.DsdbmBatteryLevelFlat:
                    return "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT";
                case dsdbm_batteryLevel_t.DsdbmBatteryLevelLow:
                    return "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW";
                case dsdbm_batteryLevel_t.DsdbmBatteryLevelGood:
                    return "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD";
                case dsdbm_batteryLevel_t.DsdbmBatteryLevelFull:
                    return "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL";
                default:
                    return null;
            }
        }
        private dsdbm_batteryLevel_t MapVirtualUiidToBatteryLevel(string uiid)
        {
            // Matching is case-insensitive because the UIID is upper-cased first, and both the
            // field UIID and its play-trigger UIID map to the same level. Any other string maps to
            // the full level.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT" + PlaySuffix:
                case "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT":
                    return dsdbm_batteryLevel_t.DsdbmBatteryLevelFlat;
                case "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW" + PlaySuffix:
                case "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW":
                    return dsdbm_batteryLevel_t.DsdbmBatteryLevelLow;
                case "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD" + PlaySuffix:
                case "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD":
                    return dsdbm_batteryLevel_t.DsdbmBatteryLevelGood;
                case "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL" + PlaySuffix:
                case "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL":
                    return dsdbm_batteryLevel_t.DsdbmBatteryLevelFull;
                default:
                    return dsdbm_batteryLevel_t.DsdbmBatteryLevelFull;
            }
        }

        /// <summary>
        /// -1 is the "no slot" value from the lookups above and never counts as used. Otherwise a
        /// slot is in use if any applicable entity or any battery record refers to it.
        /// </summary>
        private bool IsSlotIdUsed(IProvider provider, int slotId)
        {
            if (slotId == -1)
                return false;

            return GetApplicableEntities(provider).Any(e => e.IsSlotIdUsed(provider, slotId))
                || IsBatteryLevelSlotIdUsed(provider, slotId);
        }

        /// <summary>
        /// The three-argument form shows file errors and is the one used for user edits.
        /// </summary>
        private bool AssignAnnunciationToBatteryLevel(ITier tier, dsdbm_batteryLevel_t enumValue, string fileName)
        {
            return AssignAnnunciationToBatteryLevel(tier, enumValue, fileName, true);
        }

        private bool AssignAnnunciationToBatteryLevel(ITier tier, dsdbm_batteryLevel_t enumValue, string fileName, bool showErrorMessages)
        {
            // The level selects battery record level + 1 of the shared slot-number field.
            return AssignAnnunciationToField(tier,
                                            tier.CurrentProvider.Torso().DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION.DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER,
                                            (int)enumValue + 1, fileName, showErrorMessages);
        }

        /// <summary>
        /// Core of every assignment. Example with an old slot of 5: a blank name sets 0 and
        /// releases 5 if unused; an add returning 7 stores 7 and then releases 5; an add returning
        /// 5 changes nothing; an add returning -1 returns false and leaves 5 stored.
        /// </summary>
        private bool AssignAnnunciationToField(ITier tier, IDbField slotField, int recordNumber, string fileName, bool showErrorMessages)
        {
            bool valid = true;
            int oldSlotID = slotField.get_ValueLong(recordNumber);

            if (string.IsNullOrEmpty(fileName))
            {
                // The field is zeroed before the release check, otherwise this row would still
                // count as a user of the old slot and it would never be removed.
                slotField.set_ValueLong(recordNumber, 0);
                ClearSlotIfUnused(tier.CurrentProvider, oldSlotID);
            }
            else
            {
                int newSlotID = AddAnnunciation(tier, fileName, showErrorMessages);
                if (newSlotID == -1)
                {
                    valid = false;
                }
                else if (oldSlotID != newSlotID)
                {
                    // The same ordering applies: the new slot is written first so the old one is
                    // judged by the other rows only.
                    slotField.set_ValueLong(recordNumber, newSlotID);
                    ClearSlotIfUnused(tier.CurrentProvider, oldSlotID);
                }
            }
            return valid;
        }

        /// <summary>
        /// Removes the slot's audio from the provider only when no entity row or battery record
        /// still refers to it.
        /// </summary>
        private void ClearSlotIfUnused(IProvider provider, int oldSlotID)
        {
            if (!IsSlotIdUsed(provider, oldSlotID))
            {
                provider.RemoveAnnunciation(oldSlotID);
            }
        }

        /// <summary>
        /// Clear's all the used Slot Ids, then removes any unused
        /// <para>When downloading multiple times, some Slot Ids can be used which are not used
        /// </para>
        /// </summary>
        /// <param name="provider"></param>
        public void ClearAllUnusedSlots(IProvider provider)
        {
            // Works only while annunciation is enabled, and releases each desired slot that no row
            // references.
            if (IsVoiceAnnunciationEnabled(provider))
            {
                // ToArray takes a fixed copy of the slot numbers before any removal, so the loop
                // does not depend on the table while slots are being removed.
                foreach (var slotID in provider.Torso().DSDBM_VOICE_ANNUNCIATION_DESIRED.Select(row => row.DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER).ToArray())
                {
                    ClearSlotIfUnused(provider, slotID);
                }
            }
        }

        /// <summary>
        /// Clears any annunciations that can be uploaded
        /// </summary>
        /// <param name="tier"></param>
        private void ClearAllVoiceAnnunciations(ITier tier)
        {
            // Order: battery files, function key actions and menu items are cleared first, then
            // entity file names, then the leftover desired rows, and finally the provider drops
            // whatever it no longer needs.
            ClearVoiceAnnunciationUIPreferences(tier);
            ClearVoiceAnnunciationFunctionKeyActions(tier);
            ClearVoiceAnnunciationMenuItems(tier);

            var entities = GetApplicableEntities(tier.CurrentProvider);

            // Only entities linked to voice annunciation are cleared; others, such as audible
            // notifications, keep their files.
            foreach (var entity in entities.Where(e => e.IsLinkedToVoiceAnnunciation))
            {
                ClearVoiceAnnunciationFileNames(tier, entity);
            }

            // keep Slot numbers used by non VA entities or ones which the program has no control over (eg. Group.Transmit)
            var slotsToKeep = entities.Where(e => !e.IsLinkedToVoiceAnnunciation).SelectMany(e => e.GetCurrentSlotNumbers(tier.CurrentProvider)).ToList();
            // Desired rows whose slot is not kept by an unlinked entity are deleted, including
            // slots for rows this module never tracks per file.
            tier.CurrentProvider.Torso().DSDBM_VOICE_ANNUNCIATION_DESIRED.RemoveRows(r => !slotsToKeep.Contains(r.DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER));

            tier.CurrentProvider.RemoveUnusedAnnunciations();
        }

        private void ClearVoiceAnnunciationUIPreferences(ITier tier)
        {
            ValidateVoiceAnnunciationBatteryLevelFileChange(tier, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT", string.Empty);
            ValidateVoiceAnnunciationBatteryLevelFileChange(tier, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW", string.Empty);
            ValidateVoiceAnnunciationBatteryLevelFileChange(tier, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD", string.Empty);
            ValidateVoiceAnnunciationBatteryLevelFileChange(tier, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL", string.Empty);
        }

        /// <summary>
        /// Resolves the slot from the UIID (file-name or play-trigger form) and asks the provider
        /// whether it holds audio; -1 from an unresolved UIID is passed through unchanged.
        /// </summary>
        public virtual bool AnnunciationExists(IProvider provider, string uiid, int recordNumber)
        {
            return provider.AnnunciationExists(GetSlotIdByUiid(uiid, recordNumber, provider));
        }

        public bool PlayAnnunciation(IProvider provider, string uiid, int recordNumber)
        {
            // Plays whatever slot the UIID resolves to; the trigger result is true regardless.
            provider.PlayAnnunciation(GetSlotIdByUiid(uiid, recordNumber, provider));
            return true;
        }

        private int GetSlotIdByUiid(string uiid, int recordNumber, IProvider provider)
        {
            var uiidUpper = uiid.ToUpperInvariant();
            // This is a prefix match, so "<fileNameUiid>_PLAY" resolves to the same entity as its
            // file-name field. The first applicable entity whose uiid is a prefix wins, so entity
            // order matters if one uiid is a prefix of another. Filtered entities get no play
            // hooks, and their stored fields have no uiid (an empty prefix would match any uiid).
            var entity = GetApplicableEntities(provider).Where(e => !e.ExcludeFromTierHooks).FirstOrDefault(e => uiidUpper.StartsWith(e.GetFileNameField(provider).UIID.ToUpperInvariant()));
            if (entity != null)
            {
                return GetSlotIdByUiid(recordNumber, entity.GetSlotNumberField(provider));
            }
            // Battery-level UIIDs are not entities, so they are resolved last by their
            // virtual-field prefix, and the battery record is level enum value + 1.
            if (uiidUpper.StartsWith("DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_"))
            {
                return provider.Torso().DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION[(int)MapVirtualUiidToBatteryLevel(uiid) + 1].DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER;
            }
            // Any other UIID resolves to -1, the value IsSlotIdUsed treats as no slot.
            return -1;
        }

        private int GetSlotIdByUiid(int recordNumber, IDbField slotNumberField)
        {
            // Record numbers are 1-based with RecordCount as the highest valid one. Example: with
            // 3 records, record 4 yields -1 instead of reading past the end.
            if (recordNumber > slotNumberField.RecordCount)
                return -1;
            else
                return slotNumberField.get_ValueLong(recordNumber);
        }

        private void ClearVoiceAnnunciationFileNames(ITier tier, VoiceAnnunciationEntity entity)
        {
            // Every record is cleared with an immediate file-name update, releasing each slot as
            // it becomes unused.
            foreach (var recordNumber in entity.GetItem(tier.CurrentProvider).RecordNumbers)
            {
                ValidateVoiceAnnunciationFileChange(tier, entity, string.Empty, recordNumber, true);
            }
        }

        private void ClearVoiceAnnunciationFunctionKeyActions(ITier tier)
        {
            // Any key holding one of the annunciation actions listed below is reset to None.
            _functionKeys.ResetFunctionKeysToNone(tier.CurrentProvider, VoiceAnnunciationFunctionKeyActions);
        }

        private void ClearVoiceAnnunciationMenuItems(ITier tier)
        {
            // The menu item is disabled in every mode, not only in the current one.
            _menu.SetMenuItemStateInAllModes(tier.CurrentProvider, uichwm_menuActionId_t.VoiceAnnunciations, dsdbm_enable_t.Disabled);
        }

        public bool IsVoiceAnnunciationFunctionKeyAction(pcapps_functionKey_t action)
        {
            return VoiceAnnunciationFunctionKeyActions.Contains(action);
        }

        /// <summary>
        /// A new array is built on each access, so a caller that changes the returned array cannot
        /// alter the list other callers see.
        /// </summary>
        public static pcapps_functionKey_t[] VoiceAnnunciationFunctionKeyActions =>
            new[]
            {
                pcapps_functionKey_t.AnnunciateChannel,
                pcapps_functionKey_t.AnnunciateZone,
                pcapps_functionKey_t.AnnunciateBatteryLevel,
                pcapps_functionKey_t.DMR_AnnunciateTrunkedAssignment,
                pcapps_functionKey_t.MPT_AnnunciateTrunkedPreset,
                pcapps_functionKey_t.AnnunciateRadioId
            };

        public bool IsVoiceAnnunciationMenuItem(uichwm_menuActionId_t item)
        {
            if (item == uichwm_menuActionId_t.VoiceAnnunciations)
                return true;
            return false;
        }

        /// <summary>
        /// The null-conditional read yields null when the UI field is missing, and null never
        /// equals Enabled, so a missing field reads as disabled.
        /// </summary>
        public virtual bool IsVoiceAnnunciationEnabled(IProvider provider)
        {
            if (!DoesVoiceAnnunciationExist(provider))
                return false;

            var value = provider.Head().DSDBM_UI.DSDBM_VOICE_ANNUNCIATION?.get_ValueLong();
            return value == (int)dsdbm_enable_t.Enabled;
        }

        /// <summary>
        /// Same pattern for the initial-state checkbox.
        /// </summary>
        public virtual bool IsVoiceAnnunciationInitialStateEnabled(IProvider provider)
        {
            if (!DoesVoiceAnnunciationExist(provider))
                return false;

            var value = provider.Head().DSDBM_UI.DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE?.get_ValueLong();
            return value == (int)dsdbm_enable_t.Enabled;
        }

        /// <summary>
        /// Same pattern for the persistent-state checkbox.
        /// </summary>
        public virtual bool IsVoiceAnnunciationPersistentStateEnabled(IProvider provider)
        {
            if (!DoesVoiceAnnunciationExist(provider))
                return false;

            var value = provider.Head().DSDBM_UI.DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE?.get_ValueLong();
            return value == (int)dsdbm_enable_t.Enabled;
        }

        /// <summary>
        /// <para>Note: only saves the value to the provider after side effects in tier are used</para>
        /// <para>This overload is for backwards compatibility when not in a field validating context</para>
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="entityTypeId"></param>
        /// <param name="fileName"></param>
        /// <param name="recordNumber"></param>
        /// <param name="updateFileNameNow">Updates the VA filename field</param>
        /// <returns>if validation successful</returns>
        public virtual bool ValidateVoiceAnnunciationFileChange(
            ITier tier,
            uicmau_voiceAnnunciationIndicatorId_t entityTypeId,
            string fileName,
            int recordNumber,
            bool updateFileNameNow)
        {
            // Resolves through GetEntity, so for duplicated type IDs the first entity in the list
            // is used.
            return ValidateVoiceAnnunciationFileChange(tier, GetEntity(entityTypeId), fileName, recordNumber, updateFileNameNow);
        }

        internal virtual bool ValidateVoiceAnnunciationFileChange(
            ITier tier,
            VoiceAnnunciationEntity entity,
            string fileName,
            int recordNumber,
            bool updateFileNameNow)
        {
            var provider = tier.CurrentProvider;
            var slotField = entity.GetSlotNumberField(provider);
            var fileNameField = entity.GetFileNameField(provider);

            // Errors are shown here because this path handles user edits.
            bool valid = AssignAnnunciationToField(tier, slotField, recordNumber, fileName, true);

            // Immediate update is for callers outside field validation. Inside validation the
            // update is deferred to a side effect, so the field is rewritten from the stored slot
            // after the validator finishes.
            if (updateFileNameNow)
            {
                UpdateVAFileName(provider, fileNameField, slotField, recordNumber);
            }
            else
            {
                tier.Validator.AddSideEffect(() => UpdateVAFileName(provider, fileNameField, slotField, recordNumber));
            }
            // Even when false is returned, the file-name update still runs and shows the name for
            // the unchanged slot, which is the previous file.
            return valid;
        }

        public bool ValidateVoiceAnnunciationBatteryLevelFileChange(
            ITier tier,
            string fileNameFieldUiid,
            string fileName)
        {
            // The UIID is mapped to a level; an unrecognised UIID falls back to the full level.
            bool valid = AssignAnnunciationToBatteryLevel(tier, MapVirtualUiidToBatteryLevel(fileNameFieldUiid), fileName);

            // Always deferred, since this method runs as a validating handler for the virtual
            // battery fields.
            tier.Validator.AddSideEffect(() => UpdateBatteryLevelVAFileName(tier.CurrentProvider, MapVirtualUiidToBatteryLevel(fileNameFieldUiid)));
            return valid;
        }

        internal virtual bool IsScanGroupAnnunciationAllowed(IProvider provider, int recordNumber)
        {
            // Groups may have an annunciation only while annunciation is enabled and the scan
            // group module reports the record as foreground.
            return IsVoiceAnnunciationEnabled(provider) && _scanGroups.IsForeground(provider, recordNumber);
        }

        private bool IsVoiceAnnunciationEnabledAtStartup(IProvider provider)
        {
            // Startup announcements need the master switch and either startup mode; the two modes
            // are kept exclusive elsewhere.
            return IsVoiceAnnunciationEnabled(provider)
                && (IsVoiceAnnunciationInitialStateEnabled(provider) || IsVoiceAnnunciationPersistentStateEnabled(provider));
        }

        /// <summary>
        /// Maps the checkboxes to the combo: initial only gives InitialState, persistent only gives
        /// PersistentState, and neither gives NoStartupAction. With both set no branch matches and
        /// the combo keeps its previous value. Record 1 of the head UI item holds these values.
        /// </summary>
        internal void SetVoiceAnnunciationStartupModeCombo(IProvider provider)
        {
            var row = provider.Head().DSDBM_UI[1];
            if (row.DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE.ToBool() && !row.DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE.ToBool())
            {
                row.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE = dsdbm_functionStartupMode_t.DsdbmFunctionStartupModeInitialState;
            }
            else if (!row.DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE.ToBool() && row.DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE.ToBool())
            {
                row.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE = dsdbm_functionStartupMode_t.DsdbmFunctionStartupModePersistentState;
            }
            else if (!row.DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE.ToBool() && !row.DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE.ToBool())
            {
                row.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE = dsdbm_functionStartupMode_t.NoStartupAction;
            }
        }

        /// <summary>
        /// Inverse of the combo mapping, always leaving at most one checkbox enabled; a mode other
        /// than the three handled leaves both checkboxes unchanged.
        /// </summary>
        internal void SetVoiceAnnunciationStartupModeCheckboxes(IProvider provider)
        {
            var row = provider.Head().DSDBM_UI[1];
            if (row.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE == dsdbm_functionStartupMode_t.DsdbmFunctionStartupModeInitialState)
            {
                row.DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE = dsdbm_enable_t.Enabled;
                row.DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE = dsdbm_enable_t.Disabled;
            }
            else if (row.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE == dsdbm_functionStartupMode_t.DsdbmFunctionStartupModePersistentState)
            {
                row.DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE = dsdbm_enable_t.Disabled;
                row.DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE = dsdbm_enable_t.Enabled;
            }
            else if (row.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE == dsdbm_functionStartupMode_t.NoStartupAction)
            {
                row.DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE = dsdbm_enable_t.Disabled;
                row.DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE = dsdbm_enable_t.Disabled;
            }
        }

        /// <summary>
        /// If voice annunciation is enabled at startup, then the Idle Display from the Monitor Settings dialog must be Preset.
        /// </summary>
        private bool IsVoiceAnnunciationEnabledAtStartupAndPresetValid(IProvider provider)
        {
            return IsVoiceAnnunciationEnabledAtStartup(provider) && IsIdleDisplayPreset(provider);
        }

        /// <summary>
        /// If voice annunciation is enabled, then the Idle Display from the Monitor Settings dialog must be Preset and
        /// PTT Preset assignment set as 'Use Idle Display'.
        /// </summary>
        private bool IsVoiceAnnunciationEnabledAndPresetValid(IProvider provider)
        {
            // && binds tighter than ||, so the last condition is either a trunked 16-way
            // assignment or a mobile tier in the entry-level configuration.
            return IsVoiceAnnunciationEnabled(provider) && IsIdleDisplayPreset(provider)
                   && (TierSupportHelpers.SupportBase(provider).TxDmr.Selectors.GetTrunkedAssignment(provider) == iohp_portable16WayAssignment_t.iohp_portable16WayAssignmentTrunked
                       || XpaCore.TierTypeProperties.IsMobile(provider) && TierSupportHelpers.SupportBase(provider).RestrictionManager.IsConfigEntryLevel(provider));
        }

        private static bool IsIdleDisplayPreset(IProvider provider)
        {
            // Reads record 1 of the common idle-display behaviour.
            return provider.Torso().DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_MPT_IDLE_DISPLAY == uichwm_mptIdleDisplay_t.Preset;
        }

        /// <summary>
        /// IR-16217 - Split UI
        /// <para>If the Idle Display is workgroup/zone based (ie the workgroup based UI is enabled in the bound config),
        /// the Idle Display field will only show the 'Workgroup and Zone' option.</para>
        /// <para>If the workgroup/zone UI is used, then an option must exist in VA for both options</para>
        /// </summary>
        private bool IsVoiceAnnunciationEnabledAtStartupAndUseWorkgroupUI(IProvider provider)
        {
            return IsVoiceAnnunciationEnabledAtStartup(provider) && TierSupportHelpers.SupportBase(provider).TxDmr.TrunkedUserInterface.UseWorkgroupUI(provider);
        }

        /// <summary>
        /// IR-16217 - Split UI
        /// <para>If the Idle Display is workgroup/zone based (ie the workgroup based UI is enabled in the bound config),
        /// the Idle Display field will only show the 'Workgroup and Zone' option.</para>
        /// <para>If the workgroup/zone UI is used, then an option must exist in VA for both options</para>
        /// </summary>
        private bool IsVoiceAnnunciationEnabledAndUseWorkgroupUI(IProvider provider)
        {
            return IsVoiceAnnunciationEnabled(provider) && TierSupportHelpers.SupportBase(provider).TxDmr.TrunkedUserInterface.UseWorkgroupUI(provider);
        }

        private bool IsVoiceAnnunciationEnabledAtStartupAndRadioIdAnnunciationSet(IProvider provider)
        {
            // Both radio ID rules read the file-name field of record 1 in the torso UI item; an
            // empty or null name keeps the option disabled.
            return IsVoiceAnnunciationEnabledAtStartup(provider) && !string.IsNullOrEmpty(provider.Torso().DSDBM_UI[1].DSDBM_RADIO_ID_VA_FILENAME);
        }

        private bool IsVoiceAnnunciationEnabledAndShutdownAnnunciationSet(IProvider provider)
        {
            return IsVoiceAnnunciationEnabled(provider) && !string.IsNullOrEmpty(provider.Torso().DSDBM_UI[1].DSDBM_RADIO_SHUTDOWN_VA_FILENAME);
        }

        /// <summary>
        /// Runs after group or scan type changes and clears the group's file once the group is no
        /// longer eligible, releasing its slot.
        /// </summary>
        internal void ClearScanGroupAnnunciationIfRequired(ITier tier, int recordNumber)
        {
            if (!IsScanGroupAnnunciationAllowed(tier.CurrentProvider, recordNumber))
            {
                ValidateVoiceAnnunciationFileChange(tier, uicmau_voiceAnnunciationIndicatorId_t.Group, string.Empty, recordNumber, true);
            }
        }

        internal bool ValidateConventional3WaySelectorAnnunciationsForSwitchEnable(ITier tier, dsdbm_enable_t newValue)
        {
            // The switch-state value is ignored; passing no assignment makes validation use the
            // selector's current assignment.
            return Validate3WaySelectorAnnunciations<VoiceAnnunciationThreeWaySelectorConvOrP25>(tier);
        }

        internal bool ValidateConventional3WaySelectorAnnunciations(ITier tier, iohp_portable3WayAssignment_t newValue)
        {
            return Validate3WaySelectorAnnunciations<VoiceAnnunciationThreeWaySelectorConvOrP25>(tier, newValue);
        }

        internal bool ValidateTrunked3WaySelectorAnnunciations(ITier tier, iohp_portable3WayAssignment_t newValue)
        {
            return Validate3WaySelectorAnnunciations<VoiceAnnunciationThreeWaySelectorMptOrDmrTrunked>(tier, newValue);
        }

        /// <summary>
        /// Always returns true, so it never rejects the new value. For each matching selector
        /// position it may ask the user, then queues a side effect that reassigns defaults once the
        /// new value is stored. Positions whose current file the user wants to keep are skipped.
        /// </summary>
        private bool Validate3WaySelectorAnnunciations<TEntity>(ITier tier, iohp_portable3WayAssignment_t? newValue = null)
            where TEntity : VoiceAnnunciationEntity, IVoiceAnnunciationThreeWaySelector
        {
            if (IsVoiceAnnunciationEnabled(tier.CurrentProvider))
            {
                foreach (var entity in _voiceAnnunciationEntities.Where(e => e is TEntity))
                {
                    var selector = entity as IVoiceAnnunciationThreeWaySelector;
                    var currentAssignmentType = selector.GetCurrentAssignmentType(tier.CurrentProvider);

                    // With no keyword sets for the new assignment there is nothing to protect, so
                    // the prompt is skipped and the side effect clears the position.
                    if (selector.GetKeywordSets(tier.CurrentProvider, 1, newValue ?? currentAssignmentType).Any()) //not an NA assignment
                    {
                        var fileNameField = entity.GetFileNameField(tier.CurrentProvider);
                        var fileName = fileNameField.get_ValueString();
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            var defaultKeywords = entity.GetKeywordSets(tier.CurrentProvider, 1);
                            // The default name is the first keyword set joined by underscores; for
                            // example, {"X","Y"} gives "X_Y". A file equal to that name is
                            // replaced without asking.
                            string defaultName = string.Join("_", defaultKeywords.First());

                            if (fileName != defaultName
                                && tier.Messenger.Notify(Resources.ResetThreeWayVoiceAnnunciationPrompt, NotifyStyle.YesNo,
                                        fileNameField.GetFieldLabel()) != NotifyResult.Yes)
                            {
                                continue;
                            }
                        }
                    }

                    // The current assignment is captured now, before the new value is stored, so
                    // the side effect can tell what the position held before.
                    tier.Validator.AddSideEffect(() => AssignNewDefaultAnnunciations(tier, entity, entity is VoiceAnnunciationThreeWaySelectorConvOrP25, currentAssignmentType));
                }
            }

            return true;
        }

        /// <summary>
        /// Runs after the new assignment is stored, so its keyword sets reflect the new value:
        /// matching sets assign a default, and no sets clear the position. On DMR tiers leaving a
        /// trunked assignment, the counterpart position of the other kind is emptied.
        /// </summary>
        internal virtual void AssignNewDefaultAnnunciations(ITier tier, VoiceAnnunciationEntity entity, bool isConvOrP25, iohp_portable3WayAssignment_t oldAssignmentType)
        {
            if (entity.GetKeywordSets(tier.CurrentProvider, 1).Any())
            {
                AssignDefaultAnnunciationFileToRow(tier, entity, 1);
            }
            else
            {
                ValidateVoiceAnnunciationFileChange(tier, entity, string.Empty, 1, true);
            }

            if (XpaCore.TierTypeProperties.IsDmr(tier) && oldAssignmentType == iohp_portable3WayAssignment_t.iohp_portable3WayAssignmentTrunked)
            {
                if (isConvOrP25)
                {
                    UpdateAnnunciations<VoiceAnnunciationThreeWaySelectorMptOrDmrTrunked>(tier, entity.FileNameFieldUiid, string.Empty, 0);
                }
                else
                {
                    UpdateAnnunciations<VoiceAnnunciationThreeWaySelectorConvOrP25>(tier, entity.FileNameFieldUiid, string.Empty, 0);
                }
            }

            // Raises a validated notification for the position's UIID, so other handlers
            // registered on that field, such as the Tier III copy handlers, also run.
            tier.Validator.FieldValidated(entity.FileNameFieldUiid, string.Empty, 1);
        }

        internal void CopyAnnunciationToTrunkedIfKeypadLock(ITier tier, string uiid)
        {
            CopyAnnunciationIfKeypadLock<VoiceAnnunciationThreeWaySelectorConvOrP25, VoiceAnnunciationThreeWaySelectorMptOrDmrTrunked>(tier, uiid);
        }

        internal void CopyAnnunciationToConventionalIfKeypadLock(ITier tier, string uiid)
        {
            CopyAnnunciationIfKeypadLock<VoiceAnnunciationThreeWaySelectorMptOrDmrTrunked, VoiceAnnunciationThreeWaySelectorConvOrP25>(tier, uiid);
        }

        internal void CopyAnnunciationIfKeypadLock<TSource, TDest>(ITier tier, string uiid)
            where TSource : VoiceAnnunciationEntity, IVoiceAnnunciationThreeWaySelector
            where TDest : VoiceAnnunciationEntity, IVoiceAnnunciationThreeWaySelector
        {
            // The entity is found by exact UIID and cast to TSource. The copy happens only when
            // that selector is in trunked assignment.
            var source = _voiceAnnunciationEntities.First(e => e.FileNameFieldUiid == uiid) as TSource;
            if (source.GetCurrentAssignmentType(tier.CurrentProvider) != iohp_portable3WayAssignment_t.iohp_portable3WayAssignmentTrunked)
                return;

            var provider = tier.CurrentProvider;
            // Copies both the file name and the slot number, so both positions end up sharing the
            // same slot rather than adding the file again.
            UpdateAnnunciations<TDest>(tier, uiid, source.GetFileNameField(provider).get_ValueString(),
                source.GetSlotNumberField(provider).get_ValueLong());
        }

        private void UpdateAnnunciations<TDest>(ITier tier, string uiid, string newFileName, int newSlotNumber)
            where TDest : VoiceAnnunciationEntity, IVoiceAnnunciationThreeWaySelector
        {
            var provider = tier.CurrentProvider;

            // The last character of the UIID (A, B or C) pairs a position with the destination
            // position of the same letter.
            char position = uiid.Last();
            var dest = _voiceAnnunciationEntities.First(e => e is TDest && e.FileNameFieldUiid.EndsWith(position.ToString()));
            if (dest.GetFileNameField(provider).RecordCount == 0)
                return; // not trunked 3 way annunciations have never been initialized

            // The destination's own slot is cleared first, releasing it if unused, before the
            // shared name and slot are written directly.
            ValidateVoiceAnnunciationFileChange(tier, dest, string.Empty, 1, true);
            dest.GetFileNameField(provider).set_ValueString(1, newFileName);
            dest.GetSlotNumberField(provider).set_ValueLong(1, newSlotNumber);

            // A trunked destination also spreads the value to its other network records.
            if (dest is VoiceAnnunciationThreeWaySelectorMptOrDmrTrunked)
            {
                CopyAnnunciationsToOtherTrunkedNetworks(tier, dest.FileNameFieldUiid);
            }
        }

        internal void CopyAnnunciationsToOtherTrunkedNetworks(ITier tier, string uiid)
        {
            var network = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
            var entity = _voiceAnnunciationEntities.First(e => e.FileNameFieldUiid == uiid);

            // File names come from the virtual trunked-network item, while slots come from the
            // entity's slot field; both are indexed by network record.
            var fileNameField = network.DbItem[uiid];
            var slotField = entity.GetSlotNumberField(tier.CurrentProvider);

            // Record 1 is the source. Every later record first releases its own slot and then
            // takes record 1's name and slot, so for records 1 to 3, records 2 and 3 end up equal
            // to record 1.
            foreach (var r in fileNameField.RecordNumbers.Skip(1))
            {
                ValidateVoiceAnnunciationFileChange(tier, entity, string.Empty, r, true);
                fileNameField.set_ValueString(r, fileNameField.get_ValueString(1));
                slotField.set_ValueLong(r, slotField.get_ValueLong(1));
            }
        }

        internal ValidationResult FinalValidateVoiceAnnunciationFunctionKeys(IProvider provider)
        {
            // Entities whose action converts to 0 are skipped. The rest are grouped by action, and
            // a group fails when its action is on a key but none of its members has an
            // annunciation. Example: the zone action groups zones, channels-in-zone and scan
            // groups.
            var problems = GetApplicableEntities(provider).Where( e => (int)e.AnnunciateAction != 0).GroupBy(e => e.AnnunciateAction)
                .Where(g => HasInvalidAnnunciationConfiguration(provider, g))
                .Select(g => g.Key).ToList();

            var radioLeds = provider.Torso().DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION;
            // The battery action fails when it is on a key and all four virtual battery file names
            // are empty.
            if (IsFunctionAssignedToKey(provider, pcapps_functionKey_t.AnnunciateBatteryLevel) &&
                !radioLeds.DbItem.Fields.Any(f => !string.IsNullOrEmpty(f.get_ValueString())))
            {
                problems.Add(pcapps_functionKey_t.AnnunciateBatteryLevel);
            }

            if (problems.Any())
            {
                // Failing actions are reported by their key labels, sorted and joined one per line
                // into the failure message.
                var labels = problems.Select(a => _functionKeys.GetFunctionKeyLabel(provider, a)).OrderBy(l => l);

                return Result.Failure(Resources.FinalValidateVoiceAnnunciations, string.Join(Environment.NewLine, labels));
            }
            return Result.Success();
        }

        private bool HasInvalidAnnunciationConfiguration(IProvider provider, IGrouping<pcapps_functionKey_t, VoiceAnnunciationEntity> group)
        {
            return IsFunctionAssignedToKey(provider, group.Key) && !group.Any(g => g.AnnunciationAssigned(provider));
        }

        private bool IsFunctionAssignedToKey(IProvider provider, pcapps_functionKey_t action)
        {
            // A trunked key counts only when a trunked network exists.
            return _functionKeys.IsFunctionAssignedToConventionalOrP25Key(provider, action)
                || (TierSupportHelpers.SupportBase(provider).TxDmr.TrunkedNetworks.TrunkedNetworkExists(provider)
                        && _functionKeys.IsFunctionAssignedToMptOrDmrTrunkedKey(provider, action));
        }

        /// <summary>
        /// Returns false, after an error message, while annunciation is enabled in the source
        /// provider.
        /// </summary>
        public virtual bool BackwardsCompatibilityEnsureVoiceAnnunciationDisabled(IProvider sourceProvider)
        {
            if (IsVoiceAnnunciationEnabled(sourceProvider))
            {
                sourceProvider.Messenger.Notify(Resources.VoiceAnnunciationNotSupportedInThisDatabase, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        public virtual void BackwardsCompatibilityRemoveUnusedVoiceAnnunciation(IProvider destProvider)
        {
            // Drops annunciation audio that no slot field references, when the target schema
            // supports annunciation.
            if (DoesVoiceAnnunciationExist(destProvider))
            {
                destProvider.RemoveUnusedAnnunciations();
            }
        }

        public virtual void BackwardsCompatibilityUpgradePersistFlags(IProvider destProvider)
        {
            IDbItem items = destProvider.HeadPartition.Items[38];
            // When both initial and persistent state are 1, initial state is cleared so only the
            // persistent state remains, keeping the two flags exclusive.
            if (items["DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE"].get_ValueLong() == 1 && items["DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE"].get_ValueLong() == 1)
            {
                items["DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE"].set_ValueLong(1, 0);
            }
        }

        public virtual void BackwardsCompatibilityUpgradeAnnunciateChangesFlag(IProvider destProvider)
        {
            IDbItem items = destProvider.HeadPartition.Items[38];
            // The channel-changes flag is given the same value as the master voice annunciation
            // flag in record 1.
            items["DSDBM_ANNUNCIATE_CHANNEL_CHANGES"].set_ValueLong(1, items["DSDBM_VOICE_ANNUNCIATION"].get_ValueLong());
        }

        public virtual bool BackwardsCompatibilityCheckForZoneAnnunciations(IProvider sourceProvider)
        {
            IDbItem zones = sourceProvider.Items[8];
            // Fails when any zone record has a nonzero slot number.
            if (zones.RecordNumbers.Any(r => zones["DSDBM_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER"].get_ValueLong(r) != 0))
            {
                sourceProvider.Messenger.Notify(Resources.VoiceAnnunciationOnZonesNotSupportedInThisDatabase, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        public virtual bool BackwardsCompatibilityCheckForTrunkedAnnunciations(IProvider latestProvider)
        {
            var torso = latestProvider.Torso();

            var fieldList = new[]
                            {
                                torso.DSDBM_MPT_NETWORKS.DSDBM_TRUNKED_NETWORK_VOICE_ANNUNCIATION_SLOT_NUMBER,
                                torso.DSDBM_MPT_PRESET_CALLS.DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER,
                                torso.DSDBM_MPT_DMR_ZONES.DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER,
                                torso.DSDBM_WORKGROUPS.DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER,
                            };

            // Fails when a trunked key carries an assignment or preset annunciate action, or when
            // any network, preset, zone or workgroup record has a nonzero slot.
            if (_functionKeys.IsFunctionAssignedToMptOrDmrTrunkedKey(latestProvider, pcapps_functionKey_t.DMR_AnnunciateTrunkedAssignment)
                || _functionKeys.IsFunctionAssignedToMptOrDmrTrunkedKey(latestProvider, pcapps_functionKey_t.MPT_AnnunciateTrunkedPreset)
                || fieldList.Any(f => f.RecordNumbers.Any(r => f.get_ValueLong(r) != 0)))
            {
                latestProvider.Messenger.Notify(Resources.VoiceAnnunciationOnTrunkedNotSupportedInThisDatabase, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        public virtual bool BackwardsCompatibilityCheckForLoneWorkerAnnunciations(IProvider latestProvider)
        {
            var row = latestProvider.Torso().DSDBM_RADIO_FUNCTIONS[1];
            // Fails when record 1 has a nonzero activation or deactivation slot number.
            if (row.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER != 0 || row.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER != 0)
            {
                latestProvider.Messenger.Notify(Resources.LoneWorkerAnnunciationNotSupportedInDBVersion, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        public virtual bool BackwardsCompatibilityCheckForRadioIdAnnunciations(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            var torso = provider.Torso();

            // Fails when the radio ID action is on any key, or when record 1 has a radio ID slot.
            if (_functionKeys.IsFunctionAssignedToKey(provider, pcapps_functionKey_t.AnnunciateRadioId) ||
                torso.DSDBM_UI[1].DSDBM_RADIO_ID_VOICE_ANNUNCIATION_SLOT_NUMBER != 0)
            {
                tier.Messenger.Notify(Resources.VoiceAnnunciationRadioIdNotSupportedInThisDatabase, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        public virtual bool BackwardsCompatibilityCheckForShutdownRadioIdAnnunciations(ITier tier)
        {
            IProvider latestProvider = tier.CurrentProvider;
            var torso = latestProvider.Torso();

            // Fails when record 1 has a nonzero shutdown slot number.
            if (torso.DSDBM_UI[1].DSDBM_SHUTDOWN_VOICE_ANNUNCIATION_SLOT_NUMBER != 0)
            {
                tier.Messenger.Notify(Resources.ShutdownVoiceAnnunciationNotSupportedInThisDatabase, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        public virtual bool BackwardsCompatibilityCheckForScanGroupAnnunciations(ITier tier)
        {
            IProvider latestProvider = tier.CurrentProvider;
            var torso = latestProvider.Torso();

            // Fails when any group has a slot; the message is filled with the scan group resource
            // names.
            if (torso.DSDBM_GROUP.Any(g => g.DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER != 0))
            {
                tier.Messenger.Notify(Resources.VoiceAnnunciationOn_NotSupportedInThisDatabase, NotifyStyle.Error,
                                      Resources.ScanGroups, Resources.ScanGroup);
                return false;
            }
            return true;
        }

        public bool BackwardsCompatibilityCheckFor3WaySelectorAnnunciations(ITier tier)
        {
            IProvider latestProvider = tier.CurrentProvider;
            var torso = latestProvider.Torso();

            // Reads the packed vector rather than the A/B/C fields, so it sees the values as of
            // the last read or PreWriteProcessing pass.
            if (torso.DSDBM_PORTABLE.Any(p => p.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBERS.Any(s => s != 0)))
            {
                tier.Messenger.Notify(Resources.VoiceAnnunciationOn_NotSupportedInThisDatabase, NotifyStyle.Error,
                                      Resources.ThreeWaySelectorPositions, Resources.ThreeWaySelector);
                return false;
            }
            return true;
        }

        private bool BackwardsCompatibilityEnsureAnnunciateFunctionCleared(IProvider provider)
        {
            // Delegates to the helper, using the form and tab label as context for its message.
            return _backwardsCompatibility.EnsureFieldNotSet(provider, "DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP", FormNameWithTab);
        }

        private bool BackwardsCompatibilityEnsureAnnunciateFunction(IProvider provider)
        {
            // so that we can downgrade without the field being set. (radio will fail download if field set)
            return _backwardsCompatibility.EnsureValuesAreDefault(provider, "DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN", FormNameWithTab);
        }

        /// <summary>
        /// Decides whether the accessory volume entries are removed: false for Unknown and TierXE,
        /// otherwise true only for mobile tier types.
        /// </summary>
        private bool IsProviderTierTypeApplicable(TierType tierType)
        {
            switch (tierType)
            {
                case TierType.Unknown:
                case TierType.TierXE:
                    return false;
                default:
                    return XpaCore.TierTypeProperties.IsMobile(tierType);
            }
        }

        private IEnumerable<VoiceAnnunciationEntity> CreateVoiceAnnunciationEntities()
        {
            // Order matters: GetEntity and prefix lookups return the first match, entity type IDs
            // repeat, and filtered entries share field names with their views.
            return new VoiceAnnunciationEntity[]
            {
                new VoiceAnnunciationEntity<DSDBM_ZONES>
                {
                    // Only entities with an AnnunciateAction, such as this one, take part in the
                    // function-key check of final validation.
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.Zone,
                    ItemGetter = provider => provider.Torso().DSDBM_ZONES,
                    FileNameFieldProperty = item => item.DSDBM_ZONE_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    IdValueFieldGetter = item => item.DSDBM_ZONE_ID,
                    EntityType = Resources.Zone,
                    EntityTypeNative = "ZONE",
                    AnnunciateAction = pcapps_functionKey_t.AnnunciateZone,
                },

                new VoiceAnnunciationEntity<DSDBM_CHANNEL>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.Channel,
                    ItemGetter = provider => provider.Torso().DSDBM_CHANNEL,
                    FileNameFieldProperty = item => item.DSDBM_CHANNEL_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    IdValueFieldGetter = item => item.DSDBM_CHANNEL_CHANNEL_NUMBER,
                    EntityType = Resources.Channel,
                    EntityTypeNative = "CHANNEL"
                },

                new VoiceAnnunciationFilteredEntity<DSDBM_CHANNELS_IN_ZONE, DSDBM_CHANNEL>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.None,
                    ItemGetter = provider => provider.Torso().DSDBM_CHANNELS_IN_ZONE,
                    FileNameFieldProperty = item => item.DSDBM_CHANNEL_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    IdValueFieldGetter = item => item.DSDBM_CHANNEL_CHANNEL_NUMBER,
                    ParentFieldGetter = item => item.DSDBM_1123_ZONE_ID,
                    FilteredItemParentFieldGetter = provider => provider.Torso().DSDBM_CHANNEL.DSDBM_5_ZONE_ID,
                    EntityType = Resources.Channel,
                    EntityTypeNative = "CHANNEL",
                    ExcludeFromPostReadProcessing = true,
                    ExcludeFromTierHooks = true,
                    AnnunciateAction = pcapps_functionKey_t.AnnunciateZone
                },

                new VoiceAnnunciationEntity<DSDBM_GROUP>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.Group,
                    ItemGetter = provider => provider.Torso().DSDBM_GROUP,
                    FileNameFieldProperty = item => item.DSDBM_GROUP_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    IdValueFieldGetter = item => item.DSDBM_GROUP_GROUP_NUMBER_UI,
                    EntityType = Resources.Group,
                    EntityTypeNative = "GROUP",
                    AnnunciationFileNameAvailable = (va, provider, recordNumber) => va.IsScanGroupAnnunciationAllowed(provider, recordNumber)
                },

                new VoiceAnnunciationFilteredEntity<DSDBM_SCAN_GROUPS_ALL, DSDBM_GROUP>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.None,
                    ItemGetter = provider => provider.Torso().DSDBM_SCAN_GROUPS_ALL,
                    FileNameFieldProperty = item => item.DSDBM_GROUP_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    IdValueFieldGetter = item => item.DSDBM_GROUP_GROUP_NUMBER_UI,
                    ParentFieldGetter = item => item.DSDBM_ZONE_ID,
                    FilteredItemParentFieldGetter = provider => provider.Torso().DSDBM_GROUP.DSDBM_16_ZONE_ID,
                    EntityType = Resources.Group,
                    EntityTypeNative = "GROUP",
                    ExcludeFromPostReadProcessing = true,
                    ExcludeFromTierHooks = true,
                    AnnunciateAction = pcapps_functionKey_t.AnnunciateZone
                },

                new VoiceAnnunciationEntity<DSDBM_MPT_NETWORKS>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.MptDmrNetwork,
                    ItemGetter = provider => provider.Torso().DSDBM_MPT_NETWORKS,
                    FileNameFieldProperty = item => item.DSDBM_TRUNKED_NETWORK_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_TRUNKED_NETWORK_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    IdValueFieldGetter = item => item.DSDBM_MPT_NETWORK_IDTRACKER,
                    EntityType = Resources.Network,
                    EntityTypeNative = "NETWORK",
                    AnnunciateAction = pcapps_functionKey_t.DMR_AnnunciateTrunkedAssignment
                },

                new VoiceAnnunciationEntity<DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.MptPreset,
                    ItemGetter = provider => provider.Torso().DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK,
                    FileNameFieldProperty = item => item.DSDBM_MPT_PRESET_CALL_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    LabelFieldGetter = item => item.DSDBM_MPT_PRESET_CALL_LABEL,
                    EntityType = Resources.Preset,
                    EntityTypeNative = "PRESET",
                    ExcludeFromPostReadProcessing = true,
                },

                new VoiceAnnunciationFilteredEntity<DSDBM_MPT_PRESET_CALLS, DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.None,
                    ItemGetter = provider => provider.Torso().DSDBM_MPT_PRESET_CALLS,
                    FileNameFieldProperty = item => item.DSDBM_MPT_PRESET_CALL_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    LabelFieldGetter = item => item.DSDBM_MPT_PRESET_CALL_LABEL,
                    ParentFieldGetter = item => item.DSDBM_MPT_PRESET_CALL_NETWORK_ID,
                    FilteredItemParentFieldGetter = provider => provider.Torso().DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK.DSDBM_MPT_PRESET_CALL_NETWORK_ID,
                    EntityType = Resources.Preset,
                    EntityTypeNative = "PRESET",
                    ExcludeFromTierHooks = true,
                    AnnunciateAction = pcapps_functionKey_t.MPT_AnnunciateTrunkedPreset
                },

                new VoiceAnnunciationEntity<DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.MptDmrZone,
                    ItemGetter = provider => provider.Torso().DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK,
                    FileNameFieldProperty = item => item.DSDBM_MPT_DMR_ZONE_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    LabelFieldGetter = item => item.DSDBM_VIRTUAL_MATRIX_ZONE_NAME,
                    EntityType = Resources.Zone,
                    EntityTypeNative = "ZONE",
                    ExcludeFromPostReadProcessing = true,
                },

                new VoiceAnnunciationFilteredEntity<DSDBM_MPT_DMR_ZONES, DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.None,
                    ItemGetter = provider => provider.Torso().DSDBM_MPT_DMR_ZONES,
                    FileNameFieldProperty = item => item.DSDBM_MPT_DMR_ZONE_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    LabelFieldGetter = item => item.DSDBM_VIRTUAL_MATRIX_ZONE_NAME,
                    ParentFieldGetter = item => item.DSDBM_MPT_DMR_ZONES_NETWORK_ID,
                    FilteredItemParentFieldGetter = provider => provider.Torso().DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK.DSDBM_MPT_DMR_ZONES_NETWORK_ID,
                    EntityType = Resources.Zone,
                    EntityTypeNative = "ZONE",
                    ExcludeFromTierHooks = true,
                    AnnunciateAction = pcapps_functionKey_t.MPT_AnnunciateTrunkedPreset
                },

                new VoiceAnnunciationEntity<DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.MptDmrWorkgroup,
                    ItemGetter = provider => provider.Torso().DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK,
                    FileNameFieldProperty = item => item.DSDBM_WORKGROUP_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    LabelFieldGetter = item => item.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME,
                    EntityType = Resources.Workgroup,
                    EntityTypeNative = "WORKGROUP",
                    ExcludeFromPostReadProcessing = true,
                },

                new VoiceAnnunciationFilteredEntity<DSDBM_WORKGROUPS, DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.None,
                    ItemGetter = provider => provider.Torso().DSDBM_WORKGROUPS,
                    FileNameFieldProperty = item => item.DSDBM_WORKGROUP_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    LabelFieldGetter = item => item.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME,
                    ParentFieldGetter = item => item.DSDBM_WORKGROUPS_NETWORK_ID,
                    FilteredItemParentFieldGetter = provider => provider.Torso().DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK.DSDBM_WORKGROUPS_NETWORK_ID,
                    EntityType = Resources.Workgroup,
                    EntityTypeNative = "WORKGROUP",
                    ExcludeFromTierHooks = true,
                    AnnunciateAction = pcapps_functionKey_t.MPT_AnnunciateTrunkedPreset
                },

                // Function entities:
                new FunctionVoiceAnnunciationEntity(dsdbm_function_t.FunctionEnabled, "On")
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.VoiceAnnunciationOn,
                    ItemGetter = provider => provider.Torso().DSDBM_RADIO_FUNCTIONS,
                    FileNameFieldProperty = item => item.DSDBM_FUNCTION_ACTIVATION_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER
                },
                new FunctionVoiceAnnunciationEntity(dsdbm_function_t.FunctionEnabled, "Off")
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.VoiceAnnunciationOff,
                    ItemGetter = provider => provider.Torso().DSDBM_RADIO_FUNCTIONS,
                    FileNameFieldProperty = item => item.DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER
                },
                new FunctionVoiceAnnunciationEntity(dsdbm_function_t.FunctionToneVolume, "Low")
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.AccessoryModeVolumeTransition,
                    ItemGetter = provider => provider.Torso().DSDBM_RADIO_FUNCTIONS,
                    FileNameFieldProperty = item => item.DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER
                },
                new FunctionVoiceAnnunciationEntity(dsdbm_function_t.FunctionToneVolume, "High")
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.ControlStationModeVolumeTransition,
                    ItemGetter = provider => provider.Torso().DSDBM_RADIO_FUNCTIONS,
                    FileNameFieldProperty = item => item.DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER
                },
                new FunctionVoiceAnnunciationEntity(dsdbm_function_t.FunctionVox, "Activated")
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.VoiceAnnunciationOn,
                    ItemGetter = provider => provider.Torso().DSDBM_RADIO_FUNCTIONS,
                    FileNameFieldProperty = item => item.DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER
                },
                new FunctionVoiceAnnunciationEntity(dsdbm_function_t.FunctionVox, "Deactivated")
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.VoiceAnnunciationOff,
                    ItemGetter = provider => provider.Torso().DSDBM_RADIO_FUNCTIONS,
                    FileNameFieldProperty = item => item.DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER
                },
                new FunctionVoiceAnnunciationEntity(dsdbm_function_t.FunctionExtendedFullDuplex, "Activated")
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.VoiceAnnunciationOn,
                    ItemGetter = provider => provider.Torso().DSDBM_RADIO_FUNCTIONS,
                    FileNameFieldProperty = item => item.DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER
                },
                new FunctionVoiceAnnunciationEntity(dsdbm_function_t.FunctionExtendedFullDuplex, "Deactivated")
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.VoiceAnnunciationOff,
                    ItemGetter = provider => provider.Torso().DSDBM_RADIO_FUNCTIONS,
                    FileNameFieldProperty = item => item.DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER
                },
                new VoiceAnnunciationEntity<Garteno.DataSchema.Torso.DSDBM_UI>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.RadioId,
                    ItemGetter = provider => provider.Torso().DSDBM_UI,
                    FileNameFieldProperty = item => item.DSDBM_RADIO_ID_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_RADIO_ID_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    AnnunciateAction = pcapps_functionKey_t.AnnunciateRadioId
                },
                new VoiceAnnunciationEntity<Garteno.DataSchema.Torso.DSDBM_UI>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.RadioId,
                    ItemGetter = provider => provider.Torso().DSDBM_UI,
                    FileNameFieldProperty = item => item.DSDBM_RADIO_SHUTDOWN_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_SHUTDOWN_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    AnnunciateAction = pcapps_functionKey_t.AnnunciateRadioId
                },

                // 3 Way Selectors
                new VoiceAnnunciationThreeWaySelectorConvOrP25
                {
                    FileNameFieldProperty = item => item.DSDBM_3WAY_VA_FILENAME_A,
                    SlotNumberFieldGetter = item => item.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A
                },
                new VoiceAnnunciationThreeWaySelectorConvOrP25
                {
                    FileNameFieldProperty = item => item.DSDBM_3WAY_VA_FILENAME_B,
                    SlotNumberFieldGetter = item => item.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_B
                },
                new VoiceAnnunciationThreeWaySelectorConvOrP25
                {
                    FileNameFieldProperty = item => item.DSDBM_3WAY_VA_FILENAME_C,
                    SlotNumberFieldGetter = item => item.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_C
                },
                new VoiceAnnunciationThreeWaySelectorMptOrDmrTrunked
                {
                    FileNameFieldProperty = item => item.DSDBM_3WAY_TRUNKED_VA_FILENAME_A,
                    SlotNumberFieldGetter = item => item.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A
                },
                new VoiceAnnunciationThreeWaySelectorMptOrDmrTrunked
                {
                    FileNameFieldProperty = item => item.DSDBM_3WAY_TRUNKED_VA_FILENAME_B,
                    SlotNumberFieldGetter = item => item.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B
                },
                new VoiceAnnunciationThreeWaySelectorMptOrDmrTrunked
                {
                    FileNameFieldProperty = item => item.DSDBM_3WAY_TRUNKED_VA_FILENAME_C,
                    SlotNumberFieldGetter = item => item.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C
                },

                new VoiceAnnunciationEntity<DSDBM_AUDIBLE_NOTIFICATIONS>
                {
                    IsLinkedToVoiceAnnunciation = false,
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.AudibleNotification,
                    ItemGetter = provider => provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS,
                    FileNameFieldProperty = item => item.DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_AUDIBLE_NOTIFICATION_SLOT_NUMBER,
                },

                new VoiceAnnunciationEntity<DSDBM_VIRTUAL_MATRIX_ASSIGNMENT>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.VirtualMatrixAssignment,
                    ItemGetter = provider => provider.Torso().DSDBM_VIRTUAL_MATRIX_ASSIGNMENT,
                    FileNameFieldProperty = item => item.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    LabelFieldGetter = item => item.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME,
                    EntityType = Resources.Assignment,
                    EntityTypeNative = "ASSIGNMENT",
                    ExcludeFromPostReadProcessing = true
                },

                new VoiceAnnunciationFilteredEntity<DSDBM_MATRIX_ZONE_WORKGROUP, DSDBM_VIRTUAL_MATRIX_ASSIGNMENT>
                {
                    EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.VirtualMatrixAssignment,
                    ItemGetter = provider => provider.Torso().DSDBM_MATRIX_ZONE_WORKGROUP,
                    FileNameFieldProperty = item => item.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME,
                    SlotNumberFieldGetter = item => item.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER,
                    LabelFieldGetter = item => item.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME,
                    ParentFieldGetter = item => item.DSDBM_MATRIX_NETWORK_ID,
                    FilteredItemParentFieldGetter = provider => provider.Torso().DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_NETWORK_ID,
                    EntityType = Resources.Assignment,
                    EntityTypeNative = "ASSIGNMENT",
                    ExcludeFromTierHooks = true,
                },
            };
        }

        private void ExcludeVoiceAnnunciationEntities(ITierHooks tierHooks)
        {
            if (IsProviderTierTypeApplicable(tierHooks.ProviderTierType))
            {
                // Entries are removed from a copy while the original list is iterated, so the
                // enumeration is not disturbed.
                List<VoiceAnnunciationEntity> voiceAnnunciationEntities = _voiceAnnunciationEntities.ToList();

                foreach (var voiceAnnunciationEntity in _voiceAnnunciationEntities)
                {
                    // The two accessory volume file-name entities are the ones removed for mobile
                    // provider tier types.
                    if (voiceAnnunciationEntity.FileNameFieldUiid == "DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME" ||
                        voiceAnnunciationEntity.FileNameFieldUiid == "DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME")
                    {
                        voiceAnnunciationEntities.Remove(voiceAnnunciationEntity);
                    }
                }

                // Replaces the shared list; later lookups and registrations see the pruned
                // version.
                _voiceAnnunciationEntities = voiceAnnunciationEntities;
            }
        }

        private bool IsBatteryLevelSlotIdUsed(IProvider provider, int slotId)
        {
            var batteryLevelSlotNumberField = provider.Torso().DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION.DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER;
            // FindLong returning -1 means the slot appears in no battery record.
            return batteryLevelSlotNumberField.FindLong(slotId) != -1;
        }

        private void RegisterAllFileNameFields(ITierHooks tierHooks)
        {
            // ToArray fixes the set of entries, and each iteration's lambdas capture their own
            // entity, so every hook refers to the right one.
            foreach (var entity in _voiceAnnunciationEntities.Where(e => !e.ExcludeFromTierHooks).ToArray())
            {
                // Availability is left to the entity; the group entity, for example, asks
                // IsScanGroupAnnunciationAllowed. Validation defers the file-name update because
                // it runs inside field validation.
                RegisterFileNameField(
                    tierHooks,
                    entity.FileNameFieldUiid,
                    (provider, recordNumber) => entity.AnnunciationFileNameAvailable(this, provider, recordNumber),
                    (tier, value, recordNumber) => ValidateVoiceAnnunciationFileChange(tier, entity, value, recordNumber, false));
            }
        }
        private void ModifyVAStartupModes(IProvider provider, int recordNumer, ComboItems comboItems)
        {
            // Restricts the startup-mode combo to the three modes below.
            comboItems.ModifyComboItems(GetLegacyStartupModes());
        }

        /// <summary>
        /// Yields the modes in display order: no action, initial state, then persistent state.
        /// </summary>
        private IEnumerable<dsdbm_functionStartupMode_t> GetLegacyStartupModes()
        {
            yield return dsdbm_functionStartupMode_t.NoStartupAction;
            yield return dsdbm_functionStartupMode_t.DsdbmFunctionStartupModeInitialState;
            yield return dsdbm_functionStartupMode_t.DsdbmFunctionStartupModePersistentState;
        }
    }
}
