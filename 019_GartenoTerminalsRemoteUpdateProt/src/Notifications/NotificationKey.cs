using System;
using Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Notifications
{
    /// <summary>
    /// Identifies a notification source by the packet family and its type within the family. Keys
    /// are equal when family and type are. A key is a subscription (its source stays registered
    /// after a match) unless IsSubscription is set false.
    /// </summary>
    public sealed class NotificationKey : IEquatable<NotificationKey>
    {
        private enum Family
        {
            BroadcastFileTransfer,
            Datagram,
            Message
        }

        private readonly Family _family;
        private readonly int _type;

        public NotificationKey(MessageType messageType)
            : this(Family.BroadcastFileTransfer, (int)messageType)
        {
        }

        public NotificationKey(DatagramType datagramType)
            : this(Family.Datagram, (int)datagramType)
        {
        }

        public NotificationKey(MessageCode code)
            : this(Family.Message, (int)code)
        {
        }

        private NotificationKey(Family family, int type)
        {
            _family = family;
            _type = type;
            IsSubscription = true;
        }

        public bool IsSubscription { get; set; }

        public bool Equals(NotificationKey other)
        {
            return other != null && _family == other._family && _type == other._type;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as NotificationKey);
        }

        public override int GetHashCode()
        {
            return ((int)_family << 16) ^ _type;
        }

        public override string ToString()
        {
            return $"{_family}:{_type}";
        }
    }
}
