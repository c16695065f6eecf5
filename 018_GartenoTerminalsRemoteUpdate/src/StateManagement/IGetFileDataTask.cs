/*
 * A packet-driven task that exposes the received bytes and a nullable FileError.
 */
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IGetFileDataTask : IStateTransmitTask
    {
        byte[] ReceivedBytes { get; }
        /// <summary>
        /// Null when no FileError value is set.
        /// </summary>
        FileError? Error { get; }
    }
}
