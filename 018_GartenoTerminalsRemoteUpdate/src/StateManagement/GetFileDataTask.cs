/*
 * Reads a file of a given FileType from one entity in chunks, requesting each chunk at the offset
 * equal to the bytes received so far. A reply is appended only when its offset matches that count.
 * A reply shorter than a full chunk marks the end of the file. At most one request is outstanding:
 * a new one goes out after a reply, or once RetryInterval passes without one. A FileError of
 * Updating discards the received bytes so reading restarts at offset zero. Any other error ends
 * the task with Error set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Extensions.Logging;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public class GetFileDataTask : TransmitTask<GetFileDataTask>, IGetFileDataTask
    {
        private static readonly int _fileDataResponsePacketSize = new FileDataResponse().ToArray().Length;

        private readonly Action<IGetFileDataTask> _finished;
        private readonly IAddressResolver _addressResolver;
        private readonly List<byte> _receiveBuffer;
        private readonly uint _headerSize;
        private readonly Func<ILogger> _getLogger;
        private readonly Stopwatch _retryTimer;
        private volatile bool _waitingOnResponse;

        internal int RetryInterval {
            get;
            set;
        }

        public GetFileDataTask(EntityId entity, Action<IGetFileDataTask> finished, 
            IAddressResolver addressResolver, FileType fileType, uint headerSize,
            Func<ILogger> getLogger) : base(8, entity) {
            _finished = finished;
            _addressResolver = addressResolver;
            _receiveBuffer = new List<byte>();
            FileType = fileType;
            MaxPacketSize = addressResolver.ResolveMaximumTransmissionUnit(entity).Value;
            _headerSize = headerSize;
            _getLogger = getLogger;
            _retryTimer = new Stopwatch();
            // The interval is in milliseconds, since it is compared with TotalMilliseconds, so the
            // default is 20 seconds.
            RetryInterval = 20000;
        }

        public FileType FileType { get; }
        public uint MaxPacketSize { get; }
        public byte[] ReceivedBytes => _receiveBuffer.ToArray();
        public uint ReceivedByteCount => (uint) _receiveBuffer.Count;
        public FileError? Error { get; private set; }
        
        internal void DataReceived(IEnumerable<byte> data) {
            _receiveBuffer.AddRange(data);
            // Clearing the flag lets the next GetNextPacket request the following chunk at once,
            // without waiting for the retry interval.
            _waitingOnResponse = false;
        }

        public virtual bool UpdateState(EntityRemoteUpdateProtocolPacket message) {
            switch (message) {
                case FileErrorResponse fileErrorResponse:
                    if (fileErrorResponse.File != FileType) {
                        return false;
                    }
                    _waitingOnResponse = false;
                    if (fileErrorResponse.Error == FileError.Updating) {
                        // Emptying the buffer sets the next request's offset back to zero. The
                        // cleared waiting flag lets that request go out immediately.
                        _receiveBuffer.Clear();
                    }
                    else {
                        Error = fileErrorResponse.Error;
                        _finished(this);
                    }
                    break;
                case FileDataResponse fileDataResponse:
                    if (fileDataResponse.File != FileType) {
                        return false;
                    }
                    // Duplicate or late replies, whose offset differs from the byte count, are
                    // logged and dropped. The message still counts as handled.
                    if (fileDataResponse.Offset == ReceivedByteCount) {
                        DataReceived(fileDataResponse.Data);
                        if (IsTransferComplete(MaxPayloadLength)) {
                            _finished(this);
                        }
                    }
                    else {
                        _getLogger().LogError($"{FileType} received for entity {EntityId} at unexpected offset {fileDataResponse.Offset}.");
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        public override RemoteUpdateProtocolPacket GetNextPacket() {
            var endpoint = _addressResolver.Resolve(EntityId);
            if (endpoint == null) {
                return null;
            }

            var maxPayloadLength = MaxPayloadLength;
            // This returns null when the file is complete, or while a reply is awaited and the
            // retry interval has not yet passed. Otherwise the timer restarts and the request asks
            // for a full chunk.
            if (IsTransferComplete(maxPayloadLength) || (_waitingOnResponse && (!_retryTimer.IsRunning || _retryTimer.Elapsed.TotalMilliseconds <= RetryInterval))) {
                return null;
            }
            _retryTimer.Restart();
            _waitingOnResponse = true;
            return new GetFileData(endpoint) {
                EntityId = EntityId,
                File = FileType,
                Offset = ReceivedByteCount,
                Length = maxPayloadLength
            };
        }
        
        private bool IsTransferComplete(uint maxPayloadLength) {
            // For example, with a chunk size of 500: totals of 500 or 1000 keep reading, and 1200
            // is complete. A total of zero is never complete. A file whose size is an exact
            // multiple of the chunk size is not treated as complete by this check.
            return ReceivedByteCount > 0 && (ReceivedByteCount % maxPayloadLength) != 0;
        }

        private uint MaxPayloadLength {
            get {
                // For example, an MTU of 1500, a 40-byte empty response and a 28-byte header give
                // 1432 bytes per chunk.
                return MaxPacketSize - (uint)_fileDataResponsePacketSize - _headerSize;                
            }
        }

        protected override bool TaskEquals(GetFileDataTask other)
        {
            // One task per entity and file type.
            return EntityId == other.EntityId && FileType == other.FileType;
        }

        public override string ToString() {
            return $"{base.ToString()} File {FileType}";
        }
    }
}
