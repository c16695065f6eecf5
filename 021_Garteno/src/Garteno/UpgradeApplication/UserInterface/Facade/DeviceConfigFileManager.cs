using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// Reads and writes multi-device configurations as .ini files, one [DeviceN] section per device
    /// with DeviceType, NetworkId and Priority keys, and saves the system configuration table of
    /// each device as an S-record file.
    /// </summary>
    public class DeviceConfigFileManager
    {
        private const string SectionPrefix = "Device";

        public List<MultiDeviceConfigBindingSource> FromFile(string fileName)
        {
            var devices = new List<MultiDeviceConfigBindingSource>();
            MultiDeviceConfigBindingSource current = null;
            foreach (var rawLine in File.ReadAllLines(fileName))
            {
                var line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                {
                    continue;
                }

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (!line.Substring(1, line.Length - 2).StartsWith(SectionPrefix, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new FileFormatException(Resources.DataCorrupt);
                    }

                    current = new MultiDeviceConfigBindingSource();
                    devices.Add(current);
                    continue;
                }

                var separator = line.IndexOf('=');
                if (current == null || separator < 0)
                {
                    throw new FileFormatException(Resources.DataCorrupt);
                }

                var key = line.Substring(0, separator).Trim();
                var value = line.Substring(separator + 1).Trim();
                int number;
                switch (key.ToUpperInvariant())
                {
                    case "DEVICETYPE":
                        DeviceType deviceType;
                        if (!Enum.TryParse(value, true, out deviceType) || !Enum.IsDefined(typeof(DeviceType), deviceType))
                        {
                            throw new FileFormatException(Resources.DeviceTypeNotRecognised);
                        }

                        current.DeviceType = deviceType;
                        break;
                    case "NETWORKID":
                        if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                        {
                            throw new FileFormatException(Resources.DataCorrupt);
                        }

                        current.NetworkId = number;
                        break;
                    case "PRIORITY":
                        if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                        {
                            throw new FileFormatException(Resources.DataCorrupt);
                        }

                        current.Priority = number;
                        break;
                    default:
                        throw new FileFormatException(Resources.DataCorrupt);
                }
            }

            return devices;
        }

        public void ToFile(IList<MultiDeviceConfigBindingSource> devices, string fileName)
        {
            var text = new StringBuilder();
            for (var i = 0; i < devices.Count; i++)
            {
                text.AppendLine(string.Format(CultureInfo.InvariantCulture, "[{0}{1}]", SectionPrefix, i + 1));
                text.AppendLine("DeviceType=" + devices[i].DeviceType);
                text.AppendLine("NetworkId=" + devices[i].NetworkId.ToString(CultureInfo.InvariantCulture));
                text.AppendLine("Priority=" + devices[i].Priority.ToString(CultureInfo.InvariantCulture));
            }

            File.WriteAllText(fileName, text.ToString());
        }

        /// <summary>
        /// Writes one S-record file per device, SCT_NT{network id}.srec, holding that device's table
        /// (unprotected) from address 0 of its table area.
        /// </summary>
        public void SaveSRecords(IEnumerable<MultiDeviceConfigBindingSource> devices, string folder)
        {
            var network = devices.ToList();
            foreach (var device in network)
            {
                var table = SystemConfigurationTable.Build(device, network, null, null);
                var fileName = Path.Combine(folder, string.Format(CultureInfo.InvariantCulture, "SCT_NT{0}.srec", device.NetworkId));
                File.WriteAllText(fileName, SystemConfigurationTable.ToSRecords(table, 0, "SCT", null, null, device.NetworkId));
            }
        }
    }
}
