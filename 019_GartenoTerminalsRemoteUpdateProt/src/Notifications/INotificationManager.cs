/*
 * A manager takes packets through Notify and hands out notification sources, registered by
 * broadcast message type, datagram type or message code, each typed to the packet class it
 * carries. Every source accepts packets through its own Notify, exposes a WaitHandle that callers
 * can wait on, and raises an event whose arguments carry the typed received message.
 */
using System;
using Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Notifications
{
    public interface INotificationManager
    {
        void Notify(RemoteUpdateProtocolPacket message);
        INotificationSource<MessageReceivedEventArgs<TMessage>> Register<TMessage>(MessageType messageType) where TMessage : BroadcastFileTransferPacket;
        INotificationSource<MessageReceivedEventArgs<TMessage>> Register<TMessage>(DatagramType datagramType) where TMessage : Datagram;
        INotificationSource<MessageReceivedEventArgs<TMessage>> Register<TMessage>(MessageCode code) where TMessage : EntityRemoteUpdateProtocolPacket;
    }

    public interface INotificationSource
    {
        void Notify(RemoteUpdateProtocolPacket message);
    }

    public interface INotificationSource<TEventArgs> : INotificationSource where TEventArgs : EventArgs
    {
        System.Threading.WaitHandle Wait { get; }
        event EventHandler<TEventArgs> NotifyMessageReceived;
    }
}
