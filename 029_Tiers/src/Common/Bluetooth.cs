/*
 * Manages Bluetooth and Bluetooth Low Energy settings for radio tiers. Initialize wires
 * field-enable, validating, validated, form, final and pre-program handlers into the tier hooks,
 * and registers schema migration steps for each Bluetooth-capable tier. Most checks read record 1
 * of the Bluetooth profile or BLE profile partitions, so those partitions are expected to hold
 * that record when handlers run. Several rules are enforced from both sides: power-on action
 * against multi-device UI and connectable, scan interval against scan window, and BLE beaconing
 * against BLE scanning. The displayed local device name is derived into a virtual field whenever
 * the name, the append-serial option or the serial number changes, and again after a read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema.Torso;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;
using Tiers.T8200;

namespace Tiers.Common
{
    /// <summary>
    /// Every field is a constant or readonly, so the class keeps no per-call state. All settings
    /// live in the provider's partitions, and the injected backwards compatibility helper is used
    /// only by the migration checks and field copies.
    /// </summary>
    public class Bluetooth : IBluetooth, IFeatureModule, IHasMappingMigration
    {
        public const string WirelessHeadsetDevicesGridId = "WirelessHeadsetDevices";
        /// <summary>
        /// These are the defaults written into scan-list UUIDs when the beacon type changes or a
        /// record is added. The iBeacon default is 32 characters and the Eddystone namespace
        /// default is 20.
        /// </summary>
        const string defaultiBeaconUuid = "0112233445566778899AABBCCDDEEFF0";
        const string defaultEddystoneNamespace = "0112233445566778899A";
        /// <summary>
        /// This is the maximum scan UUID length accepted while the beacon type is Eddystone,
        /// enforced by ValidateUuidLength. It equals the length of defaultEddystoneNamespace.
        /// </summary>
        const int eddystoneLength = 20;

        /// <summary>
        /// These are the old and new schema names of the power-on action field. The compatibility
        /// steps copy the integer value between them in either direction, and _bluetoothPair maps
        /// the old name to the new one.
        /// </summary>
        private const string _oldPowerOnActionField = "DSDBM_BLUETOOTH_HEADSET_POWER_ON_ACTION";
        private const string _newPowerOnActionField = "DSDBM_BLUETOOTH_POWER_ON_ACTION";

        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;
        /// <summary>
        /// ValidateEnableBluetoothMenu refuses to enable these menu actions on mobile units.
        /// </summary>
        private readonly uichwm_menuActionId_t[] _bluetoothMenuIds = new[]
        {
            uichwm_menuActionId_t.Bluetooth,
            uichwm_menuActionId_t.BluetoothConnect,
            uichwm_menuActionId_t.BluetoothDisconnect,
            uichwm_menuActionId_t.BluetoothPowerOff,
            uichwm_menuActionId_t.BluetoothPowerOn,
            uichwm_menuActionId_t.BluetoothScan,
            uichwm_menuActionId_t.BluetoothHeadset,
            uichwm_menuActionId_t.BluetoothBrowseHeadsets,
            uichwm_menuActionId_t.BluetoothMultiDeviceUI,
            uichwm_menuActionId_t.BluetoothDevices,
            uichwm_menuActionId_t.BluetoothBleBeacon,
            uichwm_menuActionId_t.BluetoothBleScanning,
            uichwm_menuActionId_t.BluetoothBleReport
        };

        /// <summary>
        /// GetMappingMigrationPairs returns this single old-to-new field name pair.
        /// </summary>
        private static readonly StringPair[] _bluetoothPair = new[]
        {
            new StringPair(_oldPowerOnActionField, _newPowerOnActionField)
        };

        public Bluetooth(ICommonBackwardsCompatibility backwardsCompatibility)
        {
            _backwardsCompatibility = backwardsCompatibility;
        }

        /// <summary>
        /// Registers every handler for one tier. The trunked portable radio tier also gets the MPT
        /// address, scanning, priority beacon, beacon type and scan UUID handlers; the
        /// registrations outside that block apply to every tier that calls this.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterGetUIWidthHandler(
                "DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME", GetMaxDeviceNameLength);
            
            tierHooks.RegisterFieldEnableHandler(
                "DSDBM_BLUETOOTH_CONFIRM_BEFORE_CONNECTING", ShouldConfirmBeforeConnectingBeEnabled);

            // Beacon transmit parameters can be edited only while beacon transmission is enabled
            // in BLE profile record 1.
            tierHooks.RegisterFieldEnableHandler(
                "DSDBM_BLE_BEACON_UUID", IsBleBeaconEnabled);
            tierHooks.RegisterFieldEnableHandler(
                "DSDBM_BLE_BEACON_MAJOR", IsBleBeaconEnabled);
            tierHooks.RegisterFieldEnableHandler(
                "DSDBM_BLE_BEACON_MINOR", IsBleBeaconEnabled);
            tierHooks.RegisterFieldEnableHandler(
                "DSDBM_BLE_BEACON_POWER", IsBleBeaconEnabled);
            tierHooks.RegisterFieldEnableHandler(
                "DSDBM_BLE_BEACON_INTERVAL", IsBleBeaconEnabled);

            if (tierHooks.TierType == TierType.DmrTrunkedPortableRadio)
            {
                // Address type follows reporting, meaning a periodic report interval above zero.
                // Prefix and ident are then split from the raw address by dialling scheme, so only
                // one of the two groups is enabled while reporting is on.
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_MPT_BLE_ADDRESS_TYPE", IsBleReportingEnabled);

                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_MPT_BLE_PREFIX", IsAddressPrefixIdentEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_MPT_BLE_IDENT", IsAddressPrefixIdentEnabled);

                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_DMR_BLE_RAW_ADDRESS", IsRawAddressPrefixIdentEnabled);

                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_SCAN_INTERVAL", IsBleScanningEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_SCAN_WINDOW", IsBleScanningEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_AUTO_PERIODIC_REPORT_INTERVAL", IsBleScanningEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_NUMBER_OF_BEACONS_IN_REPORT", IsBleScanningEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_SUPRESS_AVL", IsBleScanningEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_SEND_ON_EMERGENCY", IsBleScanningEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_BEACON_TYPE", IsBleScanningEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_INACTIVITY_TIMER", IsBleScanningEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_AVERAGE_RSSI", IsBleScanningEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_PRIORITY_DETECTION_DEBOUNCE", IsPriorityBeaconDetectionEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_FLOOR_DETECTION", IsPriorityBeaconDetectionEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_PRIORITY_RSSI_THRESHOLD", IsPriorityBeaconDetectionEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_PRIORITY_SUPPRESSION_TIME", IsPrioritySuppressionTimerEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_SEND_IMMEDIATELY_IF_PRIORITY_BEACON", IsPriorityBeaconDetectionEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_STANDARD_RSSI_THRESHOLD", IsBleScanningEnabled);
                tierHooks.RegisterFieldEnableHandler(
                    "DSDBM_BLE_DEFERRED_CALL", IsBleScanningEnabled);

                // After the beacon type changes, every scan UUID is rewritten to the default for
                // the new type, because the two formats use defaults of different lengths.
                tierHooks.RegisterFieldValidatedHandler<dsdbm_beaconType_t>(
                    "DSDBM_BLE_BEACON_TYPE", ValidateBeaconType);

                tierHooks.RegisterFieldValidatingHandler<string>(
                    "DSDBM_BLE_SCAN_UUID", ValidateUuidLength);

                // When Eddystone is selected, newly added scan-list records get the Eddystone
                // default.
                tierHooks.RegisterPostAddProcessingHandler(
                    "BleUuidScanList", CheckAddedRecord);
            }
            
            tierHooks.RegisterFieldValidatingHandler<string>(
                "DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME", ValidateLocalDeviceName);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>(
                "DSDBM_BLUETOOTH_CONNECTABLE", ValidatingConnectable);

            // Scan window and scan interval each validate against the other's stored value, so the
            // interval stays greater than or equal to the window.
            tierHooks.RegisterFieldValidatingHandler<int>(
                "DSDBM_BLE_SCAN_WINDOW", ValidatingScanWindow);
            tierHooks.RegisterFieldValidatingHandler<int>(
                "DSDBM_BLE_SCAN_INTERVAL", ValidatingScanInterval);
            
            // Each of the three inputs of the derived local device name triggers a recompute
            // through the same handler.
            tierHooks.RegisterFieldValidatedHandler(
                "DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME", RefreshLocalDeviceName);
            tierHooks.RegisterFieldValidatedHandler(
               "DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME", RefreshLocalDeviceName);
            tierHooks.RegisterFieldValidatedHandler(
                "DSDBM_CHASSIS_SERIAL_NUMBER", RefreshLocalDeviceName);
            tierHooks.EchoValue(
                "DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI", "DSDBM_BLUETOOTH_CONFIRM_BEFORE_CONNECTING");
            tierHooks.RegisterFormValidationHandler(
                "usrctlBluetooth", FormValidation);
            // Final validation rejects a Bluetooth serial port assignment when Bluetooth is
            // otherwise unused. Pre-program validation rejects BLE on product codes beginning with
            // TPDB1.
            tierHooks.RegisterFinalValidationHandler(FinalValidateBluetoothPort);

            tierHooks.RegisterPreProgramValidationHandler(PreProgramValidateBleConfig);

            RegisterForwardsCompatibility(tierHooks);
            RegisterBackwardsCompatibility(tierHooks);
        }

        /// <summary>
        /// Lists the seven tiers that receive the schema migration steps. The sequence is produced
        /// lazily each time it is enumerated.
        /// </summary>
        public static IEnumerable<TierType> BluetoothCapableTiers
        {
            get
            {
                yield return TierType.C8000;
                yield return TierType.C8000Enhanced;

                yield return TierType.DmrTrunkedControlUnit;
                yield return TierType.DmrTrunkedControlUnitEnhanced;

                yield return TierType.MptControlUnit;
                yield return TierType.MptControlUnitEnhanced;

                yield return TierType.MptPortableRadio;
            }
        }

        /// <summary>
        /// Reads only BLE profile record 1, unlike IsBluetoothEnabled, which checks beacon transmit
        /// across all BLE records.
        /// </summary>
        private bool IsBleBeaconEnabled(IProvider provider)
        {
            return provider.Torso().DSDBM_BLE_PROFILE[1].DSDBM_BLE_BEACON_TX_ENABLED == dsdbm_enable_t.Enable;
        }

        private bool IsBleReportingEnabled(IProvider provider)
        {
            // A zero interval means no automatic periodic report. CanBleScanningBeEnabled sets it
            // to zero when scanning is turned off, which makes this return false.
            return provider.Torso().DSDBM_BLE_PROFILE[1].DSDBM_BLE_AUTO_PERIODIC_REPORT_INTERVAL > 0;
        }

        private bool IsAddressPrefixIdentEnabled(IProvider provider, int recordNumber)
        {
            // Example: with reporting on and a dialling scheme other than ISSIRADIO for this
            // record, prefix and ident are enabled and the raw address is disabled. Under
            // ISSIRADIO the reverse holds.
            return IsBleReportingEnabled(provider) &&
                provider.Support().FleetIdentity.GetDiallingScheme(provider, recordNumber) != dsdbm_diallingScheme_t.ISSIRADIO;
        }

        private bool IsRawAddressPrefixIdentEnabled(IProvider provider, int recordNumber)
        {
            return IsBleReportingEnabled(provider) &&
                provider.Support().FleetIdentity.GetDiallingScheme(provider, recordNumber) == dsdbm_diallingScheme_t.ISSIRADIO;
        }

        /// <summary>
        /// oldValue is the type before the change, so the new type is the other one. Leaving
        /// Eddystone installs the iBeacon default UUID, and any other previous type installs the
        /// Eddystone namespace default. Every scan-list record is overwritten, including UUIDs the
        /// user entered.
        /// </summary>
        private void ValidateBeaconType(IProvider provider, dsdbm_beaconType_t oldValue)
        {
            provider.Torso().DSDBM_BLE_UUID_SCAN_LIST.ForEach(
                bleList =>
                {
                    bleList.DSDBM_BLE_SCAN_UUID = oldValue == dsdbm_beaconType_t.Eddystone ? defaultiBeaconUuid : defaultEddystoneNamespace;
                }
                );
        }

        public virtual void CheckAddedRecord(IProvider provider)
        {
            if (provider.Torso().DSDBM_BLE_PROFILE[1].DSDBM_BLE_BEACON_TYPE == dsdbm_beaconType_t.Eddystone)
            {
                //default new records for Eddystone should be Eddystone
                var bleUuidScanList = provider.Torso().DSDBM_BLE_UUID_SCAN_LIST;
                // Records are numbered from 1, as the [1] lookups throughout assume, so index
                // Count() is the last record, the one just appended.
                bleUuidScanList[bleUuidScanList.Count()].DSDBM_BLE_SCAN_UUID = defaultEddystoneNamespace;
            }
        }

        /// <summary>
        /// Only Eddystone limits the length; for other beacon types any length passes here.
        /// Example: a 21-character value under Eddystone is refused with a notice naming the
        /// Eddystone Namespace and the 20-character limit.
        /// </summary>
        private bool ValidateUuidLength(IProvider provider, string value)
        {
            if (provider.Torso().DSDBM_BLE_PROFILE[1].DSDBM_BLE_BEACON_TYPE == dsdbm_beaconType_t.Eddystone &&
                value.Length > eddystoneLength)
            {
                provider.Messenger.Notify(
                    Resources.Validation_LengthMustBe,
                    NotifyStyle.Information,
                    "Eddystone Namespace",
                    eddystoneLength);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts an empty name, for which RefreshLocalDeviceName falls back to the tier default,
        /// or a name of six or more characters. Lengths 1 to 5 are refused with a notice that uses
        /// the field's label.
        /// </summary>
        private bool ValidateLocalDeviceName(IProvider provider, string value)
        {
            //< min length don't set DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME_VIRTUAL
            if (string.IsNullOrEmpty(value) || value.Length >= 6) return true;

            string deviceNameHeader = provider.Torso().DSDBM_BLUETOOTH_PROFILE.DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME.GetFieldLabel();
            provider.Messenger.Notify(
                Resources.Validation_MustBeEmptyOrAtLeast_,
                NotifyStyle.Information,
                deviceNameHeader,
                6);
            return false;
        }

        internal virtual void RefreshLocalDeviceName(IProvider provider)
        {
            //This function is registered at 
            //RegisterFieldValidatedHandler for three events:
            //"DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME",
            // "DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME" and
            // "DSDBM_CHASSIS_SERIAL_NUMBER"
            //During some interactions with the form, events can be 
            //triggered when the DSDBM_BLUETOOTH_PROFILE 
            //partition is not initialized. To avoid doing work that could 
            //potentially get an exception and to prevent the need to catch
            //exceptions we exit early instead of using try-catch.

            if (!provider.Torso().DSDBM_BLUETOOTH_PROFILE.Exists()) return;

            //Grab reference to the recordPointer for later use
            var btRecord = provider.Torso().DSDBM_BLUETOOTH_PROFILE[1];
            // An empty custom name falls back to the tier's default Bluetooth name.
            string deviceNameString = btRecord.DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME;
            if (string.IsNullOrEmpty(deviceNameString))
            {
                deviceNameString = provider.TierType.GetBluetoothDeviceName();
            }
            
            if (btRecord.DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME == dsdbm_enable_t.Enable)
            {
                // Example: the name "Unit" with serial 4711 becomes "Unit-4711". The hyphen is the
                // extra character that GetMaxDeviceNameLength reserves.
                deviceNameString = string.Format("{0}-{1}", deviceNameString, provider.SerialNumber);
            }
            // Only the virtual field is written, so the user-entered name stays as typed and can
            // be empty.
            btRecord.DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME_VIRTUAL = deviceNameString;
        }

        /// <summary>
        /// This is the V325 forward step: the append-serial option is switched off in the
        /// destination, whatever the source held.
        /// </summary>
        private void ForwardsCompatibilityClearAppendSerialNumber(IProvider destinationProvider)
        {
            destinationProvider.Torso().DSDBM_BLUETOOTH_PROFILE[1].DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME = dsdbm_enable_t.Disable;
        }

        /// <summary>
        /// When Bluetooth is unused, the check passes at once. Otherwise the local name must be
        /// empty and append-serial unset. The two checks are joined with &amp;&amp;, so the second
        /// is skipped once the first fails.
        /// </summary>
        private bool BackwardsCompatibilityCheckDeviceNameConfiguration(ITier tier)
        {
            if (!IsBluetoothEnabled(tier.CurrentProvider))
            {
                return true;
            }

            return _backwardsCompatibility.EnsureFieldIsEmpty(tier.CurrentProvider,
                    "DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME",
                    Resources.FormName_usrctlBluetooth)
                && _backwardsCompatibility.EnsureFieldNotSet(tier.CurrentProvider,
                    "DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME",
                    Resources.FormName_usrctlBluetooth);
        }

        /// <summary>
        /// These are the V432 and V326 backward steps, each a single EnsureFieldNotSet check, on
        /// connectable and on BLE beacon transmit respectively.
        /// </summary>
        private bool BackwardsCompatibilityCheckConnectable(ITier tier)
        {
            return _backwardsCompatibility.EnsureFieldNotSet(tier.CurrentProvider,
                "DSDBM_BLUETOOTH_CONNECTABLE",
                Resources.FormName_usrctlBluetooth);
        }

        private bool BackwardsCompatibilityCheckBleBeacon(IProvider provider)
        {
            return _backwardsCompatibility.EnsureFieldNotSet(provider,
                "DSDBM_BLE_BEACON_TX_ENABLED",
                Resources.FormName_usrctlBluetooth);
        }

        private void ForwardsCompatibilityCopyPowerOnAction(IProvider sourceProvider, IProvider destinationProvider)
        {
            _backwardsCompatibility.CopyIntegerField(sourceProvider, destinationProvider, dsdbm_items_main.Bluetooth,
                    _oldPowerOnActionField, _newPowerOnActionField);
        }

        /// <summary>
        /// Writes the source's custom name into the destination or, when that is empty, the source
        /// tier's default name. A name that the source derived implicitly thus becomes an explicit
        /// value in the destination.
        /// </summary>
        private void ForwardsCompatibilityPrefillCustomLocalDeviceName(IProvider sourceProvider, IProvider destinationProvider)
        {
            string tierNameString = sourceProvider.Torso().DSDBM_BLUETOOTH_PROFILE[1].DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME;
            if (string.IsNullOrEmpty(tierNameString))
            {
                tierNameString = sourceProvider.TierType.GetBluetoothDeviceName();
            }

            destinationProvider.Torso().DSDBM_BLUETOOTH_PROFILE[1].DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME = tierNameString;
        }

        /// <summary>
        /// Mirrors the forward copy by moving the value from the new field name back to the old
        /// one.
        /// </summary>
        private void BackwardsCompatibilityCopyPowerOnAction(IProvider sourceProvider, IProvider destinationProvider)
        {
            _backwardsCompatibility.CopyIntegerField(sourceProvider, destinationProvider, dsdbm_items_main.Bluetooth,
                    _newPowerOnActionField, _oldPowerOnActionField);
        }

        /// <summary>
        /// Checks the stored name against a limit that allows for an appended serial number. The
        /// notice names the append-serial option because that option is what shrinks the limit.
        /// </summary>
        internal bool FormValidation(IProvider provider)
        {
            var profile = provider.Torso().DSDBM_BLUETOOTH_PROFILE;
            int maxDeviceNameLength = GetMaxDeviceNameLength(provider);
            if (profile[1].DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME.Length <= maxDeviceNameLength)
            {
                return true;
            }

            provider.Messenger.Notify(
                Resources.When_IsSelectedLengthOf_MustBeAtMost_Characters,
                NotifyStyle.Information,
                profile.DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME.GetFieldLabel(),
                profile.DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME.GetFieldLabel(),
                maxDeviceNameLength);
            return false;
        }

        /// <summary>
        /// Starts from the field's schema maximum and, when append-serial is on, subtracts the
        /// serial number's digit count plus one for the hyphen. Example: a maximum of 30 with
        /// serial 123456 gives 30 - 7 = 23 characters. The same value sets the UI width of the name
        /// field.
        /// </summary>
        private int GetMaxDeviceNameLength(IProvider provider)
        {
            var profile = provider.Torso().DSDBM_BLUETOOTH_PROFILE;
            int maxDeviceNameLength = (int)provider.Torso().DSDBM_BLUETOOTH_PROFILE.DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME.Max;

            if (profile[1].DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME == dsdbm_enable_t.Enable)
            {
                maxDeviceNameLength -= provider.SerialNumber.ToString().Length + 1;
            }

            return maxDeviceNameLength;
        }

        /// <summary>
        /// Example: if Bluetooth is unused while two serial ports are set to the Bluetooth port id,
        /// the result is a failure listing both ports in ascending order, one per line.
        /// </summary>
        private ValidationResult FinalValidateBluetoothPort(IProvider provider)
        {
            // Any Bluetooth use makes a Bluetooth port assignment valid, so the port search is
            // skipped.
            if (IsBluetoothEnabled(provider)) return Result.Success();

            var requiredPortIds = provider.Support().SerialPortSettings.GetMatchingPortsInUse(
                provider,
                p => p == dsdbm_portId_t.Bluetooth);

            if (!requiredPortIds.Any()) return Result.Success();

            string ports = string.Join(
                Environment.NewLine,
                requiredPortIds.OrderBy(p => p));

            return Result.Failure(
                Resources._DisabledBut_PortInUseReEnableOrUnassign,
                Resources.FormName_usrctlBluetooth,
                Environment.NewLine,
                ports
                );
        }

        /// <summary>
        /// Fails only when the connected radio reports a product code beginning with TPDB1 and
        /// record 1 has beaconing or scanning on. A null product code passes.
        /// </summary>
        private ValidationResult PreProgramValidateBleConfig(ITier tier, IRadioInfo radioInfo)
        {
            if (radioInfo.ProductCode != null && radioInfo.ProductCode.StartsWith("TPDB1") && (IsBleBeaconEnabled(tier.CurrentProvider) || IsBleScanningEnabled(tier.CurrentProvider, 1)))
            {
                return Result.Failure(Resources.BleNotSupported);
            }

            return Result.Success();
        }

        /// <summary>
        /// Refuses to turn multi-device UI off while the power-on action is set to headset devices,
        /// because that action depends on it. Turning it on, or turning it off under any other
        /// action, passes.
        /// </summary>
        public bool ValidatingMultiDeviceUi(ITier tier,
            dsdbm_enable_t value)
        {
            var profile = tier.CurrentProvider.Torso().DSDBM_BLUETOOTH_PROFILE;

            // If "Multi device UI" changes to "no"
            // and PowerOnAction was already "To Bluetooth headset devices"
            // then notify user.
            // This is because "To Bluetooth handset devices"
            // Option is only valid with Multi-device UI

            if (profile[1].DSDBM_BLUETOOTH_POWER_ON_ACTION == dsdbm_bluetoothPowerOnAction_t.ToWirelessHeadsetDevices &&
                 value == dsdbm_enable_t.Disable)
            {
                string selectedScreenActionString = profile.DSDBM_BLUETOOTH_POWER_ON_ACTION
                    .GetEnumString(
                    (int)dsdbm_bluetoothPowerOnAction_t.ToWirelessHeadsetDevices);
                tier.Messenger.Notify(
                    Resources.BluetoothPowerOnActionCantBe_IfMultiDeviceUINotTicked,
                    NotifyStyle.Information,
                    selectedScreenActionString);


                return false;
            }

            return true;
        }

        /// <summary>
        /// Enforces two dependencies of the power-on action: headset devices needs multi-device UI,
        /// and restore previous paired device needs connectable. The first rule that matches
        /// refuses the value, and the notice quotes the enum's display text.
        /// </summary>
        public bool ValidatingPowerOnAction(ITier tier,
            dsdbm_bluetoothPowerOnAction_t value)
        {
            var profile = tier.CurrentProvider.Torso().DSDBM_BLUETOOTH_PROFILE;

            if (profile[1].DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI == dsdbm_enable_t.Disable &&
                value == dsdbm_bluetoothPowerOnAction_t.ToWirelessHeadsetDevices)
            {
                string selectedScreenActionString = profile.DSDBM_BLUETOOTH_POWER_ON_ACTION
                    .GetEnumString((int)dsdbm_bluetoothPowerOnAction_t.ToWirelessHeadsetDevices);
                tier.Messenger.Notify(
                    Resources.BluetoothPowerOnActionCantBe_IfMultiDeviceUINotTicked,
                    NotifyStyle.Information,
                    selectedScreenActionString);
                return false;
            }

            if (profile[1].DSDBM_BLUETOOTH_CONNECTABLE == dsdbm_enable_t.Disable &&
                value == dsdbm_bluetoothPowerOnAction_t.RestorePreviousPairedDevice)
            {
                string selectedScreenActionString = profile.DSDBM_BLUETOOTH_POWER_ON_ACTION
                    .GetEnumString((int)dsdbm_bluetoothPowerOnAction_t.RestorePreviousPairedDevice);
                tier.Messenger.Notify(
                    Resources.BluetoothPowerOnActionCantBe_IfConnectableNotTicked,
                    NotifyStyle.Information,
                    selectedScreenActionString);
                return false;
            }

            return true;
        }

        /// <summary>
        /// This is the counterpart of the second rule in ValidatingPowerOnAction, checked from the
        /// connectable side. Turning connectable on always passes.
        /// </summary>
        public bool ValidatingConnectable(ITier tier,
            dsdbm_enable_t value)
        {
            var profile = tier.CurrentProvider.Torso().DSDBM_BLUETOOTH_PROFILE;
            if (profile[1].DSDBM_BLUETOOTH_POWER_ON_ACTION == dsdbm_bluetoothPowerOnAction_t.RestorePreviousPairedDevice &&
                value == dsdbm_enable_t.Disable)
            {
                string selectedScreenActionString = profile.DSDBM_BLUETOOTH_POWER_ON_ACTION
                    .GetEnumString((int)dsdbm_bluetoothPowerOnAction_t.RestorePreviousPairedDevice);
                tier.Messenger.Notify(
                    Resources.BluetoothPowerOnActionCantBe_IfConnectableNotTicked,
                    NotifyStyle.Information,
                    selectedScreenActionString);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Example: with a stored scan window of 40, an interval of 30 is refused and 40 or more is
        /// accepted. When the BLE profile partition does not exist, every value is refused.
        /// </summary>
        public bool ValidatingScanInterval(ITier tier,
            int value)
        {
            var profile = tier.CurrentProvider.Torso().DSDBM_BLE_PROFILE;
            if(!profile.Exists()) return false;
            if (value < profile.DSDBM_BLE_SCAN_WINDOW.get_ValueLong(DataOption.DataSource))
            {
                string intervalString = profile
                    .DSDBM_BLE_SCAN_INTERVAL
                    .GetFieldLabel()
                    .ToString();

                string windowString = profile
                    .DSDBM_BLE_SCAN_WINDOW
                    .GetFieldLabel()
                    .ToString();

                tier.Messenger.Notify(
                    Resources.BleScanInterval_MustBeGreaterThanOrEqualTo_ScanWindow,
                    NotifyStyle.Information,
                    intervalString,
                    windowString);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Mirrors the interval check. With a stored interval of 100, a window of 101 is refused
        /// and 100 is accepted. Both directions use the same message text and labels.
        /// </summary>
        public bool ValidatingScanWindow(ITier tier,
            int value)
        {
            var profile = tier.CurrentProvider.Torso().DSDBM_BLE_PROFILE;
            if (!profile.Exists()) return false;
            if (value > profile.DSDBM_BLE_SCAN_INTERVAL.get_ValueLong(DataOption.DataSource))
            {
                string intervalString = profile
                    .DSDBM_BLE_SCAN_INTERVAL
                    .GetFieldLabel()
                    .ToString();

                string windowString = profile
                    .DSDBM_BLE_SCAN_WINDOW
                    .GetFieldLabel()
                    .ToString();

                tier.Messenger.Notify(
                    Resources.BleScanInterval_MustBeGreaterThanOrEqualTo_ScanWindow,
                    NotifyStyle.Information,
                    intervalString,
                    windowString);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Recomputes the virtual local name after loading, so it reflects the read data without
        /// any field edit.
        /// </summary>
        public void OnPostRead(IProvider provider)
        {
            RefreshLocalDeviceName(provider);
        }

        /// <summary>
        /// recordNumber is ignored: the setting follows multi-device UI in Bluetooth profile record
        /// 1.
        /// </summary>
        public bool ShouldConfirmBeforeConnectingBeEnabled(IProvider provider,
            int recordNumber)
        {
            var profile = provider.Torso().DSDBM_BLUETOOTH_PROFILE;
            return profile[1]
                .DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI == dsdbm_enable_t.Enable;
        }

        /// <summary>
        /// Bluetooth counts as in use if any one of these holds: a power-on action other than
        /// NoAction, auto-reconnect on, a Bluetooth menu item or function key enabled, or beacon
        /// transmit on in any BLE profile record. The final port check and the V320 backward check
        /// rely on this.
        /// </summary>
        public virtual bool IsBluetoothEnabled(IProvider provider)
        {
            var bluetoothProfile = provider.Torso().DSDBM_BLUETOOTH_PROFILE[1];
            var bleProfile = provider.Torso().DSDBM_BLE_PROFILE;
            return bluetoothProfile.DSDBM_BLUETOOTH_POWER_ON_ACTION != dsdbm_bluetoothPowerOnAction_t.NoAction
                        ||
                        bluetoothProfile.DSDBM_BLUETOOTH_ATTEMPT_AUTO_RECONNECT == dsdbm_enable_t.Enable
                        ||
                        IsBluetoothMenuOrFunctionKeyEnabled(provider)
                        ||
                        bleProfile.Any(b => b.DSDBM_BLE_BEACON_TX_ENABLED == dsdbm_enable_t.Enable);
        }

        /// <summary>
        /// Conventional or P25 menu items and keys count directly. Trunked ones count only when the
        /// MPT networks partition exists and holds at least one record.
        /// </summary>
        private bool IsBluetoothMenuOrFunctionKeyEnabled(IProvider provider)
        {
            var s = provider.Support();

            bool isPowerOnEnabled = s.Menu.IsMenuItemEnabledInConventionalOrP25(provider, uichwm_menuActionId_t.BluetoothPowerOn);
            bool isPowerOnEnabledTrunked = s.Menu.IsMenuItemEnabledInTrunked(provider, uichwm_menuActionId_t.BluetoothPowerOn);

            bool isOnOffEnabled =
                s.KeySettings.IsFunctionAssignedToConventionalOrP25Key(provider, pcapps_functionKey_t.BluetoothPowerOnOff_BluetoothOff) ||
                s.KeySettings.IsFunctionAssignedToConventionalOrP25Key(provider, pcapps_functionKey_t.BluetoothPowerOnOff_BluetoothOn);

            bool isOnOffEnabledTrunked =
                s.KeySettings.IsFunctionAssignedToMptOrDmrTrunkedKey(provider, pcapps_functionKey_t.BluetoothPowerOnOff_BluetoothOff) ||
                s.KeySettings.IsFunctionAssignedToMptOrDmrTrunkedKey(provider, pcapps_functionKey_t.BluetoothPowerOnOff_BluetoothOn);

            var profiles = provider.Torso().DSDBM_MPT_NETWORKS;
            bool isBleEnabledTrunked = profiles.Exists() && profiles.Any();

            return isPowerOnEnabled || isOnOffEnabled
                || (isBleEnabledTrunked && (isPowerOnEnabledTrunked || isOnOffEnabledTrunked));
        }

        /// <summary>
        /// Refuses only when all three hold: the item is being enabled, the unit is mobile, and the
        /// menu id is in _bluetoothMenuIds. Disabling an item, or any item on a portable unit,
        /// passes.
        /// </summary>
        public virtual bool ValidateEnableBluetoothMenu(IMessenger messenger, 
            bool isMobile, bool newStateEnabled, uichwm_menuActionId_t menuId)
        {
            if (newStateEnabled && isMobile &&
                _bluetoothMenuIds.Contains(menuId))
            {
                messenger.Notify(
                    Resources.PortableOnlyMenuSelectedForMobile,
                    NotifyStyle.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Emptying and then adding leaves one fresh record, so the record 1 lookups used
        /// throughout still resolve after the reset.
        /// </summary>
        public virtual void ResetAllBluetoothOptions(IProvider provider)
        {
            //Destroy existing Bluetooth records and add a single empty record
            provider.Items[(int)dsdbm_items_main.Bluetooth].EmptyItem(true);
            provider.Items[(int)dsdbm_items_main.Bluetooth].AddRecord();
        }

        public virtual void RemoveBluetoothMicAsMainPttAudioSource(IProvider provider)
        {
            IDbField micSelect = provider.Items[(int)dsdbm_items_main.Microphones].Fields["MicSelect"];
            IDbField audioSource = provider.Items[(int)dsdbm_items_main.Audio].Fields["AudioIOMicSource"];
            // The +1 turns the selected microphone value into an AudioIOMicSource context; for
            // example, MicSelect 0 reads and writes context 1.
            int micSelectedContext = micSelect.get_ValueLong(DataOption.DataSource) + 1;

            // Only a Bluetooth source is replaced, by Internal, and the notice shows the display
            // names of both values.
            if (audioSource.get_ValueLong(micSelectedContext) == (int)dsdbm_audioIOMicSource_t.Bluetooth)
            {
                audioSource.set_ValueLong(
                    micSelectedContext, (int)dsdbm_audioIOMicSource_t.Internal);
                provider.Messenger.Notify(
                    Resources.TheMicPttAudioSourceHasBeenResetFrom_To_,
                    NotifyStyle.Information, audioSource.GetEnumString(
                        (int)dsdbm_audioIOMicSource_t.Bluetooth),
                    audioSource.GetEnumString((int)dsdbm_audioIOMicSource_t.Internal));
            }
        }

        internal static IEnumerable<StringPair> GetMappingMigrationPairs()
        {
            return _bluetoothPair;
        }

        /// <summary>
        /// Each capable tier gets the same four backward steps: two at V320, one at V326 and one at
        /// V432.
        /// </summary>
        private void RegisterBackwardsCompatibility(ITierHooks tierHooks)
        {
            foreach (var t in BluetoothCapableTiers)
            {
                tierHooks.RegisterBackwardsCompatibility(t, SchemaVersion.V320,
                    BackwardsCompatibilityCheckDeviceNameConfiguration);
                tierHooks.RegisterBackwardsCompatibility(t, SchemaVersion.V320,
                    BackwardsCompatibilityCopyPowerOnAction);

                tierHooks.RegisterBackwardsCompatibility(t, SchemaVersion.V326,
                    BackwardsCompatibilityCheckBleBeacon);

                tierHooks.RegisterBackwardsCompatibility(t, SchemaVersion.V432,
                    BackwardsCompatibilityCheckConnectable);
            }
        }

        /// <summary>
        /// Each capable tier gets three forward steps: clearing append-serial and copying the
        /// power-on action at V325, then prefilling the local name at V443.
        /// </summary>
        private void RegisterForwardsCompatibility(ITierHooks tierHooks)
        {
            foreach (var t in BluetoothCapableTiers)
            {
                tierHooks.RegisterForwardsCompatibility(t, SchemaVersion.V325,
                    ForwardsCompatibilityClearAppendSerialNumber);
                tierHooks.RegisterForwardsCompatibility(t, SchemaVersion.V325,
                    ForwardsCompatibilityCopyPowerOnAction);

                tierHooks.RegisterForwardsCompatibility(t, SchemaVersion.V443,
                    ForwardsCompatibilityPrefillCustomLocalDeviceName);
            }
        }

        /// <summary>
        /// Enabling is refused while beaconing is on. Disabling always succeeds and zeroes the
        /// periodic report interval, which turns IsBleReportingEnabled off and with it the MPT
        /// address fields.
        /// </summary>
        public bool CanBleScanningBeEnabled(ITier tier,
            dsdbm_enable_t value)
        {
            if (value == dsdbm_enable_t.Enable)
            {
                if (IsBleBeaconEnabled(tier.CurrentProvider))
                {
                    tier.Messenger.Notify(
                    Resources.BleBeaconAndScanningMutuallyExclusive,
                    NotifyStyle.Information);
                    return false;
                }
            }
            else
            {
                tier.CurrentProvider.Torso().DSDBM_BLE_PROFILE[1].DSDBM_BLE_AUTO_PERIODIC_REPORT_INTERVAL = 0;
            }
            return true;
        }

        /// <summary>
        /// This is the counterpart of CanBleScanningBeEnabled: enabling is refused while scanning
        /// is on in record 1, and disabling passes with no side effects.
        /// </summary>
        public bool CanBleBeaconBeEnabled(ITier tier,
            dsdbm_enable_t value)
        {
            
            if (value == dsdbm_enable_t.Enable && IsBleScanningEnabled(tier.CurrentProvider, 1))
            {
                tier.Messenger.Notify(
                Resources.BleBeaconAndScanningMutuallyExclusive,
                NotifyStyle.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes when the hardware matches one of the exemptions below, or when neither scanning
        /// nor beaconing is on in record 1; otherwise it fails. The null test on the product code
        /// comes first, so the later string comparisons run only when a product code is present.
        /// </summary>
        public virtual ValidationResult PreProgramBleHardwareCheck(IProvider provider, IRadioInfo connectedRadioInfo)
        {
            // We only check hardware bands we know support BLE. 
            bool hardwareIsSupported =
                connectedRadioInfo.ProductCode == null || // no connection? then optimistically return Success and hope for the best
                connectedRadioInfo.ProductCode == "TPDB3X" || // TPDB3X protocol is the same. doesn't currently implement BLE. 
                connectedRadioInfo.ProductCode.StartsWith("TPG") || // treat GPS hardware as unknown
                int.Parse(provider.Version) < 9000 || // AVL flat database version was introduced in fw 9000
                connectedRadioInfo.BandDescription == "C0"; // BLE is not (yet!) supported on EDACS hardware. All EDACS bands are C0... There is no key for the 
                                                            // 30 possible 900MHz EDACS bands in radioInformation.dat So the only way to detect an EDACS hardware type is via sub-band.

             return hardwareIsSupported ||
               !(IsBleScanningEnabled(provider, 1) || IsBleBeaconEnabled(provider))
              ? Garteno.Utilities.ValidationResult.Success()
              : Garteno.Utilities.ValidationResult.Failure(Resources.BleOnlyOnTpd2);
        }

        /// <summary>
        /// After a device record is deleted, an empty device list leaves the headset-devices
        /// power-on action with no devices to act on, so the action falls back to NoAction.
        /// </summary>
        public virtual void PostDeleteProcessing(IProvider provider)
        {
            var profile = provider.Torso().DSDBM_BLUETOOTH_PROFILE[1];
            if (provider.Torso().DSDBM_BLUETOOTH_DEVICES.DbItem.RecordCount == 0 &&
                profile.DSDBM_BLUETOOTH_POWER_ON_ACTION == dsdbm_bluetoothPowerOnAction_t.ToWirelessHeadsetDevices)
            {
                profile.DSDBM_BLUETOOTH_POWER_ON_ACTION = dsdbm_bluetoothPowerOnAction_t.NoAction;
            }
        }

        /// <summary>
        /// Reads the given record; the handlers registered in this class and the internal callers
        /// here check record 1.
        /// </summary>
        public bool IsBleScanningEnabled(IProvider provider, int recordNumber)
        {
            var record = provider.Torso().DSDBM_BLE_PROFILE[recordNumber];
            return record.DSDBM_BLE_SCANNING_ENABLED == dsdbm_enable_t.Enable;
        }

        /// <summary>
        /// Priority detection fields need scanning on and the iBeacon type. The suppression time
        /// additionally needs send-immediately, so each level includes every condition of the one
        /// before it.
        /// </summary>
        public bool IsPriorityBeaconDetectionEnabled(IProvider provider, int recordNumber)
        {
            var record = provider.Torso().DSDBM_BLE_PROFILE[recordNumber];
            return IsBleScanningEnabled(provider, recordNumber) &&
                 record.DSDBM_BLE_BEACON_TYPE == dsdbm_beaconType_t.iBeacon;
        }

        public bool IsPrioritySuppressionTimerEnabled(IProvider provider, int recordNumber)
        {
            var record = provider.Torso().DSDBM_BLE_PROFILE[recordNumber];
            return IsPriorityBeaconDetectionEnabled(provider, recordNumber) &&
                record.DSDBM_BLE_SEND_IMMEDIATELY_IF_PRIORITY_BEACON == dsdbm_enable_t.Enable;
        }
    }
}
