/*
 * Describes a file split into blocks for several receivers, exposing weighted blocks as a
 * read-only ushort list and letting one block's weight be reset.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface ITransmissionState
    {
        /// <summary>
        /// Read-only here, so it is fixed once the state is created through
        /// ITransmissionStateFactory.
        /// </summary>
        ushort BlockSize { get; }
        IReadOnlyList<ushort> GetWeightedBlocks();
        uint NumberOfBlocks { get; }
        ushort NumberOfReceivers { get; }
        /// <summary>
        /// Takes an int block number while NumberOfBlocks is a uint, so callers convert between the
        /// two.
        /// </summary>
        void ResetBlockWeight(int blockNumber);
        void UpdateState(RemoteUpdateProtocolPacket packet);
    }
}
