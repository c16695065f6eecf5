/*
 * Exposes a block size, a receiver count, a BlocksExist flag and GetNextBlock for handing out data
 * blocks, and folds received packets in through UpdateState.
 */
using System.Collections.Concurrent;

using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IDataTransmissionState
    {
        /// <summary>
        /// Has a setter, unlike ITransmissionState.BlockSize, so it can change after creation.
        /// </summary>
        ushort BlockSize { get; set; }
        ushort NumberOfReceivers { get; }
        DataTransmissionBlock GetNextBlock();
        bool BlocksExist { get; }
        void UpdateState(RemoteUpdateProtocolPacket packet);
    }
}
