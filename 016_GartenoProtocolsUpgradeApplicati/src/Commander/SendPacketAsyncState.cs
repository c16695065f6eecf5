/*
 * Wraps an upgrade packet as async state; both constructors pass null to the AsyncState base, so
 * the packet is held only in the Packet property.
 */
using Garteno.Protocols.UpgradeApplication.Packets;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication.Commander
{

    internal class SendPacketAsyncState : AsyncState<UpgradeApplicationPacket>
    {
        internal SendPacketAsyncState()
            : base(null, null)
        {
        }

        internal SendPacketAsyncState(UpgradeApplicationPacket packet)
            : this()
        {
            // The parameterless constructor leaves Packet null until it is set later.
            this.Packet = packet;
        }

        public UpgradeApplicationPacket Packet
        {
            get;
            set;
        }
    }
}
