using System;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    /// <summary>
    /// Pairs a device type with a one-byte id.
    /// </summary>
    public class Device
    {
        public DeviceType Type { get; private set; }
        public byte Id { get; private set; }

        public Device(DeviceType type, byte id)
        {
            Type = type;
            Id = id;
        }
    }
}
