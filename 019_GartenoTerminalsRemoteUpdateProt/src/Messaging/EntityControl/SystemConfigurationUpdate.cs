/*
 * Packet whose whole field layout is a single collection of per-device update records, exposed as
 * Devices and logged as a header plus one line per device.
 */
using System;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;
using Garteno.Protocols.PacketStructure;
using System.Linq;
using System.Collections.Generic;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public class SystemConfigurationUpdate : RemoteUpdateProtocolPacket
    {
        private readonly Records<DeviceUpdateFields> _deviceRecords;

        public SystemConfigurationUpdate() : base(null)
        {
            _deviceRecords = new Records<DeviceUpdateFields>();
            Fields = new List<Field>() { _deviceRecords };
        }

        public virtual IEnumerable<DeviceUpdateFields> Devices => _deviceRecords.Values;

        public override string ToLogString()
        {
            var deviceRecordStrings = string.Join(Environment.NewLine, _deviceRecords.Values);
            // Each record's ToString already indents two spaces, so devices print beneath the
            // count.
            return $"{GetType().Name} Devices: {Devices.Count()}{Environment.NewLine}{deviceRecordStrings}";
        }
    }
}
