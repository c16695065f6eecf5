/*
 * Async state for a command send: it carries the packet and its reply timer through the
 * asynchronous call and holds a bool result from SimpleAsyncState.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    using log4net;

    using Packets;

    public class SendCommandAsyncState : Threading.Standard.SimpleAsyncState<bool>
    {
        #region Constructor Methods

        public SendCommandAsyncState(DataBearingPacket packet, IPacketTimer packetTimer)
        {
            Packet = packet;
            PacketTimer = packetTimer;
        }

        #endregion
        #region Properties

        internal DataBearingPacket Packet { get; set; }

        internal IPacketTimer PacketTimer { get; set; }

        #endregion
    }
}
