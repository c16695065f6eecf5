using Garteno.FirmwareImageParser;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// One reported component of one connected device, as a row of the configuration report.
    /// </summary>
    public class ConfigBindingSource
    {
        public ConfigBindingSource(IDevice device, IProductFirmwareComponent component)
        {
            Device = device;
            Component = component;
        }

        public IDevice Device { get; }

        public IProductFirmwareComponent Component { get; }

        public string CodeAndVersion
        {
            get { return Component.Id; }
        }

        public ConfigType ConfigType
        {
            get { return QCode.LookupConfigType(Component.Id); }
        }

        public string ConfigTypeDescription
        {
            get
            {
                switch (ConfigType)
                {
                    case ConfigType.BootCode:
                        return Resources.ConfigType_BootCode;
                    case ConfigType.DSP:
                        return Resources.ConfigType_DSP;
                    case ConfigType.FirmwarePackage:
                        return Resources.ConfigType_FirmwarePackage;
                    case ConfigType.FPGA:
                        return Resources.ConfigType_FPGA;
                    case ConfigType.HardwareId:
                        return Resources.ConfigType_HardwareId;
                    case ConfigType.RadioApplication:
                        return Resources.ConfigType_RadioApplication;
                    case ConfigType.SystemConfigTable:
                        return Resources.ConfigType_SystemConfigTable;
                    default:
                        return Resources.ConfigType_Unrecognised;
                }
            }
        }

        public CodeStatus Status
        {
            get { return Component.CodeDefinitionStatus; }
        }

        /// <summary>
        /// "OK" for a valid component, else what is wrong with it.
        /// </summary>
        public string StatusDescription
        {
            get
            {
                switch (Status)
                {
                    case CodeStatus.IsOk:
                        return "OK";
                    case CodeStatus.HasNoSegments:
                        return Resources.ConfigStatus_HasNoSegments;
                    case CodeStatus.IsInvalid:
                        return string.Format(Resources.ConfigStatus_Invalid, Component.CodeDefinitionTableAddress);
                    case CodeStatus.WasNotFound:
                        return Resources.ConfigStatus_WasNotFound;
                    default:
                        return Resources.ConfigStatus_WasNotValidated;
                }
            }
        }

        public string TargetHardware
        {
            get { return LookupTargetHardware(Device.HardwareId, Resources.Unknown); }
        }

        public int NetworkId
        {
            get { return Device.NetworkId; }
        }

        public OperationMode? OperationMode
        {
            get { return Component.OperationMode; }
        }

        /// <summary>
        /// The mode's name, empty when the device did not report one.
        /// </summary>
        public string OperationModeDescription
        {
            get { return OperationMode.HasValue ? OperationMode.Value.ToString() : string.Empty; }
        }

        public bool IsOtap2
        {
            get { return Device.IsOtap2; }
        }

        /// <summary>
        /// The part of a terminal a hardware id names: a control head, a portable or a mobile's
        /// body (torso); defaultValue when it names none of them.
        /// </summary>
        public static string LookupTargetHardware(string hardwareId, string defaultValue)
        {
            var deviceType = DeviceTypes.FromHardwareId(hardwareId);
            if (deviceType == null)
            {
                return defaultValue;
            }

            if (DeviceTypes.IsPortable(deviceType.Value))
            {
                return Resources.Portable;
            }

            return deviceType == DeviceType.TmaHead || deviceType == DeviceType.TmbHead ? Resources.Head : Resources.Torso;
        }
    }
}
