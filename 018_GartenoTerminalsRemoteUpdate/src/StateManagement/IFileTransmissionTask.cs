/*
 * A transmit task tied to one file by its SUFI, with a receiver count.
 */
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IFileTransmissionTask : ITransmitTask
    {
        /// <summary>
        /// An int here, while the state interfaces hold NumberOfReceivers as ushort.
        /// </summary>
        int NumberOfReceivers { get; }
        uint SUFI { get; }
    }
}
