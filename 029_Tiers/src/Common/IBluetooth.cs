using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.Utilities.Standard;
using Garteno.XpaPublicInterface;
using Types;

namespace Tiers.Common
{
    /// <summary>
    /// Bluetooth and BLE options: enabling them, reset, read handling, menu validation and hardware
    /// checks before programming.
    /// </summary>
    public interface IBluetooth : IFeatureModule
    {
        
        /// <summary>
        /// Is Bluetooth feature enabled and bluetooth supported by the connected radio firmware version
        /// </summary>
        bool IsBluetoothEnabled(IProvider provider);
        
        /// <summary>
        /// Disables Bluetooth Mic as Main Ptt Source and resets Main Ptt Source to HandSet Mic
        /// </summary>
        void RemoveBluetoothMicAsMainPttAudioSource(IProvider provider);
        
        /// <summary>
        /// Resets all Bluetooth options
        /// </summary>
        void ResetAllBluetoothOptions(IProvider provider);

        /// <summary>
        /// Handles all BLE related actions in the OnPostRead.
        /// Reads options needed by the UI but does not write the values back to the radio.
        /// </summary>
        void OnPostRead(IProvider provider);

        /// <summary>
        /// Validate if an enable bluetooth menu item should be enabled based on if bluetooth is supported by the radio and if
        /// the bluetooth feature has been set to Disabled in the MCF
        /// </summary>
        bool ValidateEnableBluetoothMenu(IMessenger messenger, bool isMobile, bool newStateEnabled, uichwm_menuActionId_t menuId);

        /// <summary>
        /// Sets the Ui parameters for the available power on options depending on the multi device ui setting
        /// Sets options to tier defaults if multi device ui is toggled back off
        /// </summary>
        bool ValidatingMultiDeviceUi(ITier tier, dsdbm_enable_t value);
        
        /// <summary>
        /// Adds a warning message in the log if BLE is enabled in the sub-menu but is disabled in the MCF
        /// </summary>
        bool ValidatingPowerOnAction(ITier tier, dsdbm_bluetoothPowerOnAction_t value);

        /// <summary>
        /// Validates the BLE Connectable option.
        /// </summary>
        bool ValidatingConnectable(ITier tier, dsdbm_enable_t value);

        /// <summary>
        /// Determines whether the BLE Scanning option can be enabled.
        /// </summary>
        bool CanBleScanningBeEnabled(ITier tier, dsdbm_enable_t value);

        /// <summary>
        /// Determines whether the BLE Beacon option can be enabled.
        /// </summary>
        bool CanBleBeaconBeEnabled(ITier tier, dsdbm_enable_t value);

        /// <summary>
        /// Checks the connected radio's BLE hardware before programming.
        /// </summary>
        Garteno.Utilities.ValidationResult PreProgramBleHardwareCheck(IProvider provider, Types.IRadioInfo connectedRadioInfo);

        /// <summary>
        /// Is BLE Scanning enabled for the given record.
        /// </summary>
        bool IsBleScanningEnabled(IProvider provider, int recordNumber);

        /// <summary>
        /// After a wireless headset device is deleted: a power-on action that connects to the devices
        /// falls back to no action once none is left.
        /// </summary>
        void PostDeleteProcessing(IProvider provider);
    }
}
