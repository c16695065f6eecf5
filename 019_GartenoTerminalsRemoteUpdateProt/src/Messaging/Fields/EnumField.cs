/*
 * A bit field whose byte value is read as enum T through Enum.ToObject and written through
 * Convert.ToByte. GetValue returns the enum, so generic callers get the named value rather than
 * the raw number.
 */
using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    public class EnumField<T> : BitField
        where T : struct
    {
        public T EnumValue
        {
            get => (T) Enum.ToObject(typeof(T), Value);
            set => Value = Convert.ToByte(value);
        }

        public override object GetValue()
        {
            return EnumValue;
        }
    }
}
