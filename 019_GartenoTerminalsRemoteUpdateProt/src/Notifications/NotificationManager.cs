/*
 * Routes received packets to registered listeners by key. Register builds a NotificationKey from a
 * broadcast file transfer message type, a datagram type or an entity message code. It then returns
 * the source already stored under that key, or stores and returns a new PacketNotifierForSufi.
 * Notify checks the packet against the same three kinds and asks the dictionary to notify the
 * source stored under the packet's key; keys that are not subscriptions are removed after one
 * delivery.
 */
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Notifications
{
    public class NotificationManager : INotificationManager
    {
        private readonly NotificationSourceDictionary _notifiers;

        public NotificationManager()
        {
            _notifiers = new NotificationSourceDictionary();
        }

        public INotificationSource<MessageReceivedEventArgs<TMessage>> Register<TMessage>(MessageType messageType) where TMessage : BroadcastFileTransferPacket
        {
            return Register<TMessage>(new NotificationKey(messageType));
        }

        public INotificationSource<MessageReceivedEventArgs<TMessage>> Register<TMessage>(DatagramType datagramType) where TMessage : Datagram
        {
            return Register<TMessage>(new NotificationKey(datagramType));
        }

        public INotificationSource<MessageReceivedEventArgs<TMessage>> Register<TMessage>(MessageCode code) where TMessage : EntityRemoteUpdateProtocolPacket
        {
            return Register<TMessage>(new NotificationKey(code));
        }

        private INotificationSource<MessageReceivedEventArgs<TMessage>> Register<TMessage>(NotificationKey key) where TMessage : RemoteUpdateProtocolPacket
        {
            INotificationSource<MessageReceivedEventArgs<TMessage>> existingNotifier = _notifiers.RetrieveNotificationSource<TMessage>(key);

            // Registering the same key twice returns the first source, so both callers share its
            // event and its wait handle.
            if (existingNotifier != null)
                return existingNotifier;

            var ev = new PacketNotifierForSufi<TMessage>();
            _notifiers.Add(key, ev);

            return ev;
        }

        public void Notify(RemoteUpdateProtocolPacket message)
        {
            // The three checks are independent, so a packet that matches more than one kind is
            // looked up under each kind's key.
            var transactionMessage = message as EntityRemoteUpdateProtocolPacket;
            if (transactionMessage != null)
            {
                _notifiers.CheckAndNotify(transactionMessage);
            }

            var bftMessage = message as BroadcastFileTransferPacket;
            if (bftMessage != null)
            {
                _notifiers.CheckAndNotify(bftMessage);
            }

            var datagram = message as Datagram;
            if (datagram != null)
            {
                _notifiers.CheckAndNotify(datagram);
            }
        }
    }
}
