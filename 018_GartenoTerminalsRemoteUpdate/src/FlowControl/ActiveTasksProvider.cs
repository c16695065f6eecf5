/*
 * Hands each concurrent session of a site the next transmit task to work on, so that no two
 * sessions of the site hold the same task at once. Every call rebuilds a per-site task map from
 * the state manager. Tasks whose entity has no resolvable endpoint or site are dropped, and
 * outside the agent's OTAP window so is every task except partial release contents. A static lock
 * serialises GetNextTask and GetAddedOrderByEntityId across all instances, since the claim marker
 * is written onto the task objects themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Terminals.RemoteUpdate.Enums;
using Garteno.Terminals.RemoteUpdate.SiteManagement;
using Garteno.Terminals.RemoteUpdate.StateManagement;
using Microsoft.Extensions.Logging;
using Garteno.Terminals.RemoteUpdate.ConfigurationService;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public class ActiveTasksProvider : IActiveTasksProvider
    {
        private static readonly object _padlock = new object();

        private readonly IStateManager _stateManager;
        private readonly IAddressResolver _addressResolver;
        private readonly ISiteSource _siteSource;
        private readonly IAgentConfigurationService _configurationService;
        private readonly ILogger _logger;

        public ActiveTasksProvider(IStateManager stateManager, IAddressResolver addressResolver, ISiteSource siteSource, IAgentConfigurationService configurationService, ILogger logger)
        {
            _stateManager = stateManager;
            _addressResolver = addressResolver;
            _siteSource = siteSource;
            _configurationService = configurationService;
            _logger = logger;
        }

        public ICompositeTransmitTask GetNextTask(string siteId, int concurrentSessionNumber)
        {
            lock (_padlock)
            {
                if (!GetTasksBySite().TryGetValue(siteId, out var tasks))
                {
                    // No entry means the site has no eligible task right now, which includes the
                    // case where the OTAP window is closed.
                    return null;
                }

                // Immediate priorities (SetCurrentRelease and PartialReleaseContents) sort first,
                // because true orders above false in a descending sort, and ties go to the lowest
                // AddedOrder. For example, a normal task added 1st and a SetCurrentRelease task
                // added 5th yield the SetCurrentRelease task first.
                tasks = tasks
                    .OrderByDescending(t => IsImmediatePriority(t.Priority))
                    .ThenBy(t => t.AddedOrder)
                    .ToList();

                // If this is the active task for the concurrentSession, then release it so it can be picked again
                for (var i = 0; i < tasks.Count; i++)
                {
                    var task = tasks[i];
                    if (task.ActiveConcurrentSessionNumber == concurrentSessionNumber)
                    {
                        task.ActiveConcurrentSessionNumber = null;
                        break;
                    }
                }

                // Look for the first task that is not active
                var result = tasks.Where(s => !s.ActiveConcurrentSessionNumber.HasValue).FirstOrDefault();

                // Writing the session number marks the task as taken, so later calls from other
                // sessions of the site skip it. A null result means every task of the site is held
                // by another session.
                if (result != null)
                {
                    result.ActiveConcurrentSessionNumber = concurrentSessionNumber;
                }

                return result;
            }
        }

        private Dictionary<string, List<ICompositeTransmitTask>> GetTasksBySite()
        {
            var tasksBySite = new Dictionary<string, List<ICompositeTransmitTask>>();

            // The system clock is read once per rebuild, so the same OTAP decision applies to
            // every task in it.
            var allowOtapNow = _configurationService.AgentConfiguration.AllowOtapAt(DateTime.UtcNow);
            var tasks = _stateManager.GetTasks().ToArray();

            foreach (var t in tasks)
            {
                var compositeTransmitTask = t;

                var site = GetSiteForTask(compositeTransmitTask);
                if (site == null)
                {
                    continue;
                }

                // PartialReleaseContents tasks are exempt from the OTAP window and are collected
                // at any time.
                if (!allowOtapNow && compositeTransmitTask.Priority != (int)OTAPUpgradePrioritiesEnum.PartialReleaseContents) 
                {
                    // Do not create an item in the dictionary if it is not time to execute yet
                    continue;
                }

                if (tasksBySite.TryGetValue(site.Id, out var task))
                {
                    task.Add(compositeTransmitTask);
                }
                else
                {
                    tasksBySite.Add(site.Id, new List<ICompositeTransmitTask> {compositeTransmitTask});
                }
            }

            return tasksBySite;
        }

        private bool IsImmediatePriority(int priority)
        {
            return priority == (int)OTAPUpgradePrioritiesEnum.SetCurrentRelease ||
                   priority == (int)OTAPUpgradePrioritiesEnum.PartialReleaseContents;
        }

        public Dictionary<int, long> GetAddedOrderByEntityId()
        {
            lock (_padlock)
            {
                // Entity IDs must be present and distinct, because a null EntityId or a duplicate
                // makes ToDictionary throw.
                return _stateManager.GetTasks().ToDictionary(t => (int)t.EntityId.Value, t => t.AddedOrder);
            }
        }

        private Site GetSiteForTask(ICompositeTransmitTask task)
        {
            var endPoint = _addressResolver.Resolve(task.EntityId);
            // A task whose entity resolves to no endpoint gets no site and is left out of the map.
            return endPoint == null ? null : _siteSource.LookupSite(endPoint);
        }
    }
}
