/*
 * Tracks which entity was last reported active on each concurrent-session key, and for how long
 * that report stays valid. An update overwrites the key's entry with the current UTC time from the
 * injected clock. A query copies out entries younger than the timeout and deletes the expired
 * ones, so reads also prune the store. Both paths take the same lock, so updates and queries from
 * different threads never touch the dictionary at once.
 */
using System;
using System.Linq;
using Garteno.Terminals.RemoteUpdate.DateTimeService;
using System.Collections.Generic;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public class ActiveSessionTracker : IActiveSessionTracker
    {
        /// <summary>
        /// An entry stamped at time t counts as active for queries made before t + 60 s. At exactly
        /// t + 60 s the strict comparison fails and the entry is removed.
        /// </summary>
        public const int ActiveSessionTimeOutSeconds = 60;
        private readonly IDateTimeService _dateTimeService;
        private readonly Dictionary<SiteConcurrentSessionKey, Session> _sessions;
        private object _sessionDictionaryLock = new object();

        public ActiveSessionTracker(IDateTimeService dateTimeService)
        {
            _dateTimeService = dateTimeService;
            _sessions = new Dictionary<SiteConcurrentSessionKey, Session>();
        }

        public void UpdateActiveSessionForConcurrentSessionKey(SiteConcurrentSessionKey concurrentSessionKey, int entityId)
        {
            lock (_sessionDictionaryLock)
            {
                // Replaces any earlier session for the key, so the most recent entity wins and its
                // timeout starts again.
                _sessions[concurrentSessionKey] = new Session { LastActive = _dateTimeService.UtcNow, EntityId = entityId };
            }
        }

        public IReadOnlyDictionary<SiteConcurrentSessionKey, int> GetActiveEntityIdsByConcurrentSessionKey()
        {
            Dictionary<SiteConcurrentSessionKey, int> result = new Dictionary<SiteConcurrentSessionKey, int>();
            lock (_sessionDictionaryLock)
            {
                // The keys are copied first because removing from the dictionary while enumerating
                // its live key collection would throw.
                var sessionKeys = _sessions.Keys.ToArray();
                foreach (var sessionKey in sessionKeys)
                {
                    var session = _sessions[sessionKey];
                    if (session.LastActive.AddSeconds(ActiveSessionTimeOutSeconds)
                        > _dateTimeService.UtcNow)
                    {
                        result[sessionKey] = session.EntityId;
                    }
                    else
                    {
                        _sessions.Remove(sessionKey);
                    }
                }
            }
            // A new dictionary is built on every call, so callers cannot change the tracker's
            // state through it.
            return result;
        }

        private struct Session
        {
            public DateTime LastActive;
            public int EntityId;
        }
    }
}
