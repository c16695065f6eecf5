using System;
using System.Threading;

using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    /// <summary>
    /// Higher values are more urgent; registration tasks rank above status queries, which rank
    /// above transfers.
    /// </summary>
    public enum TransmitTypePriorities
    {
        QueuedIndividualQuery = 0,
        QueuedIndividualFileTransmission = 1,
        QueuedIndividualRollback = 2,
        QueuedIndividualActivate = 3,
        QueuedIndividualGetFile = 4,
        FileTransmission = 5,
        ManifestTransmission = 6,
        QueryStatus = 7,
        QueryStatusImmediate = 8,
        RegistrationTransmissionTask = 9,
    }

    /// <summary>
    /// Equality is part of the contract, so tasks can be found and removed from collections by
    /// value.
    /// </summary>
    public interface ITransmitTask : IDisposable, IEquatable<ITransmitTask>
    {
        EntityId EntityId { get; }
        RemoteUpdateProtocolPacket GetNextPacket();
        /// <summary>
        /// Priority is fixed by the task type, while RelativePriority can be changed to reorder
        /// tasks within the same parent.
        /// </summary>
        int Priority { get; }
        int RelativePriority { get; set; }
        ICompositeTransmitTask Parent { get; set; }

        // This is the only content part of a transmit task object. The concurrent session number will only be
        // set once the task is active and will be set to missing once the task has completed.
        int? ActiveConcurrentSessionNumber { get; set; }

        // This interface is here solely to remove the need for the ManualResetEvent to be removed at a true
        // destructor level. The object will be eliminated, and the PacketWaitDelay parameter passed in at
        // creation time; this will enable removal of the WaitForWork call at the protocol level completely
        // acheiving the goal of eliminating the magic sleep delay.
        void WaitForWork(int packetWaitDelay);
    }
}
