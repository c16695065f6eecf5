/*
 * Combines file transmission and abortable, packet-driven tasks, adding a uint Length; it
 * therefore also has a SUFI, a receiver count, Abort and UpdateState.
 */
using Garteno.Terminals.RemoteUpdate.DateTimeService;
using Garteno.Terminals.RemoteUpdate.Enums;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IDataTransmissionTask : IFileTransmissionTask, IAbortStateTransmitTask
    {
        uint Length { get; }
    }
}
