/*
 * Tracks which byte ranges of a file still need sending, and how many receivers have yet to
 * finish. A FileStatus replaces the hole list with the reported holes. GetNextBlock then cuts
 * those holes, first hole first, into blocks no larger than BlockSize. A TransactionStatus lowers
 * NumberOfReceivers by one. Only the hole list is guarded by the lock; NumberOfReceivers and
 * BlockSize are not.
 */
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public class DataTransmissionState : IDataTransmissionState
    {
        private readonly ILogger _log;
        private readonly object _holesLock = new object();

        protected readonly IList<DataTransmissionBlock> _holes;

        public DataTransmissionState(ushort numberOfReceivers, ILogger log){
            NumberOfReceivers = numberOfReceivers;
            _log = log;
            _holes = new List<DataTransmissionBlock>();
        }

        public ushort NumberOfReceivers { get; protected set; }
        public ushort BlockSize { get; set; }

        /// <summary>
        /// For example, with BlockSize 100 and a first hole at offset 0 of length 250, calls return
        /// (0,100), then (100,100), then (200,50). The last call removes the hole. An empty list
        /// returns null.
        /// </summary>
        public DataTransmissionBlock GetNextBlock()
        {
            lock (_holesLock) {
                if (_holes.Count == 0) {
                    return null;
                }
                // Reading BlockSize once keeps the length comparison and the split on the same
                // value.
                var blockSize = BlockSize;
                var block = _holes[0];
                if (block.Length <= blockSize) {
                    _holes.Remove(block);
                    return block;
                }

                var newBlock = new DataTransmissionBlock {
                    Offset = block.Offset,
                    Length = blockSize
                };
                block.Offset += blockSize;
                block.Length -= blockSize;
                return newBlock;
            }
        }

        public bool BlocksExist {
            get {
                lock (_holesLock) {
                    return _holes.Count > 0;
                }
            }
        }

        public virtual void UpdateState(RemoteUpdateProtocolPacket packet)
        {
            switch (packet) {
                case FileStatus fileStatus: {
                        lock (_holesLock) {
                            // Clearing first means the list always mirrors the latest report.
                            // Earlier holes do not accumulate.
                            _holes.Clear();
                            foreach (var hole in fileStatus.Holes) {
                                _holes.Add(new DataTransmissionBlock {
                                    Offset = hole.Start,
                                    Length = hole.Size
                                });
                            }
                        }
                        break;
                    }
                // Every TransactionStatus is counted, whatever its content. DataTransmissionTask
                // passes only successful ones through.
                case TransactionStatus _:
                    _log.LogDebug("Decrementing number of receivers...");
                    NumberOfReceivers--;
                    break;
                default:
                    break;
            }
        }
    }
}
