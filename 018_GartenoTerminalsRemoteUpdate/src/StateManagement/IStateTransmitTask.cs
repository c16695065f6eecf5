/*
 * A transmit task that takes received entity packets through UpdateState, which returns a bool.
 */
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IStateTransmitTask : ITransmitTask
    {
        bool UpdateState(EntityRemoteUpdateProtocolPacket message);
    }
}
