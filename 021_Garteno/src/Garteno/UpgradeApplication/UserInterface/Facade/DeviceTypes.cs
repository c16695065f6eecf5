using System;
using System.Collections.Generic;
using System.Linq;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// Families of DeviceType: TMA and TMB devices cannot share a network; portables take no
    /// multi-device configuration.
    /// </summary>
    public static class DeviceTypes
    {
        public static IEnumerable<DeviceType> All
        {
            get { return Enum.GetValues(typeof(DeviceType)).Cast<DeviceType>(); }
        }

        public static bool IsPortable(DeviceType deviceType)
        {
            return deviceType == DeviceType.Portable;
        }

        public static bool IsTMA(DeviceType deviceType)
        {
            return deviceType == DeviceType.TmaBody || deviceType == DeviceType.TmaHead;
        }

        public static bool IsTMB(DeviceType deviceType)
        {
            return deviceType == DeviceType.TmbBody || deviceType == DeviceType.TmbHead ||
                   deviceType == DeviceType.TmbTpd || deviceType == DeviceType.TmbTpdInternal;
        }

        /// <summary>
        /// The device type of a hardware id: "TP..." is a portable; "TMA..."/"TMB..." a TMA or TMB
        /// device, a control head when the fourth character is 'C'. Null when it names none.
        /// </summary>
        public static DeviceType? FromHardwareId(string hardwareId)
        {
            if (string.IsNullOrEmpty(hardwareId) || hardwareId.Length < 4 || hardwareId[0] != 'T')
            {
                return null;
            }

            if (hardwareId[1] == 'P')
            {
                return DeviceType.Portable;
            }

            var isHead = hardwareId[3] == 'C';
            switch (hardwareId.Substring(0, 3))
            {
                case "TMA":
                    return isHead ? DeviceType.TmaHead : DeviceType.TmaBody;
                case "TMB":
                    return isHead ? DeviceType.TmbHead : DeviceType.TmbBody;
                default:
                    return null;
            }
        }
    }
}
