using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// One device of a multi-device (system configuration table) set: its type, network id and
    /// priority, and whether the current set has been written to it. Built by the user, read from a
    /// configuration file, or from a connected device (Device is then set).
    /// </summary>
    public class MultiDeviceConfigBindingSource
    {
        /// <summary>
        /// The names shown for each device type.
        /// </summary>
        public static readonly Dictionary<DeviceType, string> DeviceTypesDictionary = new Dictionary<DeviceType, string>
        {
            { DeviceType.TmaBody, "TMA " + Resources.Torso },
            { DeviceType.TmaHead, "TMA " + Resources.Head },
            { DeviceType.TmbBody, "TMB " + Resources.Torso },
            { DeviceType.TmbHead, "TMB " + Resources.Head },
            { DeviceType.TmbTpd, "TMB TPD" },
            { DeviceType.TmbTpdInternal, "TMB TPD (internal)" },
            { DeviceType.Portable, Resources.Portable },
        };

        public MultiDeviceConfigBindingSource()
        {
        }

        /// <summary>
        /// A connected device as reported: its type from its hardware id, its network id, and the
        /// priority its system configuration table is not read for (1).
        /// </summary>
        public MultiDeviceConfigBindingSource(IDevice device)
        {
            Device = device;
            DeviceType = DeviceTypes.FromHardwareId(device.HardwareId) ?? DeviceType.TmaBody;
            NetworkId = device.NetworkId;
            Priority = 1;
        }

        public DeviceType DeviceType { get; set; }

        public int NetworkId { get; set; }

        public int Priority { get; set; }

        public bool WrittenToDevice { get; set; }

        /// <summary>
        /// The connected device this entry was reported by; null for a configured entry.
        /// </summary>
        public IDevice Device { get; }

        public string DeviceTypeDescription
        {
            get { return DeviceTypesDictionary[DeviceType]; }
        }

        internal static IEnumerable<MultiDeviceConfigBindingSource> FromDevices(IEnumerable<IDevice> devices)
        {
            return devices.Select(d => new MultiDeviceConfigBindingSource(d)).ToList();
        }
    }
}
