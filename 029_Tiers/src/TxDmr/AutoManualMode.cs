/*
 * Enforces the link between the global allow-auto-mode setting and the features that depend on it.
 * While the setting is off, auto/manual function keys and programmable I/O actions are refused.
 * Turning it off is refused while such a key, an input or output action, or a geographic-zone
 * reference remains. Existing geo-fencing regions need the user's consent. AllowAutoModeValidated
 * then empties the geo-fencing tables when the old value was Enabled.
 */
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.TxDmr
{
    public class AutoManualMode
    {
        public virtual bool IsAllowAutoManualModeSet(IProvider provider)
        {
            // The global setting lives in record 1 of the UI table.
            return provider.Torso().DSDBM_UI[1].DSDBM_GLOBAL_ALLOW_AUTO_MODE.ToBool();
        }

        private string GetAllowAutoManualModeFieldLabel(IProvider provider, IMessenger messenger)
        {
            string uiId = provider.Torso().DSDBM_UI.DSDBM_GLOBAL_ALLOW_AUTO_MODE.UIID;
            return messenger.GetFieldLabel(uiId);
        }

        public bool ValidateFunctionKey(IProvider provider, IMessenger messenger, string functionKeyLabel)
        {
            if (!IsAllowAutoManualModeSet(provider))
            {
                string fieldLabel = GetAllowAutoManualModeFieldLabel(provider, messenger);
                messenger.Notify(Resources.FunctionKeyCannotBeEnabledBecauseFieldNotSet, NotifyStyle.Ok, functionKeyLabel, fieldLabel);
                return false;
            }
            return true;
        }

        public bool ValidateAllowAutoMode(IProvider provider, IMessenger messenger, dsdbm_enable_t value)
        {
            // Enabling is always accepted, and only a change that disables the setting is checked.
            if (value.ToBool())
            {
                return true;
            }

            string fieldLabel = GetAllowAutoManualModeFieldLabel(provider, messenger);

            KeySettings keySettings = TierSupportHelpers.Support(provider).KeySettings;
            // The checks run in order, and the first blocking one shows its single message and
            // returns false.
            if (keySettings.IsFunctionAssignedToKey(provider, pcapps_functionKey_t.AutoManualMode))
            {
                string functionKeyLabel = keySettings.GetFunctionKeyLabel(provider, pcapps_functionKey_t.AutoManualMode);
                messenger.Notify(Resources.FieldCannotBeUnsetBecauseOfFunctionKey, NotifyStyle.Ok, fieldLabel, functionKeyLabel);
                return false;
            }

            var support = TierSupportHelpers.Support(provider).ProgrammableIO;
            if (support.IsInputActionAssigned(provider, uiprio_inputTriggeredActions_t.AutoManualMode))
            {
                string productName = provider.ProgIODefinitions.GetDigitalIOActionName((byte)uiprio_inputTriggeredActions_t.AutoManualMode, true);
                messenger.Notify(Resources.CannotDisableFieldIfProgIOAssigned, NotifyStyle.Ok, fieldLabel, productName);
                return false;
            }

            if (support.IsOutputActionAssigned(provider, uiprio_outputTriggerEvents_t.AutoModeActive))
            {
                string productName = provider.ProgIODefinitions.GetDigitalIOActionName((byte)uiprio_outputTriggerEvents_t.AutoModeActive, false);
                messenger.Notify(Resources.CannotDisableFieldIfProgIOAssigned, NotifyStyle.Ok, fieldLabel, productName);
                return false;
            }

            if (TierSupportHelpers.Support(provider).AssignmentReferences.AnyReferenceSetToGeographicZone(provider))
            {
                messenger.Notify(Resources.FieldCannotBeUnsetBecauseOfGeographicZone, NotifyStyle.Ok, fieldLabel);
                return false;
            }

            DSDBM_GEO_FENCING_REGIONS geoFencingRegions = provider.Torso().DSDBM_GEO_FENCING_REGIONS;
            // When regions exist, the user's answer decides: Yes returns true, and the regions are
            // then emptied in AllowAutoModeValidated.
            if (geoFencingRegions.Any())
            {
                string geoFencingRegionsGroupName = geoFencingRegions.DbItem.Description;
                return messenger.Notify(Resources.GeoFencingRegionsWillBeRemovedDoYouWishToContinue,
                                        NotifyStyle.YesNo,
                                        geoFencingRegionsGroupName) == NotifyResult.Yes;
            }

            return true;
        }

        public virtual void AllowAutoModeValidated(IProvider provider, dsdbm_enable_t oldValue)
        {
            // Only an old value of Enabled triggers the cleanup. The regions, the points and the
            // virtual points are all emptied.
            bool enabledToDisabled = oldValue == dsdbm_enable_t.Enabled;
            if (enabledToDisabled)
            {
                provider.Torso().DSDBM_GEO_FENCING_REGIONS.EmptyItem();
                provider.Torso().DSDBM_GEO_FENCING_POINTS.EmptyItem();
                provider.Torso().DSDBM_GEO_FENCING_POINTS_VIRTUAL.EmptyItem();
            }
        }

        public bool ValidateIOAction(IProvider provider, IMessenger messenger, string value)
        {
            if (!IsAllowAutoManualModeSet(provider))
            {
                string fieldLabel = GetAllowAutoManualModeFieldLabel(provider, messenger);
                messenger.Notify(Resources.ProgIOActionRequiresFieldToBeSet, NotifyStyle.Ok, value, fieldLabel);
                return false;
            }
            return true;
        }

        public virtual void ResetManualZoneChannel(IProvider provider)
        {
            var configurations = provider.Torso().DSDBM_CONFIGURATIONS;
            // The manual-mode zone, channel number and channel id are all reset on configuration
            // record 1.
            configurations.DSDBM_MANUAL_MODE_ZONE_ID.ResetToDefault(1);
            configurations.DSDBM_MANUAL_MODE_CHANNEL_NR.ResetToDefault(1);
            configurations.DSDBM_MANUAL_MODE_CHANNEL_ID.ResetToDefault(1);
        }
    }
}
