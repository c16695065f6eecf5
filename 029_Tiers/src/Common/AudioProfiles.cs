/*
 * Keeps the audio profile records of a tier database and handles the settings that depend on them.
 * Initialize sets the base-class delegates and then registers this class's handlers with the tier
 * hooks. Those handlers cover ID and label setup, add and delete, read and write passes,
 * validation of active noise cancellation (ANC), mic gain combo filtering, post-transfer gain
 * limits and conversion between database versions. Forward conversion turns per-channel global
 * settings into profile references, while backward conversion folds chosen profiles back into
 * global and per-channel fields. It refuses the save when the profiles cannot be expressed that
 * way. The count of profiles with ANC enabled, read fresh each time, drives both the validators
 * and the ANC radio function startup mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Types.Handlers;
using XpaCore;
using Environment = System.Environment;
using Resources = TerminalSupportSoftwareResources.Properties.Resources;
namespace Tiers.Common
{
    /// <summary>
    /// Initialize assigns the inherited Item, IdField, LabelField and LabelPointerField delegates,
    /// and the read, write and add overrides below call them. Initialize must therefore run before
    /// any of those handlers fire.
    /// </summary>
    public class AudioProfiles : EntityBase<DSDBM_AUDIO_PROFILES>
    {
        /// <summary>
        /// Used only by IsEnumValuesSupported, to check that mic sensitivity values written during
        /// backward conversion exist in the destination field.
        /// </summary>
        private ICommonBackwardsCompatibility _backwardsCompatibility;
        private const string GridId = "AudioProfiles";
        /// <summary>
        /// Field of the single DSDBM_SPECS record: forward conversion reads it for profile 2's
        /// standard mic gain, and backward conversion writes the chosen gain back to it.
        /// </summary>
        private const string DSDBM_MIC_SENSITIVITY_LEVEL = "DSDBM_MIC_SENSITIVITY_LEVEL"; // Not a keyname.
        private const string DSDBM_AUX_MIC_SENSITIVITY_LEVEL = "DSDBM_AUX_MIC_SENSITIVITY_LEVEL"; // Not a keyname.
        /// <summary>
        /// Per-record channel flag: forward conversion maps value 1 to profile 2 and anything else
        /// to profile 1, and backward conversion sets it for channels on the chosen profiles.
        /// </summary>
        private const string DSDBM_CHANNEL_EXTENDED_ALC_ENABLED = "DSDBM_CHANNEL_EXTENDED_ALC_ENABLED";
        /// <summary>
        /// MPT counterpart of the channel extended ALC flag, touched only for DMR tiers.
        /// </summary>
        private const string DSDBM_MPT_EXTENDED_ALC_ENABLED = "DSDBM_MPT_EXTENDED_ALC_ENABLED";
        /// <summary>
        /// Field of the global UI record that holds ANC for TPG/TPH tiers in the older layout.
        /// </summary>
        private const string DSDBM_ACTIVE_NOISE_CANCELLATION = "DSDBM_ACTIVE_NOISE_CANCELLATION";
        private const string DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE = "DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE";
        private const string DSDBM_RX_AUDIO_EQUALISATION_ANALOG = "DSDBM_RX_AUDIO_EQUALISATION_ANALOG";
        private const string DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE = "DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE";
        /// <summary>
        /// Per-channel flag: a nonzero value makes forward conversion give the channel its own
        /// ANR-enabled profile copy, and backward conversion writes it from each profile's ANR
        /// setting.
        /// </summary>
        private const string DSDBM_CHANNEL_ANR_ENABLED = "ChannelANR"; // Override for validator.
        private const string DSDBM_MPT_ANR = "DSDBM_MPT_ANR"; // Override for validator.
        private const string DSDBM_CHANNEL_AUDIO_PROFILE_ID = "DSDBM_CHANNEL_AUDIO_PROFILE_ID";
        /// <summary>
        /// Doubles as a record number: SetUpCompatibilityProfiles writes profile 1 into record 1,
        /// and backward conversion reads record 1 as the reference profile.
        /// </summary>
        private const int DefaultCompatibilityProfileId = 1;
        /// <summary>
        /// Also record 2 in SetUpCompatibilityProfiles. PostAddEntity gives any newly added profile
        /// with this ID the legacy label and legacy ALC.
        /// </summary>
        private const int CustomGainCompatibilityProfileId = 2;
        /// <summary>
        /// These three collaborators are queried and cleared when the last ANC-enabled profile is
        /// about to be switched off.
        /// </summary>
        private readonly FunctionKeys _functionKeys;
        private readonly Menu _menu;
        private readonly RadioFunctions _radioFunctions;

        protected override string CannotDeleteMessage
        {
            // The message depends on the provider's tier, so GetCannotDeleteMessage builds it and
            // reading this property throws.
            get { throw new NotImplementedException("See GetCannotDeleteMessage(provider)"); }
        }

        /// <summary>
        /// Only stores collaborators; nothing is registered until Initialize runs.
        /// </summary>
        public AudioProfiles(AlphaLabel.LabelUtil labelUtil, FunctionKeys functionKeys, Menu menu, RadioFunctions radioFunctions, ICommonBackwardsCompatibility backwardsCompatibility)
            : base(labelUtil)
        {
            _backwardsCompatibility = backwardsCompatibility;
            _functionKeys = functionKeys;
            _menu = menu;
            _radioFunctions = radioFunctions;
        }

        /// <summary>
        /// The delegate assignments come first because several handlers registered below rely on
        /// them.
        /// </summary>
        public override void Initialize(ITierHooks tierHooks)
        {
            NavigatorField = navigator => navigator.DSDBM_CURRENT_AUDIO_PROFILE_NR;
            Item = provider => provider.Torso().DSDBM_AUDIO_PROFILES;
            IdField = item => item.DSDBM_AUDIO_PROFILE_ID;
            LabelField = item => item.DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT;
            LabelPointerField = item => item.DSDBM_AUDIO_PROFILE_ALPHA_LABEL_REF;
            LabelType = dsdbm_alphaLabelType_t.dsdbm_alphaLabel_AUDIO_PROFILES;
            // New profiles get their ID from the next available value and a formatted default
            // label, through GetItemConfiguration.
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_AUDIO_PROFILES);
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM_AUDIO_PROFILES, GetItemConfiguration);
            tierHooks.ResetIfDisabled("DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN", "DSDBM_AUDIO_PROFILE_ALC_TYPE");
            tierHooks.ResetIfDisabled("DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN", "DSDBM_AUDIO_PROFILE_ALC_TYPE");
            // Channel and MPT profile ID fields both resolve to audio profile records through the
            // same relationship.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_CHANNEL_AUDIO_PROFILE_ID, GetAudioProfileRelationship);
            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_MPT_AUDIO_PROFILE_ID", GetAudioProfileRelationship);

            tierHooks.RegisterPostAddProcessingHandler(GridId, p => PostAddEntity(p), false);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_AUDIO_PROFILES, ValidateDeleteEntity);
            tierHooks.RegisterPostDeleteProcessingHandler(GridId, PostDeleteEntity);

            tierHooks.RegisterPostReadProcessing(Method.Id<AudioProfiles>(this, (audioProfiles, prov) => audioProfiles.PostReadProcessing(prov)));
            tierHooks.RegisterPreWriteProcessing(Method.Id<AudioProfiles>(this, (audioProfiles, prov) => audioProfiles.PreWriteProcessing(prov)));

            // ANC changes go through two steps: the validating handler may refuse the change or
            // queue clean-up of dependents, and the validated handler then adjusts the radio
            // function startup mode.
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT", ValidateLabelUnique);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>("DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION", ValidateActiveNoiseCancellation);
            tierHooks.RegisterMenuValidatingHandler(uichwm_menuActionId_t.ANC, ValidateActiveNoiseCancellationMenu);
            tierHooks.RegisterFunctionKeyValidatingHandler(pcapps_functionKey_t.PCAPP_FUNCTION_KEY_ACTIVE_NOISE_CANCELLATION, ValidateCheckActiveNoiseCancellationEnabled);
            tierHooks.RegisterFieldValidatedHandler<dsdbm_enable_t>("DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION", OnActiveNoiseCancellationChanged);

            // Tiers in the first array get the gain limit after transfer from the default and
            // previous sections; tiers in the second array get it from the terminal section and
            // PCAPP. Every registration uses SetMicMaxGainUpperLevel.
            var atLeastOneAudioProfileSections = new[] { TierType.DSDBM_TIER650_CONVENTIONAL, TierType.DSDBM_TIER660_SATELLITE, TierType.DSDBM_TIER450_DMR };
            var audioProfilesSections = new[] { TierType.DSDBM_TERMINAL, TierType.DSDBM_TPR9600_DMR, TierType.DSDBM_GARTENO_P25_PHASE_II, TierType.DSDBM_TIER360_TBRTAP };
            foreach (var tierType in atLeastOneAudioProfileSections)
            {
                tierHooks.RegisterPostTransferProcessing(TierType.DSDBM_DEFAULT_SECTION, tierType, SetMicMaxGainUpperLevel);
                tierHooks.RegisterPostTransferProcessing(TierType.DSDBM_PREVIOUS_SECTION, tierType, SetMicMaxGainUpperLevel);
            }

            foreach (var tierType in audioProfilesSections)
            {
                tierHooks.RegisterPostTransferProcessing(TierType.DSDBM_TERMINAL_SECTION, tierType, SetMicMaxGainUpperLevel);
                tierHooks.RegisterPostTransferProcessing(TierType.DSDBM_PCAPP, tierType, SetMicMaxGainUpperLevel);
            }

            // Each forward and backward compatibility handler is registered twice under the same
            // number, once for the default tier and once for the previous tier.
            tierHooks.RegisterForwardsCompatibility(TierType.DSDBM_DEFAULT, 440, ForwardsCompatibilityGlobalToProfiles);
            tierHooks.RegisterForwardsCompatibility(TierType.DSDBM_PREVIOUS, 440, ForwardsCompatibilityGlobalToProfiles);
            tierHooks.RegisterForwardsCompatibility(TierType.DSDBM_DEFAULT, 447, ForwardsCompatibilityGlobalTxAndRxToProfiles);
            tierHooks.RegisterForwardsCompatibility(TierType.DSDBM_PREVIOUS, 447, ForwardsCompatibilityGlobalTxAndRxToProfiles);
            tierHooks.RegisterForwardsCompatibility(TierType.DSDBM_DEFAULT, 450, SetMicMaxGainUpperLevel);
            tierHooks.RegisterForwardsCompatibility(TierType.DSDBM_PREVIOUS, 450, SetMicMaxGainUpperLevel);

            tierHooks.RegisterBackwardsCompatibility(TierType.DSDBM_DEFAULT, 432, BackwardsCompatibilityProfilesToGlobal);
            tierHooks.RegisterBackwardsCompatibility(TierType.DSDBM_PREVIOUS, 432, BackwardsCompatibilityProfilesToGlobal);
            tierHooks.RegisterBackwardsCompatibility(TierType.DSDBM_DEFAULT, 446, BackwardsCompatibilityProfilesToGlobalTxAndRx);
            tierHooks.RegisterBackwardsCompatibility(TierType.DSDBM_PREVIOUS, 446, BackwardsCompatibilityProfilesToGlobalTxAndRx);

            // Both mic max gain combos pass through the same filter; it decides per field whether
            // to drop entries.
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN", ModifyComboMicMaxGain);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN", ModifyComboMicMaxGain);

            // Declares the channel-in-zone, channel and MPT audio option profile ID fields as
            // references to this item's profile ID.
            this.AddForeignKey<DSDBM_CHANNELS_IN_ZONE, DSDBM_CHANNEL>(p => p.Torso().DSDBM_CHANNELS_IN_ZONE, p => p.Torso().DSDBM_CHANNEL, channelInZoneItem => channelInZoneItem.DSDBM_CHANNEL_AUDIO_PROFILE_ID, item => item.DSDBM_CHANNEL_AUDIO_PROFILE_ID);
            this.AddForeignKey<DSDBM_MPT_AUDIO_OPTIONS>(p => p.Torso().DSDBM_MPT_AUDIO_OPTIONS, item => item.DSDBM_MPT_AUDIO_PROFILE_ID, item => item.DSDBM_MPT_AUDIO_PROFILE_ID);
        }

        /// <summary>
        /// Item configuration: the ID field takes the next free value and the label field is
        /// formatted from the audio profile resource.
        /// </summary>
        private TierItemConfiguration GetItemConfiguration()
        {
            var config = new TierItemConfiguration(false);
            config.Add("DSDBM_AUDIO_PROFILE_ID", TierFieldConfiguration.SetNextAvailable());
            config.Add("DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT", TierFieldConfiguration.SetFormat(() => Resources.Audio_Profile_Tk0_, true));
            return config;
        }

        /// <summary>
        /// Ignores both arguments and returns the same relationship every time: audio profiles
        /// keyed by profile ID and shown by the label text field.
        /// </summary>
        public IForeignKeyRelationship GetAudioProfileRelationship(IProvider provider, int channelRecordNumber)
        {
            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_AUDIO_PROFILES, "DSDBM_AUDIO_PROFILE_ID", "DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT", false);
        }

        /// <summary>
        /// DMR tiers get a longer message that also points to the MPT UI preferences form, since
        /// there MPT options can reference a profile as well.
        /// </summary>
        protected override string GetCannotDeleteMessage(IProvider provider)
        {
            if (TierTypeProperties.IsDmr(provider))
            {
                return string.Format(Resources.CannotDeleteAudioProfileIsUsedInAtLeastOneChannelOrMptUi, Resources.FormCategory_Trunked_Features.FormJoin(Resources.FormName_usrctlMPTUIPreferencesDmr));
            }
            return Resources.CannotDeleteAudioProfileIsUsedInAtLeastOneChannel;
        }

        /// <summary>
        /// Records are sorted by ID first, so the label copy into the alpha label item works on
        /// records in ID order.
        /// </summary>
        public override void PreWriteProcessing(IProvider provider)
        {
            var audioProfiles = Item(provider);
            SortItem(audioProfiles, IdField(audioProfiles));
            LabelUtil.CopyLabelsToAlphaLabelItem(provider, audioProfiles.DbItem, LabelField(audioProfiles), LabelPointerField(audioProfiles), LabelType);
        }

        /// <summary>
        /// Runs the base read processing first and then adjusts record 1. Record 1's label is
        /// replaced by the localized standard label only when its ID is 1 and its label equals the
        /// default format applied to 1, so a profile the user renamed keeps its name.
        /// </summary>
        public override void PostReadProcessing(IProvider provider)
        {
            base.PostReadProcessing(provider);

            var audioProfiles = Item.Invoke(provider);
            // Records are 1-based, so this is the first record, even though the variable name says
            // zero.
            var profileZero = audioProfiles[1];
            var defaultCompatibilityProfileName = string.Format(Resources.Audio_Profile_Tk0_, DefaultCompatibilityProfileId);

            if (profileZero.DSDBM_AUDIO_PROFILE_ID == DefaultCompatibilityProfileId && profileZero.DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT == defaultCompatibilityProfileName)
            {
                // Set the field to the localized string.
                profileZero.DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT = Resources.AudioProfileStandardProfileLabel;
            }
            // On TPG/TPH tiers the ANC startup mode is recomputed after reading, with default
            // arguments, so only the branch that switches it off when no profile has ANC can
            // apply.
            if (TierTypeProperties.IsTpgOrTph(provider.TierType))
            {
                UpdateFieldsForNoiseCancellation(provider);
            }
        }

        public override int PostAddEntity(IProvider provider)
        {
            // The base method adds the record and returns its new ID; the adjustments below then
            // go into the last record, which is the one just added.
            var addedId = base.PostAddEntity(provider);

            var audioProfiles = Item.Invoke(provider);
            // A profile added with ID 2 is given the legacy label and legacy ALC, matching the
            // custom-gain profile used in version migration. The added profile is the last record.
            if (addedId == CustomGainCompatibilityProfileId)
            {
                audioProfiles[audioProfiles.DbItem.RecordCount].DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT = Resources.AudioProfileLegacyProfileLabel;
                audioProfiles[audioProfiles.DbItem.RecordCount].DSDBM_AUDIO_PROFILE_ALC_TYPE = auprof_alcType_t.AUPROF_ALC_TYPE_LEGACY;
            }
            return addedId;
        }

        /// <summary>
        /// Enabling always passes, and so does disabling while more than one profile has ANC
        /// enabled, because one remains afterwards. Otherwise it gathers every dependent that would
        /// lose its meaning: an assigned function key, an enabled ANC menu item, and an ANC radio
        /// function that is not off. If there are none it returns true; if there are some, it asks
        /// for confirmation and returns true only on OK.
        /// </summary>
        internal bool ValidateActiveNoiseCancellation(ITier tier, dsdbm_enable_t newValue)
        {
            if ((newValue == dsdbm_enable_t.DSDBM_ENABLE_ENABLE) || (NumberAncEnabled(tier.CurrentProvider) > 1))
            {
                return true;
            }

            var tierMsgs = new List<string>();

            if (_functionKeys.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.PCAPP_FUNCTION_KEY_ACTIVE_NOISE_CANCELLATION))
            {
                tierMsgs.Add(string.Format(Resources._FunctionKeys, _functionKeys.GetFunctionKeyLabel(tier.CurrentProvider, pcapps_functionKey_t.PCAPP_FUNCTION_KEY_ACTIVE_NOISE_CANCELLATION)));
                // Clearing the function key is queued on the validator rather than done here, so
                // nothing changes if the user cancels.
                tier.Validator.AddSideEffect(() => _functionKeys.ResetFunctionKeysToNone(tier.CurrentProvider,
                                                                                         pcapps_functionKey_t.PCAPP_FUNCTION_KEY_ACTIVE_NOISE_CANCELLATION));
            }

            if (_menu.IsMenuItemEnabledInEitherMode(tier.CurrentProvider, uichwm_menuActionId_t.ANC))
            {
                tierMsgs.Add(string.Format(Resources._MenuItems, _menu.GetMenuLabel(tier.CurrentProvider, uichwm_menuActionId_t.ANC, false)));
                tier.Validator.AddSideEffect(() => _menu.SetMenuItemStateInAllModes(tier.CurrentProvider, uichwm_menuActionId_t.ANC, dsdbm_enable_t.DSDBM_ENABLE_DISABLE));
            }

            // No side effect is queued for the radio function; UpdateFieldsForNoiseCancellation
            // turns its startup mode off once no profile has ANC enabled.
            if (!_radioFunctions.IsFunctionOff(tier.CurrentProvider, dsdbm_function_t.DSDBM_FUNCTION_ACTIVE_NOISE_CANCELLATION))
            {
                var radioFunction = tier.CurrentProvider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL;
                var functionEnumString = radioFunction.DSDBM_FUNCTION_ID.GetEnumString((int)dsdbm_function_t.DSDBM_FUNCTION_ACTIVE_NOISE_CANCELLATION);
                tierMsgs.Add(Resources.FunctionOptions.FormJoin(functionEnumString, radioFunction.DSDBM_FUNCTION_STARTUP_MODE.GetFieldLabel()));
            }

            if (!tierMsgs.Any())
            {
                return true;
            }

            // All collected items are shown in one warning, one per line.
            var result = tier.Messenger.Notify(Resources.TheFollowingWillBeCleared_Continue, NotifyStyle.WarningOKCancel, string.Join(Environment.NewLine, tierMsgs));
            if (result == NotifyResult.OK)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Switching the ANC menu item off is always allowed, while switching it on needs at least
        /// one ANC-enabled profile.
        /// </summary>
        internal bool ValidateActiveNoiseCancellationMenu(ITier tier, dsdbm_enable_t value)
        {
            return value == dsdbm_enable_t.DSDBM_ENABLE_DISABLE || ValidateCheckActiveNoiseCancellationEnabled(tier);
        }

        /// <summary>
        /// Also used directly as the function key validator: fails with an error when no profile
        /// has ANC enabled.
        /// </summary>
        private bool ValidateCheckActiveNoiseCancellationEnabled(ITier tier)
        {
            if (NumberAncEnabled(tier.CurrentProvider) < 1)
            {
                tier.CurrentProvider.Messenger.Notify(Resources.TheActiveNoiseCancellationInAtLeastOneAudioProfileMustBeEnabledToSupportThisOption, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The old value tells UpdateFieldsForNoiseCancellation whether this edit switched ANC on.
        /// </summary>
        private void OnActiveNoiseCancellationChanged(IProvider provider, dsdbm_enable_t oldValue)
        {
            UpdateFieldsForNoiseCancellation(provider, true, oldValue);
        }

        /// <summary>
        /// With zero ANC profiles the startup mode is forced off. With exactly one, after a
        /// validated change from disabled, it becomes last value used; in other words, the first
        /// profile to get ANC restores the function. All other cases leave the startup mode alone.
        /// </summary>
        private void UpdateFieldsForNoiseCancellation(IProvider provider, bool fromFieldValidated = false, dsdbm_enable_t oldValue = dsdbm_enable_t.DSDBM_ENABLE_DISABLE)
        {
            var functions = provider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL[dsdbm_function_t.DSDBM_FUNCTION_ACTIVE_NOISE_CANCELLATION];
            var numberAncEnabled = NumberAncEnabled(provider);

            if (numberAncEnabled == 0)
            {
                functions.DSDBM_FUNCTION_STARTUP_MODE = dsdbm_functionStartupMode_t.DSDBM_FUNCTION_STARTUP_MODE_OFF;
            }
            else if ((numberAncEnabled == 1) && fromFieldValidated && oldValue == dsdbm_enable_t.DSDBM_ENABLE_DISABLE)
            {
                functions.DSDBM_FUNCTION_STARTUP_MODE = dsdbm_functionStartupMode_t.DSDBM_FUNCTION_STARTUP_MODE_LAST_VALUE_USED;
            }
        }

        /// <summary>
        /// Forward conversion to profiles: profiles 1 and 2 are written first, then every channel
        /// points at one of them. DMR tiers map MPT audio options in the same way.
        /// </summary>
        public void ForwardsCompatibilityGlobalToProfiles(IProvider source, IProvider dest)
        {
            SetUpCompatibilityProfiles(source, dest);
            MigrateAllRecordsGlobalToProfiles(source, dest, p => p.Torso().DSDBM_CHANNEL, DSDBM_CHANNEL_EXTENDED_ALC_ENABLED, c => c.DSDBM_CHANNEL_AUDIO_PROFILE_ID);
            if (TierTypeProperties.IsDmr(source))
            {
                MigrateAllRecordsGlobalToProfiles(source, dest, p => p.Torso().DSDBM_MPT_AUDIO_OPTIONS, DSDBM_MPT_EXTENDED_ALC_ENABLED, c => c.DSDBM_MPT_AUDIO_PROFILE_ID);
            }
        }

        /// <summary>
        /// Walks source records 1..RecordCount and writes the profile ID into the destination
        /// record with the same number. For example, a channel whose extended ALC flag is 1 gets
        /// profile 2, and any other value gives profile 1.
        /// </summary>
        private void MigrateAllRecordsGlobalToProfiles<ItemType>(IProvider source, IProvider dest, Func<IProvider, ItemType> item, string extAlcFieldName, Func<ItemType, IDbField> profileIdField) where ItemType : DataSchemaItem
        {
            var sourceItem = item(source);
            var destItem = item(dest);

            for (int i = 1; i <= sourceItem.DbItem.RecordCount; i++)
            {
                var isExtAlcEnabled = sourceItem.DbItem.Fields[extAlcFieldName].ValueLong(i) == 1;
                profileIdField.Invoke(destItem).ValueLong(i, isExtAlcEnabled ? CustomGainCompatibilityProfileId : DefaultCompatibilityProfileId);
            }
        }

        /// <summary>
        /// Forward conversion of ANR, ANC and RX equalisation into profiles. Each source channel
        /// with ANR on gets an ANR-enabled copy of its current profile, and channels that shared a
        /// profile share one copy. For example, if channels 1 and 3 have ANR on and use profile 2,
        /// a single new profile is added and both channels are pointed at its ID, while channels
        /// with ANR off are untouched. All profiles then get ANC and flat equalisation set.
        /// </summary>
        public void ForwardsCompatibilityGlobalTxAndRxToProfiles(IProvider source, IProvider dest)
        {
            var destAudioProfiles = dest.Torso().DSDBM_AUDIO_PROFILES;
            var sourceChannelCount = source.Torso().DSDBM_CHANNEL.DbItem;
            var destChannelCount = dest.Torso().DSDBM_CHANNEL.DbItem;
            // Maps each original profile ID to the ID of the copy made for it, so the copy is
            // created once per original profile.
            var profileIdToAudioProfileRecordNumberToGenerate = new Dictionary<int, int>();
            bool isTpgOrTph = TierTypeProperties.IsTpgOrTph(dest.TierType);
            bool isP25Phase2 = TierTypeProperties.IsP25Phase2(dest.TierType);

            // Passed by ref to every label request in the loop, so label generation keeps its
            // position across new profiles.
            var base64EncodeCounter = 1;
            for (int channelToMigrate = 1; channelToMigrate <= sourceChannelCount.RecordCount; channelToMigrate++)
            {
                if (sourceChannelCount.Fields[DSDBM_CHANNEL_ANR_ENABLED].ValueLong(channelToMigrate) != 0)
                {
                    var channelProfileId = sourceChannelCount.Fields[DSDBM_CHANNEL_AUDIO_PROFILE_ID].ValueLong(channelToMigrate);
                    // The original profile is looked up before the new record is added; its mic
                    // gains are copied into the copy.
                    DSDBM_AUDIO_PROFILESRow profile = destAudioProfiles.FirstOrDefault(profile1 => profile1.DSDBM_AUDIO_PROFILE_ID == channelProfileId);
                    if (!profileIdToAudioProfileRecordNumberToGenerate.ContainsKey(channelProfileId))
                    {
                        destAudioProfiles.Add();
                        var audioProfileRecNum = destAudioProfiles.Count();
                        var newProfileId = destAudioProfiles.DSDBM_AUDIO_PROFILE_ID.GetNextAvailableId(audioProfileRecNum);
                        // A returned ID of 0 is replaced by the new record number.
                        newProfileId = newProfileId == 0 ? audioProfileRecNum : newProfileId;
                        profileIdToAudioProfileRecordNumberToGenerate.Add(channelProfileId, newProfileId);

                        var profileLabel = LabelUtil.GetNextAvailableLabel(source, Resources.AudioProfileCompatibilityCustomGainProfileNameAlphaLabel, ref base64EncodeCounter);
                        var slots = LabelUtil.CreateNewAlphaLabelListWithoutVirtualUnchecked(dest, dsdbm_alphaLabelType_t.dsdbm_alphaLabel_AUDIO_PROFILES, profileLabel);

                        PopulateDataForAudioProfile(destAudioProfiles[audioProfileRecNum],
                                                    newProfileId,
                                                    slots[0],
                                                    auprof_alcType_t.AUPROF_ALC_TYPE_LEGACY,
                                                    profile.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN,
                                                    profile.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN);
                        destAudioProfiles[audioProfileRecNum].DSDBM_AUDIO_PROFILE_ANR_ENABLED = dsdbm_enable_t.DSDBM_ENABLE_ENABLE;
                    }
                    // Runs for every ANR channel, including ones whose profile copy already
                    // exists, so each one points at the copy.
                    destChannelCount.Fields[DSDBM_CHANNEL_AUDIO_PROFILE_ID].ValueLong(channelToMigrate, profileIdToAudioProfileRecordNumberToGenerate[channelProfileId]);
                }
            }

            foreach (DSDBM_AUDIO_PROFILESRow profile in destAudioProfiles)
            {
                if (isTpgOrTph)
                {
                    // Every profile takes the single global ANC value from the source UI record 1.
                    profile.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION = (dsdbm_enable_t)source.Torso().DSDBM_UI.DbItem.Fields[DSDBM_ACTIVE_NOISE_CANCELLATION].ValueLong(1);
                }
                if (isP25Phase2)
                {
                    // Full-rate digital equalisation is set only on P25 Phase II tiers; analog and
                    // half-rate are set flat on every tier.
                    profile.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE = auprof_rxAudioEqualisation_t.DSDBM_RX_AUDIO_EQUALISATION_FLAT;
                }
                profile.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_ANALOG = auprof_rxAudioEqualisation_t.DSDBM_RX_AUDIO_EQUALISATION_FLAT;
                profile.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE = auprof_rxAudioEqualisation_t.DSDBM_RX_AUDIO_EQUALISATION_FLAT;
            }
        }

        /// <summary>
        /// Caps mic max gain after transfer or conversion. For each source record number, a
        /// standard gain whose enum value is above 4 becomes +12 dB in the destination record with
        /// the same number. The aux gain is capped the same way, but only when the destination is
        /// portable. Values of 4 or below leave the destination untouched.
        /// </summary>
        internal void SetMicMaxGainUpperLevel(IProvider source, IProvider dest)
        {
            var srcAudioProfs = source.Torso().DSDBM_AUDIO_PROFILES;
            var destAudioProfs = dest.Torso().DSDBM_AUDIO_PROFILES;
            for (int i = 1; i <= srcAudioProfs.Count(); i++)
            {
                if (TierTypeProperties.IsPortable(dest.TierType) &&(int)srcAudioProfs[i].DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN > 4)
                {
                    destAudioProfs[i].DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN = auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_12dB;
                }
                if ((int)srcAudioProfs[i].DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN > 4)
                {
                    destAudioProfs[i].DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN = auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_12dB;
                }
            }
        }

        /// <summary>
        /// Only adds records and never removes any: with 1 record and 2 required it adds one, and
        /// with 3 records it adds none.
        /// </summary>
        private void EnsureAtLeastRecords<T>(T item, int requiredRecords) where T : DataSchemaItem
        {
            int numberToAdd = requiredRecords - item.DbItem.RecordCount;
            numberToAdd = numberToAdd < 0 ? 0 : numberToAdd;
            for (int i = 0; i < numberToAdd; i++)
            {
                item.DbItem.AddRecord(true, false);
            }
        }

        /// <summary>
        /// Makes sure records 1 and 2 exist, then writes profile 1 with 0 dB gains and profile 2
        /// with the source's global mic and aux mic sensitivity, both with legacy ALC. The two new
        /// labels are allocated together, so slots[0] and slots[1] belong to profiles 1 and 2.
        /// </summary>
        private void SetUpCompatibilityProfiles(IProvider source, IProvider dest)
        {
            var destAudioProfs = dest.Torso().DSDBM_AUDIO_PROFILES;
            EnsureAtLeastRecords(destAudioProfs, CustomGainCompatibilityProfileId);

            var defaultCompatibilityProfileName = LabelUtil.GetNextAvailableLabel(source, Resources.AudioProfileCompatibilityZeroGainProfileNameAlphaLabel);
            var customGainCompatibilityProfileName = LabelUtil.GetNextAvailableLabel(source, Resources.AudioProfileCompatibilityCustomGainProfileNameAlphaLabel);
            var slots = LabelUtil.CreateNewAlphaLabelListWithoutVirtualUnchecked(dest, dsdbm_alphaLabelType_t.dsdbm_alphaLabel_AUDIO_PROFILES, defaultCompatibilityProfileName, customGainCompatibilityProfileName);

            PopulateDataForAudioProfile(dest.Torso().DSDBM_AUDIO_PROFILES[DefaultCompatibilityProfileId],
                                                                                          DefaultCompatibilityProfileId,
                                                                                          slots[0],
                                                                                          auprof_alcType_t.AUPROF_ALC_TYPE_LEGACY,
                                                                                          auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_0dB,
                                                                                          auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_0dB);

            PopulateDataForAudioProfile(dest.Torso().DSDBM_AUDIO_PROFILES[CustomGainCompatibilityProfileId],
                                                                                          CustomGainCompatibilityProfileId,
                                                                                          slots[1],
                                                                                          auprof_alcType_t.AUPROF_ALC_TYPE_LEGACY,
                                                                                          (auprof_quantizedGainOffsetDb_t)source.Torso().DSDBM_SPECS.DbItem.Fields[DSDBM_MIC_SENSITIVITY_LEVEL].ValueLong(1),
                                                                                          (auprof_quantizedGainOffsetDb_t)source.Torso().DSDBM_SPECS.DbItem.Fields[DSDBM_AUX_MIC_SENSITIVITY_LEVEL].ValueLong(1));
        }

        /// <summary>
        /// Backward conversion from profiles to the older global layout. The first zero-gain
        /// profile is kept apart, and the remaining legacy or standard ALC profiles supply the two
        /// chosen profiles. Channels (and DMR MPT options) on either chosen profile get extended
        /// ALC set. The custom profile's gains become the global sensitivities, 0 dB if there is
        /// none. The result is the destination enum support check.
        /// </summary>
        public bool BackwardsCompatibilityProfilesToGlobal(IProvider srcProvider, IProvider dstProvider)
        {
            var compatibleProfiles = GetCompatibleProfiles(srcProvider);
            DSDBM_AUDIO_PROFILESRow fistCompatibleProfile = compatibleProfiles.defaultCompatibleProfileAllZero;
            var compatibleProfilesList = compatibleProfiles.allOtherCompatibleProfilesExceptMostAndSecondMostCompatibleProfile;

            // Fails only when the non-zero list is empty and there is also no zero-gain profile.
            if (!TryGetMostCompatibleProfiles(compatibleProfilesList, out var defaultCompatibleProfile, out var customCompatibleProfile) && fistCompatibleProfile == null)
            {
                srcProvider.Messenger.Notify(Resources.BackwardsCompatibilityAudioProfs_OneMustBeCompatible, NotifyStyle.Error);
                return false;
            }

            // Show dialog only when there is more than  2 compatible profiles
            if (compatibleProfilesList.Count() > 2)
            {
                // The dialog names the two auto-picked profiles; Cancel aborts the save with
                // false.
                var profileMessage = GetAudioProfileMessage(srcProvider, defaultCompatibleProfile, customCompatibleProfile);
                var message = string.Format(Resources.BackwardsCompatibilityAudioProfs_AutoSelectedTwoOnSave, profileMessage.Item1, profileMessage.Item2);
                if (srcProvider.Messenger.Notify(message, NotifyStyle.WarningOKCancel) == NotifyResult.Cancel)
                {
                    return false;
                }
            }

            if (defaultCompatibleProfile != null)
            {
                SetAllExtendedAlcValues(srcProvider, dstProvider, defaultCompatibleProfile.DSDBM_AUDIO_PROFILE_ID, true);
            }
            auprof_quantizedGainOffsetDb_t micSensitivity = auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_0dB;
            auprof_quantizedGainOffsetDb_t auxMicSensitivity = auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_0dB;
            if (customCompatibleProfile != null)
            {
                SetAllExtendedAlcValues(srcProvider, dstProvider, customCompatibleProfile.DSDBM_AUDIO_PROFILE_ID, true);
                micSensitivity = customCompatibleProfile.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN;
                auxMicSensitivity = customCompatibleProfile.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN;
            }
            // Global sensitivities go into the single specs record of the destination.
            var destMicSensitivity = dstProvider.Items[(int)dsdbm_items_main.DSDBM_SPECS].Fields[DSDBM_MIC_SENSITIVITY_LEVEL];
            var destAuxMicSensitivity = dstProvider.Items[(int)dsdbm_items_main.DSDBM_SPECS].Fields[DSDBM_AUX_MIC_SENSITIVITY_LEVEL];
            destMicSensitivity.ValueLong(1, (int)micSensitivity);
            destAuxMicSensitivity.ValueLong(1, (int)auxMicSensitivity);

            return IsEnumValuesSupported(srcProvider, destMicSensitivity, destAuxMicSensitivity);
        }

        /// <summary>
        /// Picks two profiles from an ordered list: an empty list gives false and both null, a
        /// single profile is returned as both, two give first and last, and longer lists give the
        /// second-to-last and the last. For example, [A, B, C, D] gives C and D. Count()
        /// re-enumerates the sequence each time it is called.
        /// </summary>
        private bool TryGetMostCompatibleProfiles(IEnumerable<DSDBM_AUDIO_PROFILESRow> profiles, out DSDBM_AUDIO_PROFILESRow fistCompatibleProfile, out DSDBM_AUDIO_PROFILESRow secondCompatibleProfile)
        {
            if (profiles.Count() < 1)
            {
                fistCompatibleProfile = null;
                secondCompatibleProfile = null;
                return false;
            }
            fistCompatibleProfile = profiles.FirstOrDefault();
            secondCompatibleProfile = profiles.LastOrDefault();
            if (profiles.Count() > 2)
            {
                fistCompatibleProfile = profiles.ElementAtOrDefault(profiles.Count() - 2);
            }

            return true;
        }

        /// <summary>
        /// Adds 1 to each stored label reference to get the 1-based record number the label field
        /// reads.
        /// </summary>
        private Tuple<string, string> GetAudioProfileMessage(IProvider provider, DSDBM_AUDIO_PROFILESRow fistCompatibleProfile, DSDBM_AUDIO_PROFILESRow secondCompatibleProfile)
        {
            var labelField = provider.Torso().DSDBM_ALPHA_LABELS.DSDBM_ALPHA_LABEL_LABEL;
            var firstLabel = labelField.ValueString(fistCompatibleProfile.DSDBM_AUDIO_PROFILE_ALPHA_LABEL_REF + 1);
            var secondLabel = labelField.ValueString(secondCompatibleProfile.DSDBM_AUDIO_PROFILE_ALPHA_LABEL_REF + 1);
            return new Tuple<string, string>(firstLabel, secondLabel);
        }

        /// <summary>
        /// Returns true if either check succeeds; the aux check runs only when the standard mic
        /// check fails.
        /// </summary>
        private bool IsEnumValuesSupported(IProvider provider, IDbField destMicSensitivity, IDbField destAuxMicSensitivity)
        {
            return _backwardsCompatibility.EnsureEnumValuesSupported(provider.Torso().DSDBM_AUDIO_PROFILES.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN, destMicSensitivity, provider.Messenger, null) ||
                   _backwardsCompatibility.EnsureEnumValuesSupported(provider.Torso().DSDBM_AUDIO_PROFILES.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN, destAuxMicSensitivity, provider.Messenger, null);
        }

        /// <summary>
        /// Backward conversion of ANR, ANC and RX equalisation to global fields. Every profile
        /// after the first must match record 1 on ANC and all three equalisation fields, otherwise
        /// an error is shown and false returned. Per-channel ANR is then written from each profile,
        /// and record 1's values go into the global UI record 1.
        /// </summary>
        internal bool BackwardsCompatibilityProfilesToGlobalTxAndRx(IProvider source, IProvider dest)
        {
            // Despite its name, this variable holds the source tier's profiles; the destination is
            // written only through dest.
            var destAudioProfiles = source.Torso().DSDBM_AUDIO_PROFILES;
            var defaultConfig = destAudioProfiles[DefaultCompatibilityProfileId];
            if (!destAudioProfiles.Skip(1).All(profile =>
                        profile.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION == defaultConfig.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION &&
                        profile.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_ANALOG == defaultConfig.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_ANALOG &&
                        profile.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE == defaultConfig.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE &&
                        profile.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE == defaultConfig.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE))
            {
                source.Messenger.Notify(
                    Resources.RxAudioEqualisationAndActiveNoiseCancellationAcrossAllAudioProfilesMustHaveTheSameValuesToSaveToTheTargetedDatabaseVersion,
                    NotifyStyle.Error);
                return false;
            }

            SetAllAnrForChannels(destAudioProfiles, source, dest);
            var globalToUpdate = dest.Items[(int)dsdbm_items_main.DSDBM_UI];
            // ANC is written only for TPG/TPH tiers and full-rate equalisation only for P25 Phase
            // II; analog and half-rate equalisation are always written.
            if (TierTypeProperties.IsTpgOrTph(source.TierType))
            {
                globalToUpdate.Fields[DSDBM_ACTIVE_NOISE_CANCELLATION].ValueLong(1, (int)defaultConfig.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION);
            }
            if (TierTypeProperties.IsP25Phase2(source.TierType))
            {
                globalToUpdate.Fields[DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE].ValueLong(1, (int)defaultConfig.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE);
            }
            globalToUpdate.Fields[DSDBM_RX_AUDIO_EQUALISATION_ANALOG].ValueLong(1, (int)defaultConfig.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_ANALOG);
            globalToUpdate.Fields[DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE].ValueLong(1, (int)defaultConfig.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE);

            return true;
        }

        /// <summary>
        /// On mobile tiers the aux gain combo keeps all entries. Every other case, including the
        /// standard gain combo on any tier, drops the four values listed by
        /// GetUnsupportedStandardMicMaxGain.
        /// </summary>
        private void ModifyComboMicMaxGain(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            if (TierTypeProperties.IsMobile(provider) && "DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN".Equals(uiid))
            {
                return;
            }

            GetUnsupportedStandardMicMaxGain().ToList().ForEach(x => comboItems.Remove((int)x));
        }

        /// <summary>
        /// Sets the extended ALC flag on channels using the given profile ID, and on DMR tiers on
        /// MPT audio options too.
        /// </summary>
        private void SetAllExtendedAlcValues(IProvider source, IProvider dest, int profileId, bool fieldEnabledState)
        {
            SetFieldValueWhenProfileIdMatch(source, dest, p => p.Torso().DSDBM_CHANNEL, p => p.Torso().DSDBM_CHANNEL, chan => chan.DSDBM_CHANNEL_AUDIO_PROFILE_ID, DSDBM_CHANNEL_EXTENDED_ALC_ENABLED, profileId, fieldEnabledState);
            if (!TierTypeProperties.IsDmr(source))
            {
                return;
            }
            SetFieldValueWhenProfileIdMatch(source, dest, p => p.Torso().DSDBM_MPT_AUDIO_OPTIONS, p => p.Torso().DSDBM_MPT_AUDIO_OPTIONS, chan => chan.DSDBM_MPT_AUDIO_PROFILE_ID, DSDBM_MPT_EXTENDED_ALC_ENABLED, profileId, fieldEnabledState);
        }

        /// <summary>
        /// For each profile, writes its ANR enable as 1 or 0 into every channel using it. On DMR
        /// tiers, MPT audio option records are matched by record number to MPT trunked channel
        /// settings, where the ANR flag is written.
        /// </summary>
        private void SetAllAnrForChannels(DSDBM_AUDIO_PROFILES audioProfiles, IProvider source, IProvider dest)
        {
            audioProfiles.ForEach(profile =>
            {
                SetFieldValueWhenProfileIdMatch(source, dest, p => p.Torso().DSDBM_CHANNEL, p => p.Torso().DSDBM_CHANNEL, chan => chan.DSDBM_CHANNEL_AUDIO_PROFILE_ID, DSDBM_CHANNEL_ANR_ENABLED, profile.DSDBM_AUDIO_PROFILE_ID, profile.DSDBM_AUDIO_PROFILE_ANR_ENABLED == dsdbm_enable_t.DSDBM_ENABLE_ENABLE);
                if (TierTypeProperties.IsDmr(source))
                {
                    SetFieldValueWhenProfileIdMatch(source, dest, p => p.Torso().DSDBM_MPT_AUDIO_OPTIONS, p => p.Torso().DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS, chan => chan.DSDBM_MPT_AUDIO_PROFILE_ID, DSDBM_MPT_ANR, profile.DSDBM_AUDIO_PROFILE_ID, profile.DSDBM_AUDIO_PROFILE_ANR_ENABLED == dsdbm_enable_t.DSDBM_ENABLE_ENABLE);
                }
            });
        }

        /// <summary>
        /// Reads profile IDs from an item in the source and writes the flag into the record with
        /// the same number in a destination item. Records with other IDs are left unchanged, and
        /// nothing is written when the two record counts differ. For example, IDs [1, 2, 1] with
        /// profileId 1 and true set records 1 and 3 to 1.
        /// </summary>
        private void SetFieldValueWhenProfileIdMatch<ItemType1, ItemType2>(IProvider source, IProvider dest, Func<IProvider, ItemType1> itemToCheckProfileId, Func<IProvider, ItemType2> itemToSetFieldValue, Func<ItemType1, IDbField> profileField, string fieldNameToSet, int profileId, bool fieldEnabledState) where ItemType1 : DataSchemaItem where ItemType2 : DataSchemaItem
        {
            var audioProfileProperties = itemToCheckProfileId.Invoke(source);
            var fieldContainer = itemToSetFieldValue.Invoke(dest);
            if (audioProfileProperties.DbItem.RecordCount != fieldContainer.DbItem.RecordCount)
            {
                return;
            }

            var enableToInt = fieldEnabledState ? 1 : 0;
            for (int i = 1; i <= audioProfileProperties.DbItem.RecordCount; i++)
            {
                if (profileField.Invoke(audioProfileProperties).ValueLong(i) == profileId)
                {
                    fieldContainer.DbItem.Fields[fieldNameToSet].ValueLong(i, enableToInt);
                }
            }
        }

        /// <summary>
        /// The default is the first legacy or standard profile with both gains at 0 dB. The others
        /// are all legacy or standard profiles with a different ID. When there is no default, the
        /// null-conditional comparison is true, so no profile is excluded.
        /// </summary>
        private (DSDBM_AUDIO_PROFILESRow defaultCompatibleProfileAllZero, IEnumerable<DSDBM_AUDIO_PROFILESRow> allOtherCompatibleProfilesExceptMostAndSecondMostCompatibleProfile) GetCompatibleProfiles(IProvider provider)
        {
            var audioProfiles = provider.Torso().DSDBM_AUDIO_PROFILES;
            var defaultCompatibleProfileAllZero = audioProfiles.FirstOrDefault(IsDefaultCompatibleProfile);
            var otherCompatibleProfilesWithNonZeroGains = audioProfiles.Where(profile => IsAlcTypeLegacyProfile(profile) || IsAlcTypeStandardProfile(profile))
                                                                       .Where(thisProf => defaultCompatibleProfileAllZero?.DSDBM_AUDIO_PROFILE_ID == null
                                                                                          || thisProf.DSDBM_AUDIO_PROFILE_ID != defaultCompatibleProfileAllZero.DSDBM_AUDIO_PROFILE_ID);

            return (defaultCompatibleProfileAllZero, otherCompatibleProfilesWithNonZeroGains);
        }

        /// <summary>
        /// A profile qualifies as the default with zero gains and either legacy ALC (strict) or
        /// standard ALC (lossy).
        /// </summary>
        private bool IsDefaultCompatibleProfile(DSDBM_AUDIO_PROFILESRow profile)
        {
            return IsStrictlyViableDefaultCompatibleProfile(profile) || IsLossilyViableCompatibleProfile(profile);
        }

        private bool IsLossilyViableCompatibleProfile(DSDBM_AUDIO_PROFILESRow profile)
        {
            return IsAlcTypeStandardProfile(profile) && IsMicMaxGainsAllZero(profile);
        }

        private bool IsStrictlyViableDefaultCompatibleProfile(DSDBM_AUDIO_PROFILESRow profile)
        {
            return IsAlcTypeLegacyProfile(profile) && IsMicMaxGainsAllZero(profile);
        }

        private bool IsAlcTypeLegacyProfile(DSDBM_AUDIO_PROFILESRow profile)
        {
            return profile.DSDBM_AUDIO_PROFILE_ALC_TYPE == auprof_alcType_t.AUPROF_ALC_TYPE_LEGACY;
        }

        private bool IsAlcTypeStandardProfile(DSDBM_AUDIO_PROFILESRow profile)
        {
            return profile.DSDBM_AUDIO_PROFILE_ALC_TYPE == auprof_alcType_t.AUPROF_ALC_TYPE_STANDARD;
        }

        private bool IsMicMaxGainsAllZero(DSDBM_AUDIO_PROFILESRow profile)
        {
            return profile.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN == auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_0dB &&
                   profile.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN == auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_0dB;
        }

        /// <summary>
        /// Counted from the current records on every call, so validators see the values as they are
        /// when they run.
        /// </summary>
        private int NumberAncEnabled(IProvider provider)
        {
            return provider.Torso().DSDBM_AUDIO_PROFILES.Where(profile => profile.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION == dsdbm_enable_t.DSDBM_ENABLE_ENABLE).Count();
        }

        /// <summary>
        /// These four gain values are removed from the mic max gain combos by
        /// ModifyComboMicMaxGain.
        /// </summary>
        private IEnumerable<auprof_quantizedGainOffsetDb_t> GetUnsupportedStandardMicMaxGain()
        {
            yield return auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_5dB;
            yield return auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_6dB;
            yield return auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_7dB;
            yield return auprof_quantizedGainOffsetDb_t.AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_11dB;
        }

        /// <summary>
        /// Writes only the ID, label reference, ALC type and two gains; other fields of the row
        /// keep their values.
        /// </summary>
        private void PopulateDataForAudioProfile(DSDBM_AUDIO_PROFILESRow profileRow, int profileId, int alphaLabelRef, auprof_alcType_t alcType, auprof_quantizedGainOffsetDb_t stdMic, auprof_quantizedGainOffsetDb_t auxMic)
        {
            profileRow.DSDBM_AUDIO_PROFILE_ID = profileId;
            profileRow.DSDBM_AUDIO_PROFILE_ALPHA_LABEL_REF = alphaLabelRef;
            profileRow.DSDBM_AUDIO_PROFILE_ALC_TYPE = alcType;
            profileRow.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN = stdMic;
            profileRow.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN = auxMic;
        }
    }
}
