/*
 * Stores one notification source per key and delivers packets to it. Each CheckAndNotify overload
 * builds the key from the packet's message type, datagram type or code, in the same way
 * NotificationManager builds keys when registering.
 */
using System.Collections.Generic;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Notifications
{
    // Please do not modify the behaviour of this class (or its descendants) - use the NotificationManager class to provide your additions etc.
    internal sealed class NotificationSourceDictionary : Dictionary<NotificationKey, INotificationSource>
    {
        public void CheckAndNotify(BroadcastFileTransferPacket message)
        {
            var key = new NotificationKey(message.MessageType);
            CheckAndNotifyKey(message, key);
        }

        public void CheckAndNotify(Datagram message)
        {
            var key = new NotificationKey(message.DatagramType);
            CheckAndNotifyKey(message, key);
        }

        public void CheckAndNotify(EntityRemoteUpdateProtocolPacket message)
        {
            var key = new NotificationKey(message.Code);
            CheckAndNotifyKey(message, key);
        }

        private void CheckAndNotifyKey(RemoteUpdateProtocolPacket message, NotificationKey key)
        {
            if (ContainsKey(key))
            {
                this[key].Notify(message);

                // One-shot keys are removed right after delivery, so a later packet with the same
                // key finds no source until someone registers again.
                if (!key.IsSubscription)
                {
                    Remove(key);
                }
            }
        }

        public INotificationSource<MessageReceivedEventArgs<TMessage>> RetrieveNotificationSource<TMessage>(NotificationKey key) where TMessage : RemoteUpdateProtocolPacket
        {
            INotificationSource existing;

            // Returns null when the key is absent; otherwise the stored source is cast to the
            // interface for the requested message type.
            return TryGetValue(key, out existing) ? (INotificationSource<MessageReceivedEventArgs<TMessage>>)existing : null;
        }
    }
}
