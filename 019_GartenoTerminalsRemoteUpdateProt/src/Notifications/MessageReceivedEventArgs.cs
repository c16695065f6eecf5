/*
 * Carries one received packet, typed as a specific packet subclass, to event handlers. Only the
 * constructor sets the message.
 */
using System;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Notifications
{
    /// <summary>
    /// Generic event definiton for remote update protocol messages
    /// </summary>
    public class MessageReceivedEventArgs<TMessage> : EventArgs where TMessage: RemoteUpdateProtocolPacket
    {
        public TMessage Message { get; private set; }

        public MessageReceivedEventArgs(TMessage message)
        {
            Message = message;
        }
    }
}
