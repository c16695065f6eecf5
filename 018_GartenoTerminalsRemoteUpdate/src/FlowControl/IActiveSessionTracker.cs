/*
 * Tracks which entity id is active for each SiteConcurrentSessionKey.
 */
using System.Collections.Generic;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public interface IActiveSessionTracker
    {
        /// <summary>
        /// Returns a read-only view, so changes go through
        /// UpdateActiveSessionForConcurrentSessionKey.
        /// </summary>
        IReadOnlyDictionary<SiteConcurrentSessionKey, int> GetActiveEntityIdsByConcurrentSessionKey();
        void UpdateActiveSessionForConcurrentSessionKey(SiteConcurrentSessionKey concurrentSessionKey, int entityId);
    }
}
