/*
 * A transmit task that groups child tasks, can raise one child's priority, and carries a child
 * count and an added-order number.
 */
using System.Collections.Generic;

using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface ICompositeTransmitTask : ITransmitTask
    {
        IEnumerable<ITransmitTask> ChildTasks();
        void IncreasePriority(ITransmitTask task);
        
        int ChildCount { get; }
        /// <summary>
        /// A long, matching the values reported by IActiveTasksProvider.GetAddedOrderByEntityId.
        /// </summary>
        long AddedOrder { get; }
    }
}
