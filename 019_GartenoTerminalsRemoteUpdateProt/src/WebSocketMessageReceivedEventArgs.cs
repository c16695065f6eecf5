/*
 * Carries a raw web socket message and its sender endpoint to handlers. The layer fills Package
 * after parsing, so the raiser can read the parsed result afterwards.
 */
using System;
using System.Net;

namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    public class WebSocketMessageReceivedEventArgs : EventArgs
    {
        public byte[] Message { get; }

        public IPEndPoint RemoteEndPoint { get; }

        public RemoteUpdateProtocolPacket Package { get; internal set; }

        public WebSocketMessageReceivedEventArgs(byte[] message, IPEndPoint remoteEndPoint)
        {
            Message = message;
            RemoteEndPoint = remoteEndPoint;
        }
    }
}
