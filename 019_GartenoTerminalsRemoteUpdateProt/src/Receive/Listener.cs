/*
 * Forwards every packet a protocol stack delivers, unchanged, to a notification manager. Bind
 * subscribes the handler to the stack's packet event, and Unbind removes that subscription.
 */
using log4net;
using Garteno.Protocols.Layering;
using Garteno.Terminals.RemoteUpdate.Protocol.Notifications;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Receive
{
    public class Listener : IListener
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Listener));

        private INotificationManager NotificationManager { get; set; }

        protected bool Disposed { get; private set; }
        
        public Listener(INotificationManager notificationManager)
        {
            NotificationManager = notificationManager;
        }

        private void PacketHandler(object sender, PacketReceivedEventArgs<RemoteUpdateProtocolPacket> eventArgs)
        {
            // Checking the debug level first avoids the GetType and format work when debug logging
            // is off.
            if (_log.IsDebugEnabled)
                _log.DebugFormat("notifying packet of type {0}", eventArgs.Packet.GetType().Name);

            NotificationManager.Notify(eventArgs.Packet);
        }

        public void Bind(ProtocolStack<RemoteUpdateProtocolPacket> stack)
        {
            // Binding the same stack twice subscribes the handler twice, so each packet would be
            // notified twice. Each Unbind removes one subscription.
            stack.PacketHandler += PacketHandler;
        }

        public void Unbind(ProtocolStack<RemoteUpdateProtocolPacket> stack)
        {
            stack.PacketHandler -= PacketHandler;
        }

    }
}
