using System;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public class GroupEntityId : EntityId
    {
        /// <summary>
        /// The default value is the lowest allowed group address.
        /// </summary>
        public GroupEntityId()
            : this((uint) MinGroupAddress)
        {
        }

        public GroupEntityId(uint value)
            : base(value)
        {
        }

        protected override void ValidateValue(uint value)
        {
            base.ValidateValue(value);

            // Group ids are limited to the range from MinGroupAddress to MaxGroupAddress, on top
            // of the base EntityId check.
            if (value < (uint) MinGroupAddress || value > (uint) MaxGroupAddress)
            {
                var message = $"GroupEntityId must be in range {MinGroupAddress.Value} to {MaxGroupAddress.Value}";

                throw new ArgumentOutOfRangeException(nameof(value), message);
            }
        }
    }
}
