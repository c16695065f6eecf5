/*
 * Composite task holding a single entity's child transmit tasks. ActiveTasksProvider breaks
 * priority ties by its AddedOrder, earliest first.
 */
using System.Collections.Generic;
using Garteno.Terminals.RemoteUpdate.StateManagement;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public class EntityTransmitTask : CompositeTransmitTask
    {
        public EntityTransmitTask(IEnumerable<ITransmitTask> transmitTasks, long addedOrder)
            : base(transmitTasks, addedOrder)
        {
            AddedOrder = addedOrder;
        }
    }
}
