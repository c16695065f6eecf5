/*
 * Validates a new value for a Tx9400 field before it is accepted. The upper-cased uiid picks a
 * local check on the support object. Some cases then also require the delegate tier's validator,
 * others decide alone, and any unmatched field goes straight to the delegate. The value arrives as
 * an object, and each case casts it to the type that field holds.
 */
namespace Tiers.Tx9400
{
    using System;
    using Common;
    using Garteno.DataSchema;
    using Garteno.Utilities;
    using Types;

    internal static class Tx9400FieldValidation
    {
        public static bool ValidatingByUIID(
            string uiid,
            object value,
            int recordNr,
            ITier tier,
            ITier delegateTier)
        {
            var Support = tier.Support();
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_APCO_MENU_ENABLED":
                case "DSDBM_MULTI_MENU_ENABLED":
                    // && short-circuits, so the delegate validator runs only after the local menu
                    // check passes.
                    return Support.Menu.ValidateMenuItemByRecordNumber(tier, recordNr, (dsdbm_enable_t)value)
                        && delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);

                case "DSDBM_PRIMARY_ACTION":
                case "DSDBM_LONGPRESS_ACTION":
                    return Support.KeySettings.ValidateFunctionKeys(
                            tier,
                            (pcapps_functionKey_t)value,
                            @recordNr)
                        && delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
                // There is no delegate call here: the local result alone accepts or rejects, as in
                // every case below down to the default.
                case "DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD":
                    return Support.ControlKeySettings.ValidateStoreRecallOnNumericKeys(
                            tier.CurrentProvider,
                        (dsdbm_enable_t)value);
                case "DSDBM_CONV_DEFAULT_DIALLING":
                    return Support.ControlKeySettings.ValidateDefaultDiallingForFunctionKeys(
                            tier.CurrentProvider,
                        (uichwm_convDefaultDialling_t)value);
                // Convert.ToBoolean turns the stored value into the enable or disable choice;
                // Specifications decides whether it is accepted.
                case "DSDBM_ENHANCED_TERMINAL":
                    return Support.Specifications.ValidateEnhancedTerminal(tier, Convert.ToBoolean(value));
                case "DSDBM_SCANNING_THRESHOLD_USE_GLOBAL":
                    // Passes true only for DSDBM_ENABLE, in which case the handler copies the
                    // global threshold into this record.
                    return Support.ScanGroups.HandleUseGlobalIndicatorStateChange(
                        tier,
                        (dsdbm_enable_t)value == dsdbm_enable_t.DSDBM_ENABLE,
                        recordNr);
                case "DSDBM_GLOBAL_SCANNING_THRESHOLD":
                    // The raw value is passed through unchanged and parsed by ScanGroups, which
                    // also updates the flagged records.
                    return Support.ScanGroups.ApplyGlobalScanningThresholdToSubscribers(tier, value);
                case "DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI":
                    return Support.Bluetooth.ValidatingMultiDeviceUi(tier, (dsdbm_enable_t)value);
                case "DSDBM_BLUETOOTH_POWER_ON_ACTION":
                    return Support.Bluetooth.ValidatingPowerOnAction(tier, (dsdbm_bluetoothPowerOnAction_t)value);
                case "DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL":
                    return Support.Encryption.ValidateEncryptionKeyData(
                                tier,
                                (string)value,
                                recordNr);
                default:
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
            }
        }

    }
}
