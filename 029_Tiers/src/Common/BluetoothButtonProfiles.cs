/*
 * Manages wireless button profiles and each profile's button configuration rows as a parent/child
 * pair, and registers field-enable, validation, add/delete and form-save handlers with the tier
 * hooks in Initialize. A profile's type decides what can be changed: only User profiles can be
 * renamed, re-identified or deleted, and BLE profiles lock their configuration rows. After a
 * non-mobile database is read, a Default profile with a fixed command set is created when no
 * profile exists, and a BLE profile is added when there is room. Transfer, forwards-compatibility
 * and backwards-compatibility handlers clear, top up or strip profiles and rows so the data fits
 * the target tier or database.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.AlphaLabel;
using Types;
using Types.Handlers;
using XpaCore;

namespace Tiers.Common
{
    /// <summary>
    /// Profiles are the parent table. Configuration rows are read through both the stored
    /// configuration table and a virtual configuration table that backs the configuration grid, and
    /// FormValidation stores that virtual table back.
    /// </summary>
    public class BluetoothButtonProfiles : EntityWithChildItemBase<DSDBM_BLUETOOTH_BUTTON_PROFILES, DSDBM_BLUETOOTH_BUTTON_CONFIG, DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL>,
        IFeatureModule
    {
        public const string ProfilesGridId = "WirelessButtonProfiles";
        public const string ConfigurationGridId = "WirelessButtonConfiguration";
        /// <summary>
        /// GetDefaultProfile and ForwardsCompatibilitySetDefaultType treat the row at this record
        /// number as the Default profile.
        /// </summary>
        private const int DefaultProfileRecordNumber = 1;

        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;

        /// <summary>
        /// Reading this throws NotSupportedException. ValidateDeleteEntity refuses non-User
        /// profiles with its own message before the base check runs.
        /// </summary>
        protected override string CannotDeleteMessage => throw new NotSupportedException();

        public BluetoothButtonProfiles(LabelUtil labelUtil, ICommonBackwardsCompatibility backwardsCompatibility) : base(labelUtil)
        {
            _backwardsCompatibility = backwardsCompatibility;

            // These selectors tell the generic parent/child base class which navigator field,
            // table, key field and display field belong to profiles.
            NavigatorField = NavigatorPosition => NavigatorPosition.DSDBM_CURRENT_BLUETOOTH_BUTTON_PROFILE_RECORD;
            Item = p => p.Torso().DSDBM_BLUETOOTH_BUTTON_PROFILES;
            IdField = item => item.DSDBM_BLUETOOTH_BUTTON_PROFILE_ID;
            LabelField = item => item.DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME;

            // A configuration row belongs to a profile when its CONFIG_PROFILE_ID equals that
            // profile's PROFILE_ID, and the configuration grid is keyed on the label field.
            ChildItem = p => p.Torso().DSDBM_BLUETOOTH_BUTTON_CONFIG;
            ChildItemVirtual = p => p.Torso().DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL;
            ChildIdField = item => item.DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID;
            ChildGridField = item => item.DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL;
        }

        public override void Initialize(ITierHooks tierHooks)
        {
            // DSDBM_BLUETOOTH_BUTTON_PROFILES
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM_BLUETOOTH_BUTTON_PROFILES, GetButtonProfileConfiguration);
            // Name and identifier can be edited only on User profiles, so Default and BLE profiles
            // keep the values set when they were created.
            tierHooks.RegisterFieldEnableHandler("DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME", IsUserProfile);
            tierHooks.RegisterFieldEnableHandler("DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER", IsUserProfile);
            tierHooks.RegisterGetUIValidationHandler("DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER", "0123456789ABCDEF");
            // Names and identifiers must both be unique across profiles. The name check comes from
            // the base class and the identifier check is defined below.
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME", ValidateLabelUnique);
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER", ValidateIdentifierUnique);
            // The cast to ProviderHandler selects the matching overload of the registration
            // method.
            tierHooks.RegisterFieldValidatedHandler("DSDBM_CURRENT_BLUETOOTH_BUTTON_PROFILE_RECORD", (ProviderHandler)OnCurrentEntityChanged);
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_BLUETOOTH_BUTTON_PROFILES, ValidateAddRecord);
            tierHooks.RegisterPostAddProcessingHandler(ProfilesGridId, p =>
                {
                    PostAddEntity(p);
                }, false);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_BLUETOOTH_BUTTON_PROFILES, ValidateDeleteEntity);
            tierHooks.RegisterPostDeleteProcessingHandler(ProfilesGridId, PostDeleteEntity);

            // DSDBM_BLUETOOTH_BUTTON_CONFIG
            tierHooks.RegisterFieldEnableHandler("DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL", IsCurrentProfileDefaultOrUser);
            // Configuration rows can be edited unless the current profile is BLE. Despite the
            // method's name, any type other than BLE passes.
            tierHooks.RegisterFieldEnableHandler("DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND", IsCurrentProfileDefaultOrUser);
            tierHooks.RegisterFieldEnableHandler("DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT", IsCurrentProfileDefaultOrUser);
            // Adding and deleting rows in the virtual configuration grid both go through
            // CanAddOrDeleteRows, so a BLE profile keeps its fixed rows.
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL, ValidateAddConfigurationRecord);
            tierHooks.RegisterPostAddProcessingHandler(ConfigurationGridId, PostAddChildEntity, false);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL, CanAddOrDeleteRows);

            // Save configuration just before its form/grid is removed from view
            tierHooks.RegisterFormValidationHandler("usrctlBluetooth", FormValidation);

            // DB setup changes
            tierHooks.RegisterPostReadProcessing(Method.Id<BluetoothButtonProfiles>(this, (b, p) => b.PostReadProcessing(p)));
            tierHooks.RegisterPreWriteProcessing(Method.Id<BluetoothButtonProfiles>(this, (b, p) => b.PreWriteProcessing(p)));
            // For each listed pair of tier types, every profile and every stored configuration row
            // is dropped during transfer preparation.
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MT9000, TierType.MT6000, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MTP8000, TierType.MT6000, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.TC8000, TierType.MT6000, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MT9000, TierType.Zetag, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MTP8000, TierType.Zetag, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.TC8000, TierType.Zetag, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MTP6650, TierType.Untethered, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MTP3550, TierType.Untethered, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MTP850S, TierType.Untethered, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MTP6650, TierType.UntetheredT2, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MTP3550, TierType.UntetheredT2, ClearAllButtonProfiles);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MTP850S, TierType.UntetheredT2, ClearAllButtonProfiles);

            // Handle transferring to an older database that doesn't support Default Profile entries
            tierHooks.RegisterForwardsCompatibility(TierType.Tethered, 330, ForwardsCompatibilityUpdateDefaultProfile);
            tierHooks.RegisterForwardsCompatibility(TierType.UntetheredLegacy, 330, ForwardsCompatibilityUpdateDefaultProfile);
            // For these two tier types, both tables are emptied. The loop below re-marks the
            // Default record's type on every Bluetooth-capable tier.
            tierHooks.RegisterForwardsCompatibility(TierType.MT6000, 335, ClearAllButtonProfiles);
            tierHooks.RegisterForwardsCompatibility(TierType.Untethered, 335, ClearAllButtonProfiles);
            foreach (var tierType in Bluetooth.BluetoothCapableTiers)
            {
                tierHooks.RegisterForwardsCompatibility(tierType, 335, ForwardsCompatibilitySetDefaultType);
            }

            // Generic table backwards compatibility methods
            foreach (var tierType in Bluetooth.BluetoothCapableTiers)
            {
                // Every Bluetooth-capable tier gets these four handlers. The bool-returning ones
                // notify the user and return false when the data cannot go to the target;
                // RemoveNoneEntries only edits the destination.
                tierHooks.RegisterBackwardsCompatibility(tierType, 320, BackwardsCompatibilityCheckProfileCount);
                tierHooks.RegisterBackwardsCompatibility(tierType, 330, BackwardsCompatibilityProcessBleProfile);
                tierHooks.RegisterBackwardsCompatibility(tierType, 326, BackwardsCompatibilityRemoveNoneEntries);
                tierHooks.RegisterBackwardsCompatibility(tierType, 326, BackwardsCompatibilityCheckKeyConfigSupported);
            }
        }

        private TierItemConfiguration GetButtonProfileConfiguration()
        {
            // Profile IDs come from the next available value, and new profile names use the
            // formatted Profile resource; the flags are passed exactly as written.
            var c = new TierItemConfiguration(false);
            c.Add(nameof(DSDBM_BLUETOOTH_BUTTON_PROFILES.DSDBM_BLUETOOTH_BUTTON_PROFILE_ID), TierFieldConfiguration.SetNextAvailable(-1, false));
            c.Add(nameof(DSDBM_BLUETOOTH_BUTTON_PROFILES.DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME), TierFieldConfiguration.SetFormat(() => Resources.Profile_Tk0_, false));
            return c;
        }

        /// <summary>
        /// This overload is the field-enable handler, and recordNumber selects the profile row to
        /// test.
        /// </summary>
        private bool IsUserProfile(IProvider provider, int recordNumber)
        {
            return IsUserProfile(Item(provider)[recordNumber]);
        }

        /// <summary>
        /// Only the User type returns true, so Default and BLE rows are both treated as fixed.
        /// </summary>
        private bool IsUserProfile(DSDBM_BLUETOOTH_BUTTON_PROFILESRow row) => row.DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE == pscmws_profileType_t.User;

        /// <summary>
        /// The current profile comes from the navigator position through GetCurrentEntityRecord.
        /// Returns true for every type except BLE, so both Default and User pass.
        /// </summary>
        private bool IsCurrentProfileDefaultOrUser(IProvider provider)
        {
            var entityRecord = GetCurrentEntityRecord(provider);
            return Item(provider)[entityRecord].DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE != pscmws_profileType_t.BLE;
        }

        /// <summary>
        /// LabelUtil compares the entered value with the identifier column and receives
        /// recordNumber so it knows which row is being edited.
        /// </summary>
        public virtual bool ValidateIdentifierUnique(IProvider provider, string value, int recordNumber)
        {
            var item = Item(provider).DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER;
            return LabelUtil.ValidateValueUnique(provider.Messenger, item, value, recordNumber);
        }

        /// <summary>
        /// If the current profile is BLE, this refuses through CanAddOrDeleteRows, which shows its
        /// message. Otherwise the decision goes to the base add check for the virtual configuration
        /// table.
        /// </summary>
        public bool ValidateAddConfigurationRecord(IProvider provider)
        {
            if (!CanAddOrDeleteRows(provider))
                return false;

            return base.ValidateAddRecord(provider,dsdbm_items_main.DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL);
        }

        /// <summary>
        /// Add and delete of configuration rows both use this check. It notifies the user only when
        /// it refuses.
        /// </summary>
        public bool CanAddOrDeleteRows(IProvider provider)
        {
            if (!IsCurrentProfileDefaultOrUser(provider))
            {
                provider.Messenger.Notify(Resources.RowsCannotBeAddedOrDeletedOnThis_, NotifyStyle.Information, Resources.BluetoothButtonProfile);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A non-User profile is refused with a message. A User profile still has to pass the base
        /// class's delete checks.
        /// </summary>
        public override bool ValidateDeleteEntity(IProvider provider, int recordNumber)
        {
            // Default profiles cannot be deleted
            if (IsUserProfile(provider, recordNumber))
                return base.ValidateDeleteEntity(provider, recordNumber);
            
            provider.Messenger.Notify(Resources.OnlyUserProfilesCanBeDeleted, NotifyStyle.Information);
            return false;
        }

        /// <summary>
        /// Runs whenever the Bluetooth form is validated. The virtual rows are checked first and
        /// are stored only if every row has a command. Stored profiles and stored rows are checked
        /// only when the form is closing. Example: a User profile with an empty identifier blocks
        /// closing, but passes any other validation type.
        /// </summary>
        public virtual bool FormValidation(IProvider provider, FormValidationType validateType)
        {
            var childItem = provider.Torso().DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL;
            if (childItem.Any(r => string.IsNullOrEmpty(r.DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND)))
            {
                provider.Messenger.Notify(Resources.All_MustBeSpecified, NotifyStyle.Information, childItem.DbItem.Description,
                    childItem.DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND.GetFieldLabel());
                return false;
            }

            // This must come after the virtual-row check, so rows with empty commands are never
            // stored. It must also come before the closing checks, because those read the stored
            // tables.
            StoreVirtualEntities(provider);

            if (validateType.IsFormClosing())
            {
                var item = provider.Torso().DSDBM_BLUETOOTH_BUTTON_PROFILES;
                // Only User profiles need an identifier. Default and BLE profiles may leave it
                // empty.
                if (item.Any(p => IsUserProfile(p) && string.IsNullOrEmpty(p.DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER)))
                {
                    provider.Messenger.Notify(Resources.All_MustBeSpecified, NotifyStyle.Information, 
                        Resources.UserCreatedProfiles, item.DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER.GetFieldLabel());
                    return false;
                }

                var childTableItem = provider.Torso().DSDBM_BLUETOOTH_BUTTON_CONFIG;
                // This scans the stored rows of every profile, not only the profile currently
                // shown in the virtual grid.
                if (childTableItem.Any(r => string.IsNullOrEmpty(r.DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND)))
                {
                    provider.Messenger.Notify(Resources.All_MustBeSpecifiedRaw, NotifyStyle.Information, 
                        childTableItem.DbItem.Description, childTableItem.DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND.GetFieldLabel(), item.DbItem.Description);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Indexes the row at DefaultProfileRecordNumber directly. The forwards-compatibility
        /// callers check EntityExists first; BackwardsCompatibilityRemoveNoneEntries does not.
        /// </summary>
        private DSDBM_BLUETOOTH_BUTTON_PROFILESRow GetDefaultProfile(IProvider provider)
        {
            return Item(provider)[DefaultProfileRecordNumber];
        }

        /// <summary>
        /// Mobile tiers are left unchanged. Otherwise, an empty profile table first gets the
        /// Default profile, then a BLE profile is added if there is room, and only then does the
        /// base processing run.
        /// </summary>
        public override void PostReadProcessing(IProvider provider)
        {
            if (TierTypeProperties.IsMobile(provider))
                return;

            if (!EntityExists(provider))
                AddDefaultProfile(provider);

            AddBleProfileIfRequired(provider);

            base.PostReadProcessing(provider);
        }

        private void AddDefaultProfile(IProvider provider)
        {
            // The profile is created first so AddConfig can copy its ID into every child row added
            // below.
            var newProfile = Item(provider).Add();
            newProfile.DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME = Resources.Default;
            newProfile.DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE = pscmws_profileType_t.Default;

            var childItem = ChildItem(provider);

            // Add default values
            // +PTT=P and +PTT=R
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.pressed, "+PTT=P", pscmws_key_t.PTT);
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.released, "+PTT=R", pscmws_key_t.PTT);

            // +PTTS=P and +PTTS=R
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.pressed, "+PTTS=P", pscmws_key_t.PTT);
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.released, "+PTTS=R", pscmws_key_t.PTT);

            // +PTTE=P and +PTTE=R
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.pressed, "+PTTE=P", pscmws_key_t.EMER);
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.released, "+PTTE=R", pscmws_key_t.EMER);

            // +EMER=P and EMER=R
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.pressed, "+EMER=P", pscmws_key_t.EMER);
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.released, "+EMER=R", pscmws_key_t.EMER);

            // AT+BPTT=1 and AT+BPTT=0
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.pressed, "AT+BPTT=1", pscmws_key_t.PTT);
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.released, "AT+BPTT=0", pscmws_key_t.PTT);

            // AT+CTKST=01 and AT+CTKST=00 PTT
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.pressed, "AT+CTKST=01", pscmws_key_t.PTT);
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.released, "AT+CTKST=00", pscmws_key_t.PTT);

            // These two helpers add only commands that are not already present, which lets
            // ForwardsCompatibilityUpdateDefaultProfile call them again on an existing profile.
            AddPeltorHeadsetPtt(newProfile, childItem);
            AddAinaScrollKeys(newProfile, childItem);
        }

        private void AddAinaScrollKeys(DSDBM_BLUETOOTH_BUTTON_PROFILESRow defaultProfile, DSDBM_BLUETOOTH_BUTTON_CONFIG childItem)
        {
            // +PTTB1=P & +PTTB1=R - 0x12 in a .tbf. Customer should change those keys to their liking in BST.
            AddConfigIfMissing(defaultProfile, childItem, pscmws_keyEvent_t.pressed, "+PTTB1=P", pscmws_key_t.Macro1, "Aina Left Arrow");
            AddConfigIfMissing(defaultProfile, childItem, pscmws_keyEvent_t.released, "+PTTB1=R", pscmws_key_t.Macro1, "Aina Left Arrow");

            // +PTTB2=P & +PTTB2=R - 0x13 in a .tbf. Customer should change those keys to their liking in BST.
            AddConfigIfMissing(defaultProfile, childItem, pscmws_keyEvent_t.pressed, "+PTTB2=P", pscmws_key_t.Macro1, "Aina Right Arrow");
            AddConfigIfMissing(defaultProfile, childItem, pscmws_keyEvent_t.released, "+PTTB2=R", pscmws_key_t.Macro1, "Aina Right Arrow");
        }

        private void AddPeltorHeadsetPtt(DSDBM_BLUETOOTH_BUTTON_PROFILESRow defaultProfile, DSDBM_BLUETOOTH_BUTTON_CONFIG childItem)
        {
            // AT+CTKST=0,1 and AT+CTKST=0,0
            AddConfigIfMissing(defaultProfile, childItem, pscmws_keyEvent_t.pressed, "AT+CTKST=0,1", pscmws_key_t.PTT);
            AddConfigIfMissing(defaultProfile, childItem, pscmws_keyEvent_t.released, "AT+CTKST=0,0", pscmws_key_t.PTT);
        }

        /// <summary>
        /// The command match runs across child rows of every profile. A User profile that already
        /// holds the same command text therefore stops the row from being added to this profile.
        /// </summary>
        private void AddConfigIfMissing(DSDBM_BLUETOOTH_BUTTON_PROFILESRow newProfile, DSDBM_BLUETOOTH_BUTTON_CONFIG childItem,
            pscmws_keyEvent_t keyEvent, string command, pscmws_key_t key, string label = "")
        {
            if (!childItem.Any(r => r.DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND == command))
            {
                AddConfig(newProfile, childItem, keyEvent, command, key, label);
            }
        }

        /// <summary>
        /// The label defaults to empty. Event, command and key are stored exactly as passed, with
        /// no checks.
        /// </summary>
        private void AddConfig(DSDBM_BLUETOOTH_BUTTON_PROFILESRow newProfile, DSDBM_BLUETOOTH_BUTTON_CONFIG childItem,
            pscmws_keyEvent_t keyEvent, string command, pscmws_key_t key, string label = "")
        {
            var newConfig = childItem.Add();
            // This ID link is what IsCurrentProfileDefaultOrUser, the compatibility handlers and
            // the virtual grid use to group rows by profile.
            newConfig.DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID = newProfile.DSDBM_BLUETOOTH_BUTTON_PROFILE_ID;
            newConfig.DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT = keyEvent;
            newConfig.DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND = command;
            newConfig.DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY = key;
            newConfig.DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL = label;
        }

        /// <summary>
        /// Returns without adding anything when the table is at MaxRecords or already holds a BLE
        /// profile, so repeated reads add at most one BLE profile.
        /// </summary>
        private void AddBleProfileIfRequired(IProvider provider)
        {
            var item = Item(provider);

            // Check for profile space or existing BLE Profile
            if (item.Count() == item.DbItem.MaxRecords
                || item.Any(p => p.DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE == pscmws_profileType_t.BLE))
                return;
            
            var newProfile = item.Add();
            newProfile.DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME = "Aina Smart Button";
            newProfile.DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE = pscmws_profileType_t.BLE;

            var childItem = ChildItem(provider);

            // All three rows share this command, the pressed event and the Macro1 key; they differ
            // only by label.
            const string command = "(BLE)";
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.pressed, command, pscmws_key_t.Macro1, "Emergency");
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.pressed, command, pscmws_key_t.Macro1, "PTT1");
            AddConfig(newProfile, childItem, pscmws_keyEvent_t.pressed, command, pscmws_key_t.Macro1, "PTT2");
        }

        /// <summary>
        /// Skips an empty profile table. Otherwise it adds the missing rows to the Default profile
        /// without touching its existing rows.
        /// </summary>
        private void ForwardsCompatibilityUpdateDefaultProfile(IProvider provider)
        {
            if (!EntityExists(provider))
                return;

            var defaultProfile = GetDefaultProfile(provider);
            var childItem = ChildItem(provider);

            // AT+CTKST=0,1 and AT+CTKST=0,0
            AddPeltorHeadsetPtt(defaultProfile, childItem);

            // +PTTB1=P & +PTTB1=R
            // +PTTB2=P & +PTTB2=R
            AddAinaScrollKeys(defaultProfile, childItem);
        }

        /// <summary>
        /// Sets the profile at DefaultProfileRecordNumber to the Default type, whatever type it
        /// held before.
        /// </summary>
        private void ForwardsCompatibilitySetDefaultType(IProvider provider)
        {
            if (!EntityExists(provider))
                return;
            
            var profiles = Item(provider);

            profiles[DefaultProfileRecordNumber].DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE = pscmws_profileType_t.Default;
        }

        /// <summary>
        /// Empties the profiles table and the stored configuration table; the virtual configuration
        /// table is not touched here.
        /// </summary>
        private void ClearAllButtonProfiles(IProvider provider)
        {
            Item(provider).EmptyItem();
            ChildItem(provider).EmptyItem();
        }

        /// <summary>
        /// Passes only when exactly one profile exists. An empty profile table also fails, with the
        /// same notification.
        /// </summary>
        private bool BackwardsCompatibilityCheckProfileCount(IProvider provider)
        {
            var item = provider.Torso().DSDBM_BLUETOOTH_BUTTON_PROFILES;
            if (item.Count() != 1)
            {
                provider.Messenger.Notify(Resources.ThereAreMore_ThanOneInTargetDatabase, NotifyStyle.Information, Resources.BluetoothButtonProfile);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The Default profile's ID is read from the source, but rows are removed from the
        /// destination: every Macro1 row carrying that ID.
        /// </summary>
        private void BackwardsCompatibilityRemoveNoneEntries(IProvider sourceProvider, IProvider destProvider)
        {
            var defaultProfileId = GetDefaultProfile(sourceProvider).DSDBM_BLUETOOTH_BUTTON_PROFILE_ID;
            ChildItem(destProvider).RemoveRows(p => p.DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID == defaultProfileId
                 && p.DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY == pscmws_key_t.Macro1); // (none)
        }

        /// <summary>
        /// Delegates to the shared backwards-compatibility helper, passing the configuration table,
        /// the key field's name and the profiles description formatted by FormJoin.
        /// </summary>
        private bool BackwardsCompatibilityCheckKeyConfigSupported(IProvider sourceProvider, IProvider destProvider)
        {
            return _backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, dsdbm_items_main.DSDBM_BLUETOOTH_BUTTON_CONFIG,
                nameof(DSDBM_BLUETOOTH_BUTTON_CONFIG.DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY), Item(sourceProvider).DbItem.Description.FormJoin());
        }

        /// <summary>
        /// With no BLE profile there is nothing to do. If every row of the BLE profile uses Macro1,
        /// as the three rows from AddBleProfileIfRequired do, the profile and its rows are removed
        /// from the destination. Any other key stops the transfer after a message that names the
        /// profile, the key field, the Macro1 text and the configuration table.
        /// </summary>
        private bool BackwardsCompatibilityProcessBleProfile(IProvider sourceProvider, IProvider destProvider)
        {
            var profiles = Item(sourceProvider);
            var bleProfile = profiles.FirstOrDefault(t => t.DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE == pscmws_profileType_t.BLE);
            if (bleProfile == null)
                return true;
            var childItem = ChildItem(sourceProvider);

            // BLE-only profile can only be restored to a version that supports this setting
            if (childItem.Any(c => c.DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID == bleProfile.DSDBM_BLUETOOTH_BUTTON_PROFILE_ID
                && c.DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY != pscmws_key_t.Macro1))
            {
                var messenger = sourceProvider.Messenger;
                messenger.Notify(Resources._NotSupportedInTheTargetDatabaseVersionPleaseSetAll_To_, NotifyStyle.Information,
                    profiles.DbItem.Description.FormJoin(bleProfile.DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME), 
                    messenger.GetFieldLabel(childItem.DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY.FieldName),
                    childItem.DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY.GetEnumString((int)pscmws_key_t.Macro1), // (none)
                    childItem.DbItem.Description);
                return false;
            }

            // Remove legacy profile
            destProvider.Torso().DSDBM_BLUETOOTH_BUTTON_PROFILES.DbItem.DeleteRecord(bleProfile.RecordNumber);
            // Destination rows are matched on the source BLE profile's ID.
            destProvider.Torso().DSDBM_BLUETOOTH_BUTTON_CONFIG.RemoveRows(r => r.DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID == bleProfile.DSDBM_BLUETOOTH_BUTTON_PROFILE_ID);
            return true;
        }
    }
}
