/*
 * Sends a file, identified by SUFI, to one entity as TransactionData packets paced by the queue
 * space the receiver reports. A FileStatus for this SUFI raises the task within its parent,
 * replaces the holes in the transmission state, signals that work is available and records the
 * queue space. GetNextPacket then sends one block per free slot, and asks for status when slots
 * run low or no holes remain. A successful TransactionStatus lowers the receiver count. At zero
 * the task is skipped and reports itself finished.
 */
using System;
using System.Net;
using Microsoft.Extensions.Logging;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.ConfigurationService.Model;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public class DataTransmissionTask : StatusTransmitTask<DataTransmissionTask>, IDataTransmissionTask
    {
        /// <summary>
        /// This is the byte length of a TransactionData serialised with no payload, which is the
        /// fixed overhead deducted when sizing blocks.
        /// </summary>
        private static readonly int _transactionDataPacketSize = new TransactionData(null).ToArray().Length;

        private readonly Action<IDataTransmissionTask> _finished;
        private readonly Func<uint, uint, byte[]> _getData;
        private readonly IDataTransmissionState _state;
        private readonly AgentNetworkConfiguration _configuration;
        private int _queueSpace;

        public DataTransmissionTask(int priority, EntityId entity, Action<IDataTransmissionTask> finished, Action<ITransmitTask> abort,
            IAddressResolver addressResolver, int getStatusDelay, uint sufi, uint length, Func<uint, uint, byte[]> getData, 
            IDataTransmissionStateFactory stateFactory, AgentNetworkConfiguration configuration, Func<ILogger> getLogger) : 
            base(priority, entity, abort, addressResolver, getStatusDelay, getLogger, 15, 60) {
            _finished = finished;
            SUFI = sufi;
            Length = length;
            _getData = getData;
            _configuration = configuration;
            // The state starts with one receiver, so a single successful TransactionStatus
            // finishes the task.
            _state = stateFactory.CreateDataTransmissionState(1);
            CalculateBlockSize();
        }

        public override void CalculateIntervals(int getStatusDelay)
        {
            base.CalculateIntervals(getStatusDelay);
            // _state is null only until the constructor body assigns it. A call before then skips
            // sizing, and the constructor sizes blocks itself right after.
            if (_state != null) {
                CalculateBlockSize();
            }
        }

        private void CalculateBlockSize()
        {
            //TransactionData is what consumes most of the room in a network packet, 
            //GetStatus is smaller as are the responses, so overall size of this type of packet will determine block size
            _state.BlockSize = (ushort)(_mtu - _transactionDataPacketSize - _configuration.HeaderSize);
        }

        public uint SUFI { get; }
        public uint Length { get; }
        public int NumberOfReceivers => _state.NumberOfReceivers;

        protected override bool SkipTask() {
            return _state.NumberOfReceivers == 0;
        }

        protected override RemoteUpdateProtocolPacket GetNextPacket(IPEndPoint ipEndPoint)
        {
            // When four or fewer queue slots remain, a status request takes precedence whenever
            // the base allows one. With zero slots no data is sent at all.
            if (_queueSpace <= 4 && AllowGetStatus()) {
                return GetStatusPacket(ipEndPoint);
            }
            if (_queueSpace == 0) {
                return null;
            }
            if (_state.BlocksExist) {
                var nextBlock = _state.GetNextBlock();
                // Each data packet uses up one reported slot. Only the next FileStatus refills the
                // count.
                _queueSpace--;
                var data = _getData(nextBlock.Offset, nextBlock.Length);
                if (!_state.BlocksExist) {
                    ResetGetStatusTimer();
                }
                RestartTimers();
                return new TransactionData(ipEndPoint) {
                    Sufi = SUFI,
                    Offset = nextBlock.Offset,
                    Data = data
                };
            }

            if (AllowGetStatus()) {
                return GetStatusPacket(ipEndPoint);
            }

            return null;
        }

        protected override string GetAbortInfo() {
            return $"SUFI = {SUFI}";
        }

        public bool UpdateState(EntityRemoteUpdateProtocolPacket message)
        {
            switch (message) {
                case FileStatus fileStatusMessage:
                    // A reply about a different file returns false and leaves the state, timers
                    // and queue space untouched.
                    if (fileStatusMessage.Sufi != SUFI) {
                        return false;
                    }
                    Parent?.IncreasePriority(this);
                    _state.UpdateState(message);
                    _workAvailable.Set();
                    // The reported value replaces the count rather than adding to it.
                    _queueSpace = fileStatusMessage.QueueSpace;
                    RestartTimers();
                    break;
                case TransactionStatus transactionStatusMessage:
                    // Timers restart for any TransactionStatus, including failures. Only Success
                    // lowers the receiver count.
                    RestartTimers();
                    if (transactionStatusMessage.State != ResponseType.Success) {
                        return false;
                    }
                    _state.UpdateState(message);
                    break;
                default:
                    break;
            }
            // This runs after every handled message. Once the count is zero, each further message
            // calls _finished again.
            if (_state.NumberOfReceivers == 0) {
                ResetAbortTimer();
                _finished(this);
            }
            return true;
        }

        /// <summary>
        /// Priority and Length are ignored: one task per entity and SUFI.
        /// </summary>
        protected override bool TaskEquals(DataTransmissionTask other)
        {
            return EntityId == other.EntityId && SUFI == other.SUFI;
        }
    }
}
