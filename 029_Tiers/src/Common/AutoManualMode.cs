/*
 * Wires the auto/manual mode settings into a tier when Initialize receives an ITierHooks instance.
 * It registers enable handlers that gate dependent fields on the allow-auto-mode flag, field
 * validators and combo-list modifiers. It also registers relationship lookups, a post-delete
 * handler, and forwards and backwards compatibility steps keyed by tier type and version number.
 * Most decisions read the allow-auto-mode flag from record 1 of the UI item through
 * IsAllowAutoManualModeSet. Validators refuse a change by sending one message through
 * provider.Messenger and returning false. BackwardsCompatibilityField pairs a database field with
 * an invalid value and an optional category to build a label and enum text.
 */
using Garteno.DataSchema;
using Types;
using TerminalSupportSoftwareResources.Properties;
using System;
using System.Linq;

namespace Tiers.Common
{
    /// <summary>
    /// Feature module for auto/manual mode; its handlers act only after Initialize has registered
    /// them with the tier hooks.
    /// </summary>
    public class AutoManualMode : IAutoManualMode, IFeatureModule
    {
        /// <summary>
        /// Collaborators used by the handlers: compatibility checks, function key lookups, digital
        /// IO action lookups, zone channel updates and channel relationships.
        /// </summary>
        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;
        private readonly FunctionKeys _functionKeys;
        private readonly ProgIOBase _progIO;
        private readonly Zones _zones;
        private readonly IChannelsBase _channels;

        /// <summary>
        /// Only stores the collaborators; nothing is registered until Initialize runs.
        /// </summary>
        public AutoManualMode(ICommonBackwardsCompatibility backwardsCompatibility, FunctionKeys functionKeys, ProgIOBase progIO, Zones zones, IChannelsBase channels)
        {
            _backwardsCompatibility = backwardsCompatibility;
            _functionKeys = functionKeys;
            _progIO = progIO;
            _zones = zones;
            _channels = channels;
        }

        public void Initialize(ITierHooks tierHooks)
        {
            // These five global fields are editable only while the allow-auto-mode flag is set.
            tierHooks.RegisterFieldEnableHandler("DSDBM_USE_AUTO_MODE_ICON", IsAllowAutoManualModeSet);
            tierHooks.RegisterFieldEnableHandler("DSDBM_USE_MANUAL_MODE_ICON", IsAllowAutoManualModeSet);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT", IsAllowAutoManualModeSet);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID", IsAllowAutoManualModeSet);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP", IsAllowAutoManualModeSet);
            // The workgroup name needs both auto mode allowed and a trunked interface that uses
            // the workgroup UI.
            tierHooks.RegisterFieldEnableHandler("DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME", IsAutoModeWorkgroupApplicable);
            // Manual zone and channel are per digital IO record and are enabled only when that
            // record's input action is ENABLE_AUTO_MANUAL_MODE.
            tierHooks.RegisterFieldEnableHandler("DSDBM_MANUAL_MODE_ZONE_ID", IsAutoManualModeInputActionAssigned);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MANUAL_MODE_CHANNEL_NR", IsAutoManualModeInputActionAssigned);

            // Only Tier III and Tier IV reset the workgroup name when the allow flag disables it;
            // the icon resets below apply to every tier type.
            if (tierHooks.TierType == TierType.TierIII || tierHooks.TierType == TierType.TierIV)
                tierHooks.ResetIfDisabled("DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME", true, "DSDBM_GLOBAL_ALLOW_AUTO_MODE");

            tierHooks.ResetIfDisabled("DSDBM_USE_AUTO_MODE_ICON", "DSDBM_GLOBAL_ALLOW_AUTO_MODE");
            tierHooks.ResetIfDisabled("DSDBM_USE_MANUAL_MODE_ICON", "DSDBM_GLOBAL_ALLOW_AUTO_MODE");

            // Validating handlers can veto a new value by returning false before it is stored.
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>("DSDBM_GLOBAL_ALLOW_AUTO_MODE", ValidateAllowAutoMode);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_mode_t>("DSDBM_GLOBAL_AUTO_MODE_PREFERENCE", ValidateAutoModePreference);
            // After a manual zone is accepted, the zone's channel list is refreshed so the channel
            // choice follows the new zone.
            tierHooks.RegisterFieldValidatedHandler("DSDBM_MANUAL_MODE_ZONE_ID", _zones.UpdateChannels);
            // Keeps the stored preference consistent when a trunked network row is removed.
            tierHooks.RegisterPostDeleteProcessingHandler("Trunked Networks", PostDeleteTrunkedNetwork);

            // Provide the zone name for field validation when the input action needs to be validated.
            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_MANUAL_MODE_ZONE_ID",
                (provider, foreignKeyRecordNumber) => new ForeignKeyRelationship(
                    8,
                    "DSDBM_ZONE_ID",
                    "DSDBM_ZONE_LABEL",
                    true));

            // The channel lookup is resolved within the zone held in DSDBM_MANUAL_MODE_ZONE_ID for
            // the same record.
            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_MANUAL_MODE_CHANNEL_NR",
                (provider, foreignKeyRecordNumber) => _channels.GetChannelInCurrentZoneRelationship(
                    provider,
                    "DSDBM_MANUAL_MODE_ZONE_ID",
                    foreignKeyRecordNumber,
                    true));

            // Ensure there is additional entry, if selector has no item
            tierHooks.RegisterModifyComboItemsByUiidHandler(
                "DSDBM_MANUAL_MODE_ZONE_ID",
                comboItems => comboItems.InsertZero());

            // Unlike the zone list, which always receives a zero entry, the channel list gets one
            // only when it has no items.
            tierHooks.RegisterModifyComboItemsByUiidHandler(
                "DSDBM_MANUAL_MODE_CHANNEL_NR",
                comboItems => comboItems.InsertZeroIfEmpty());

            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME", ModifyAutoModeWorkgroupComboItems);

            // Tier III upgrades: version 213 derives a preference, and version 229 registers two
            // steps that act on opposite states of the allow flag, so at most one of them changes
            // data.
            tierHooks.RegisterForwardsCompatibility(TierType.TierIII, 213, ForwardsCompatibilityForAutoModePreference);
            tierHooks.RegisterForwardsCompatibility(TierType.TierIII, 229, ForwardsCompatibilityResetAutoModePreference);
            tierHooks.RegisterForwardsCompatibility(TierType.TierIII, 229, ForwardsCompatibilitySetAutoModeWorkgroup);

            // Tier III downgrades to version 228 check the preference enum and the radio unit
            // workgroup option.
            tierHooks.RegisterBackwardsCompatibility(TierType.TierIII, 228, BackwardsCompatibilityCheckOrResetAutoModePreference);
            tierHooks.RegisterBackwardsCompatibility(TierType.TierIII, 228, BackwardsCompatibilityCheckAutoModeWorkgroup);

            // Version 300 downgrades require the allow flag cleared for Tier V and both mode icons
            // cleared for Tier III.
            tierHooks.RegisterBackwardsCompatibility(TierType.TierV, 300, BackwardsCompatibilityEnsureAutoModeCleared);
            tierHooks.RegisterBackwardsCompatibility(TierType.TierIII, 300, BackwardsCompatibilityCheckAutoModeIcons);
        }

        #region Forwards compatibility

        /// <summary>
        /// Derives the preference from the destination data, for example one or more MPT network
        /// rows give TRUNKED and none give CONVENTIONAL, then writes it to UI record 1.
        /// </summary>
        internal virtual void ForwardsCompatibilityForAutoModePreference(IProvider destinationProvider)
        {
            var autoMode = destinationProvider.Torso().DSDBM_MPT_NETWORKS.Any() ? dsdbm_mode_t.TRUNKED : dsdbm_mode_t.CONVENTIONAL;
            destinationProvider.Torso().DSDBM_UI.DbItem[DsdbmUiItem.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE].ValueLong(1, (int)autoMode);
        }

        /// <summary>
        /// A preference is only meaningful with auto mode allowed, so it is returned to its default
        /// when the flag is off.
        /// </summary>
        internal void ForwardsCompatibilityResetAutoModePreference(IProvider destinationProvider)
        {
            if (!IsAllowAutoManualModeSet(destinationProvider))
            {
                destinationProvider.Torso().DSDBM_UI.DbItem["DSDBM_GLOBAL_AUTO_MODE_PREFERENCE"].ResetToDefault(1);
            }
        }

        /// <summary>
        /// Every radio unit record gets the HIGH workgroup option, not just the first.
        /// </summary>
        internal void ForwardsCompatibilitySetAutoModeWorkgroup(IProvider destinationProvider)
        {
            if (IsAllowAutoManualModeSet(destinationProvider))
            {
                // Always set high if auto mode is set in destination radio
                var field = destinationProvider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT.DbItem[DsdbmMptDRuRadioUnitItem.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION];
                foreach (int recordNumber in field.RecordNumbers)
                {
                    field.ValueLong(recordNumber, (int)dsdbm_autoModeWorkgroup_t.HIGH);
                }
            }
        }

        #endregion

        #region Backwards compatibility

        /// <summary>
        /// The allow flag is read from tier.CurrentProvider, not sourceProvider. When it is set,
        /// the result comes from the enum-support check against the destination. Otherwise an MPT
        /// preference is reset in the destination and the method returns true.
        /// </summary>
        internal bool BackwardsCompatibilityCheckOrResetAutoModePreference(ITier tier, IProvider sourceProvider, IProvider destinationProvider)
        {
            if (IsAllowAutoManualModeSet(tier.CurrentProvider))
            {
                return _backwardsCompatibility.EnsureEnumValuesSupported(
                    tier.CurrentProvider, destinationProvider,"DSDBM_GLOBAL_AUTO_MODE_PREFERENCE",Resources.FormName_usrctlGeoFencing);
            }

            // If auto mode preference is left any other values than None (default) for mpt enabled, restore default (None) before writing. 
            var field = destinationProvider.Torso().DSDBM_UI.DbItem[DsdbmUiItem.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE];
            if (field.ValueLong(1) == (int)dsdbm_mode_t.MPT)
            {
                field.ResetToDefault();
            }

            return true;
        }

        /// <summary>
        /// When auto mode is allowed, the radio unit workgroup option is checked against HIGH, and
        /// the label joins the form name with the auto mode text. Without auto mode the step always
        /// passes.
        /// </summary>
        internal bool BackwardsCompatibilityCheckAutoModeWorkgroup(IProvider sourceProvider)
        {
            if (IsAllowAutoManualModeSet(sourceProvider))
            {
                string fieldlabel =
                    Resources.FormName_usrctlDMRRadioUnitID.FormJoin(Resources.AutoMode);
                return _backwardsCompatibility.EnsureFieldHasValue(sourceProvider, dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT, "DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION", fieldlabel, dsdbm_autoModeWorkgroup_t.HIGH, "DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME");
            }
            return true;
        }

        /// <summary>
        /// Only MPT is checked: choosing it is refused while there are no MPT networks, and the
        /// message names the field and the MPT enum text.
        /// </summary>
        private bool ValidateAutoModePreference(IProvider provider, dsdbm_mode_t newMode)
        {
            if (newMode != dsdbm_mode_t.MPT)
                return true;

            if (provider.Torso().DSDBM_MPT_NETWORKS.Count() == 0)
            {
                string label = provider.Torso().DSDBM_UI.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE.GetFieldLabel();
                string value = provider.Torso().DSDBM_UI.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE.GetEnumString((int)dsdbm_mode_t.MPT);

                provider.Messenger.Notify(Resources.AutoModePresetTrunkedInvalid, NotifyStyle.Ok, label, value);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the same rule as ValidateAutoModePreference after the fact. Once the last MPT
        /// network is gone, an MPT preference falls back to NONE.
        /// </summary>
        private void PostDeleteTrunkedNetwork(IProvider provider)
        {
            var torso = provider.Torso();
            var uiRow = torso.DSDBM_UI[1];

            if (!torso.DSDBM_MPT_NETWORKS.Any() && uiRow.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE == dsdbm_mode_t.MPT)
            {
                uiRow.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE = dsdbm_mode_t.NONE;
            }
        }

        /// <summary>
        /// LOW goes in at index 0 and HIGH at index 1, ahead of any existing items. Keys are the
        /// enum names and display texts come from the field's enum strings.
        /// </summary>
        public void ModifyAutoModeWorkgroupComboItems(IProvider provider, ComboItems comboItems)
        {
            var field = provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION;
            comboItems.Insert(0, dsdbm_autoModeWorkgroup_t.LOW.ToString(), field.GetEnumString((int)dsdbm_autoModeWorkgroup_t.LOW));
            comboItems.Insert(1, dsdbm_autoModeWorkgroup_t.HIGH.ToString(), field.GetEnumString((int)dsdbm_autoModeWorkgroup_t.HIGH));
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Auto Manual Mode is set if "DSDBM_GLOBAL_ALLOW_AUTO_MODE" is true.
        /// </summary>
        public virtual bool IsAllowAutoManualModeSet(IProvider provider) => provider.Torso().DSDBM_UI[1].DSDBM_GLOBAL_ALLOW_AUTO_MODE.ToBool();

        /// <summary>
        /// Auto mode workgroup setting is applicable when auto mode is allowed and the trunked user interface uses workgroups.
        /// </summary>
        public virtual bool IsAutoModeWorkgroupApplicable(IProvider provider) =>
            IsAllowAutoManualModeSet(provider) && TierSupportHelpers.SupportBase(provider).TxDmr.TrunkedUserInterface.UseWorkgroupUI(provider);


        /// <summary>
        /// Checked per record, unlike the overload in ValidateAllowAutoMode that asks whether any
        /// record has the action.
        /// </summary>
        public virtual bool IsAutoManualModeInputActionAssigned(IProvider provider, int recordNumber) => _progIO.IsInputActionAssigned(provider, recordNumber, uiprio_inputTriggeredActions_t.ENABLE_AUTO_MANUAL_MODE);

        private string GetAllowAutoManualModeFieldLabel(IProvider provider) => provider.Torso().DSDBM_UI.DSDBM_GLOBAL_ALLOW_AUTO_MODE.GetFieldLabel();
        
        /// <summary>
        /// Rejects enabling a function key for this feature while the allow flag is off, naming
        /// both the key and the allow field.
        /// </summary>
        public bool ValidateFunctionKey(IProvider provider, string functionKeyLabel)
        {
            if (!IsAllowAutoManualModeSet(provider))
            {
                var autoModeField = GetAllowAutoManualModeFieldLabel(provider);
                provider.Messenger.Notify(
                    Resources.FunctionKeyCannotBeEnabledBecauseFieldNotSet,
                    NotifyStyle.Ok,
                    functionKeyLabel,
                    autoModeField);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Set to false only if no function key or digital IO assignment.
        /// </summary>
        public bool ValidateAllowAutoMode(IProvider provider, dsdbm_enable_t value)
        {
            // Turning the flag on is always accepted. Turning it off is blocked, in this order, by
            // an assigned function key, an input action, then an output action, and the first
            // match gives the only message.
            if (value.ToBool())
            {
                return true;
            }

            var fieldLabel = GetAllowAutoManualModeFieldLabel(provider);

            if (_functionKeys.IsFunctionAssignedToKey(provider, pcapps_functionKey_t.AUTO_MANUAL_MODE))
            {
                string functionKeyLabel = _functionKeys.GetFunctionKeyLabel(provider, pcapps_functionKey_t.AUTO_MANUAL_MODE);
                provider.Messenger.Notify(
                    Resources.FieldCannotBeUnsetBecauseOfFunctionKey, 
                    NotifyStyle.Ok, 
                    fieldLabel, 
                    functionKeyLabel);
                return false;
            }

            if (_progIO.IsInputActionAssigned(provider, uiprio_inputTriggeredActions_t.ENABLE_AUTO_MANUAL_MODE))
            {
                string signalName = _progIO.GetDigitalIOActionName(provider, uiprio_inputTriggeredActions_t.ENABLE_AUTO_MANUAL_MODE);
                provider.Messenger.Notify(Resources.CannotDisableFieldIfProgIOAssigned, NotifyStyle.Ok, fieldLabel, signalName);
                return false;
            }

            if (_progIO.IsOutputActionAssigned(provider, uiprio_outputTriggerEvents_t.AUTO_MANUAL_MODE_ENABLED))
            {
                string signalName = _progIO.GetDigitalIOActionName(provider, uiprio_outputTriggerEvents_t.AUTO_MANUAL_MODE_ENABLED);
                provider.Messenger.Notify(Resources.CannotDisableFieldIfProgIOAssigned, NotifyStyle.Ok, fieldLabel, signalName);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rejects a digital IO action while the allow flag is off, naming the action value and the
        /// allow field.
        /// </summary>
        public bool ValidateIOAction(IProvider provider, string value)
        {
            if (!IsAllowAutoManualModeSet(provider))
            {
                var fieldLabel = GetAllowAutoManualModeFieldLabel(provider);
                provider.Messenger.Notify(Resources.ProgIOActionRequiresFieldToBeSet, NotifyStyle.Ok, value, fieldLabel);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Zone, channel number and channel id are reset together so the record never keeps a
        /// channel from another zone.
        /// </summary>
        public virtual void ResetManualZoneChannel(IProvider provider, int recordNumber)
        {
            var digitalIO = provider.Torso().DSDBM_DIGITAL_IO_ENTRIES;
            digitalIO.DSDBM_MANUAL_MODE_ZONE_ID.ResetToDefault(recordNumber);
            digitalIO.DSDBM_MANUAL_MODE_CHANNEL_NR.ResetToDefault(recordNumber);
            digitalIO.DSDBM_MANUAL_MODE_CHANNEL_ID.ResetToDefault(recordNumber);
        }

        /// <summary>
        /// Fails if ADP profiles exist while DSDBM_GLOBAL_ALLOW_AUTO_MODE is not set.
        /// </summary>
        public virtual bool BackwardsCompatibilityValidateAutoMode(IProvider sourceProvider)
        {
            // Reads the UI item and the ADP profile item by raw index, and takes the allow flag
            // from record 1. The method fails only when profiles exist and the flag is off.
            IDbField field = sourceProvider.Items[(int)DsdbmItem.DSDBM_UI]["DSDBM_GLOBAL_ALLOW_AUTO_MODE"];
            IDbItem dlpmItem = sourceProvider.Items[(int)TierIIIv23ItemIndex.DLPM_ADP_PROFILE];
            if (dlpmItem.RecordCount > 0 && !((dsdbm_enable_t)field.ValueLong(1)).ToBool())
            {
                sourceProvider.Messenger.Notify(Resources._Require_InTheTargetDatabaseVersion, NotifyStyle.Ok, dlpmItem.Description, field.GetFieldLabel());

                return false;
            }

            return true;
        }

        /// <summary>
        /// Passes only when the allow flag is not set, with messages attributed to the geo fencing
        /// form.
        /// </summary>
        private bool BackwardsCompatibilityEnsureAutoModeCleared(IProvider provider)
        {
            return _backwardsCompatibility.EnsureFieldNotSet(provider, "DSDBM_GLOBAL_ALLOW_AUTO_MODE", Resources.FormName_usrctlGeoFencing);
        }

        private bool BackwardsCompatibilityCheckAutoModeIcons(IProvider provider)
        {
            // The manual mode icon must be cleared, and it is checked before the auto mode icon. The && stops
            // at the first failure, so only one message is shown.
            return _backwardsCompatibility.EnsureFieldNotSet(provider, "DSDBM_USE_MANUAL_MODE_ICON", Resources.FormName_usrctlGeoFencing) &&
                  _backwardsCompatibility.EnsureFieldNotSet(provider, "DSDBM_USE_AUTO_MODE_ICON", Resources.FormName_usrctlGeoFencing);
        }

        #endregion
    }

    public partial class BackwardsCompatibilityField
    {
        /// <summary>
        /// Field under check, the value it must not hold, and an optional category used as a label
        /// prefix.
        /// </summary>
        public IDbField Field { get; }
        public int InvalidValue { get; }
        public string Category { get; }

        public BackwardsCompatibilityField(IDbField field, int invalidValue, string category = null)
        {
            Field = field;
            InvalidValue = invalidValue;
            Category = category;
        }

        /// <summary>
        /// With a category, the label is Category.FormJoin(field label); with a null or empty
        /// category, it is the field label alone.
        /// </summary>
        public string GetLabel()
        {
            var label = Field.GetFieldLabel();
            if(!string.IsNullOrEmpty(Category))
            {
                label = Category.FormJoin(label);
            }
            return label;
        }

        public string GetEnumValue()
        {
            // A field with no combo index has no enum list, so the text falls back to
            // Resources.None instead of looking up InvalidValue.
            if (string.IsNullOrEmpty(Field.ComboIndex))
            {
                return Resources.None;
            }
            return Field.GetEnumString(InvalidValue);
        }
    }
}
