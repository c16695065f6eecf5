using System;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    /// <summary>
    /// Address of an entity: 24 bits on the wire (EntityIdField). Individual entities use
    /// MinimumValue to MaxIndividualAddress, groups MinGroupAddress to MaxGroupAddress. Two ids are
    /// equal when their values are, so an id can key a dictionary.
    /// </summary>
    public class EntityId : IEquatable<EntityId>
    {
        /// <summary>Largest value the three wire bytes hold.</summary>
        public const uint MaxValue = 0xFFFFFF;

        public static readonly EntityId MinimumValue = new EntityId(0x000001);
        public static readonly EntityId MaxIndividualAddress = new EntityId(0xDFFFFF);
        public static readonly EntityId MinGroupAddress = new EntityId(0xE00000);
        public static readonly EntityId MaxGroupAddress = new EntityId(0xFFFFFE);

        public EntityId(uint value)
        {
            ValidateValue(value);
            Value = value;
        }

        public uint Value { get; }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for a value that does not fit the wire field;
        /// subclasses narrow the range.
        /// </summary>
        protected virtual void ValidateValue(uint value)
        {
            if (value > MaxValue)
            {
                throw new ArgumentOutOfRangeException(nameof(value), $"EntityId must be in range 0 to {MaxValue}");
            }
        }

        public static implicit operator uint(EntityId entityId)
        {
            return entityId.Value;
        }

        public static implicit operator EntityId(uint value)
        {
            return new EntityId(value);
        }

        public static explicit operator int(EntityId entityId)
        {
            return (int)entityId.Value;
        }

        public static explicit operator EntityId(int value)
        {
            return new EntityId((uint)value);
        }

        public static bool operator ==(EntityId left, EntityId right)
        {
            if (ReferenceEquals(left, right))
            {
                return true;
            }

            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
            {
                return false;
            }

            return left.Value == right.Value;
        }

        public static bool operator !=(EntityId left, EntityId right)
        {
            return !(left == right);
        }

        public bool Equals(EntityId other)
        {
            return !ReferenceEquals(other, null) && Value == other.Value;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as EntityId);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
