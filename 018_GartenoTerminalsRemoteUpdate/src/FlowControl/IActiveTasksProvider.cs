/*
 * Hands out the next composite task for a site and concurrent session number, and reports an
 * ordering value per entity.
 */
using System.Collections.Generic;

using Garteno.Terminals.RemoteUpdate.StateManagement;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public interface IActiveTasksProvider
    {
        ICompositeTransmitTask GetNextTask(string siteId, int concurrentSessionNumber);
        /// <summary>
        /// Returns a mutable Dictionary from entity id to a long, the same type as
        /// ICompositeTransmitTask.AddedOrder.
        /// </summary>
        Dictionary<int, long> GetAddedOrderByEntityId();
    }
}
