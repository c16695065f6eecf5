/*
 * The NumberField counterpart of EnumField: the value is exposed as enum T, and GetValue returns
 * the enum. The second constructor passes a length function through to NumberField so the length
 * can be computed later. The setter converts the enum to a byte.
 */
using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    public class EnumNumberField<T> : NumberField
        where T : struct
    {
        public EnumNumberField()
        {
        }

        public EnumNumberField(Func<byte> deferredLength)
            : base(deferredLength)
        {
        }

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
