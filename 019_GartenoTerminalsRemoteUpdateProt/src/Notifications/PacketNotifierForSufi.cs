/*
 * Raises the event and sets the wait handle only for packets of type TPacket, and ignores any
 * other packet type.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.Notifications
{
    public class PacketNotifierForSufi<TPacket> : NotificationSourceBase<MessageReceivedEventArgs<TPacket>> where TPacket : RemoteUpdateProtocolPacket
    {
        public override void Notify(RemoteUpdateProtocolPacket message)
        {
            var eventPacket = message as TPacket;
            if (eventPacket != null)
                Notify(new MessageReceivedEventArgs<TPacket>(eventPacket));
        }
    }
}
