/*
 * Parses a configuration report that is a list of device records followed by a list of key
 * records. After the base read, Read numbers the devices 0, 1, 2 and so on in the order they were
 * parsed. DeviceFields uses this index as its DeviceId only above OTAP capability level 3.
 * ToLogString prints the counts, the keys on one line and each device on its own line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public class SystemConfigurationReport : RemoteUpdateProtocolPacket
    {
        private readonly Records<DeviceFields> _deviceRecords;
        private readonly Records<KeyFields> _keyRecords;

        public SystemConfigurationReport()
            : base(null)
        {
            _deviceRecords = new Records<DeviceFields>();
            _keyRecords = new Records<KeyFields>();
            // Assigning a new list leaves only these two record lists in Fields, with the device
            // records first.
            Fields = new List<Field> {_deviceRecords, _keyRecords};
        }

        public virtual IEnumerable<DeviceFields> Devices => _deviceRecords.Values;
        public virtual IEnumerable<KeyFields> Keys => _keyRecords.Values;

        public override int Read(byte[] data, int offset)
        {
            var readable = base.Read(data, offset);

            // Indices follow parse order, so the first device parsed gets 0.
            byte i = 0;
            foreach (var device in Devices)
            {
                device.DeviceId = i++;
            }

            return readable;
        }

        public override string ToLogString()
        {
            var devices = string.Join(Environment.NewLine, _deviceRecords.Values);
            var keys = string.Join(", ", _keyRecords.Values);

            // The output is the type name, the device and key counts, the keys in brackets joined
            // by ", ", and then one line per device.
            return string.Format("{0} Devices: {1} Keys: {2} [{3}]{4}{5}",
                                 GetType().Name,
                                 Devices.Count(),
                                 Keys.Count(),
                                 keys,
                                 Environment.NewLine,
                                 devices);
        }
    }
}
