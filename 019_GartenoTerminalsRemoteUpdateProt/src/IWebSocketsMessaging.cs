/*
 * Sends bytes to IP endpoints, reports through CanSendTo whether an endpoint can be sent to, and
 * raises Receive on incoming messages.
 */
using System;
using System.Net;

namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    public interface IWebSocketsMessaging
    {
        bool CanSendTo(IPEndPoint remoteEndPoint);
        void Send(byte[] message, IPEndPoint remoteEndPoint);
        event EventHandler<WebSocketMessageReceivedEventArgs> Receive;
    }
}
