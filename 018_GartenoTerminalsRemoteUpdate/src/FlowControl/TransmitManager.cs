/*
 * Runs one worker thread per site session slot and drives each one through repeated send steps.
 * UpdateWorkers reconciles the running workers with the current site list: it starts a worker with
 * its own PacketTransmissionManager for each new slot and disposes workers whose slot is gone.
 * Each worker repeatedly calls TransmitWorker, which asks ActiveTasksProvider for the slot's task,
 * takes its next packet and sends it. When a send fails, the task is removed from the state
 * manager. Dispose stops every worker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.Enums;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Microsoft.Extensions.Logging;
using Garteno.Terminals.RemoteUpdate.SiteManagement;
using Garteno.Terminals.RemoteUpdate.StateManagement;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public class TransmitManager : ITransmitManager, IDisposable
    {
        /// <summary>
        /// This is the idle sleep when the slot has no task, and it is cut short if the worker is
        /// stopped.
        /// </summary>
        public const int TaskWaitDelay = 250; //250ms to wait
        /// <summary>
        /// This is the wait passed to the task's WaitForWork when it has no packet ready.
        /// </summary>
        public const int PacketWaitDelay = 25; //25ms to wait

        private readonly IStateManager _stateManager;
        private readonly ISiteSource _siteSource;

        /// <summary>
        /// This dictionary is keyed by site and session number and is the only record of running
        /// workers, so a key here means a started thread.
        /// </summary>
        private readonly Dictionary<SiteConcurrentSessionKey, IWorkerThread> _workersBySiteId;

        private readonly IWorkerThreadFactory _workerThreadFactory;
        private readonly Func<IPacketTransmissionManager> _packetTransmissionManagerFactory;
        private readonly IActiveTasksProvider _activeTasksProvider;
        private readonly IActiveSessionTracker _activeSessionTracker;
        private readonly ILogger _log;
        private readonly ICrossJobService _crossJobService;

        public TransmitManager(IStateManager stateManager, IWorkerThreadFactory workerThreadFactory, ISiteSource siteSource, Func<IPacketTransmissionManager> packetTransmissionManagerFactory, IActiveTasksProvider activeTasksProvider, IActiveSessionTracker activeSessionTracker, ILogger log, ICrossJobService crossJobService)
        {
            _stateManager = stateManager;
            _workersBySiteId = new Dictionary<SiteConcurrentSessionKey, IWorkerThread>();
            _siteSource = siteSource;
            _workerThreadFactory = workerThreadFactory;
            _packetTransmissionManagerFactory = packetTransmissionManagerFactory;
            _activeTasksProvider = activeTasksProvider;
            _activeSessionTracker = activeSessionTracker;
            _log = log;
            _crossJobService = crossJobService;
        }

        private bool IsFileTransmissionTask(ITransmitTask task)
        {
            if (task == null)
                return false;

            // A composite counts by its first child only, so an empty composite is not a file
            // task.
            if (task is ICompositeTransmitTask compositeTransmitTask)
                return IsFileTransmissionTask(compositeTransmitTask.ChildTasks().FirstOrDefault());

            return task is IFileTransmissionTask;
        }

        /// <summary>
        /// This is one pass of the worker loop. It sends at most one packet or composite packet and
        /// returns, so WorkerLoop can check for disposal between passes.
        /// </summary>
        internal void TransmitWorker(IManualResetEvent cancelableSleeper, TransmitWorkerState workerState)
        {
            try
            {
                var activeTask = _activeTasksProvider.GetNextTask(workerState.Site.Id, workerState.ConcurrentSessionNumber);

                //If no task exists, then wait cool down and return
                if (activeTask == null)
                {
                    cancelableSleeper.WaitOne(TransmitManager.TaskWaitDelay);
                    return;
                }

                var nextPacket = activeTask.GetNextPacket();

                //If no packet exists, then wait for work and return
                if (nextPacket == null)
                {
                    activeTask.WaitForWork(TransmitManager.PacketWaitDelay);
                    return;
                }

                if (IsFileTransmissionTask(activeTask))
                {
                    // Only file transmission tasks are recorded as the slot's active session,
                    // keyed by the slot and the task's entity.
                    _activeSessionTracker.UpdateActiveSessionForConcurrentSessionKey(new SiteConcurrentSessionKey(workerState.Site.Id, workerState.ConcurrentSessionNumber), (int)activeTask.EntityId.Value);
                }

                _crossJobService.TryGetSessionLog((int)activeTask.EntityId, out var log);
                // The entity's session log is used when the cross-job service has one, otherwise
                // the manager's own log.
                var sessionLog = log ?? _log;

                if (nextPacket is CompositePacket packet)
                {
                    // Parts go out in order, and the loop stops at the first failure because the
                    // task has then been removed.
                    foreach (var singlePacket in packet.Packets)
                    {
                        if (!SendPacket(cancelableSleeper, workerState, activeTask, singlePacket, sessionLog))
                            return;
                    }
                }
                else
                {
                    // The result isn't needed here, since a failure has already removed the task
                    // and the pass ends either way.
                    SendPacket(cancelableSleeper, workerState, activeTask, nextPacket, sessionLog); 
                }
            }
            catch (Exception ex)
            {
                // Catching everything keeps one failed pass from ending the worker, because an
                // exception escaping the thread's method would be unhandled, which in .NET ends
                // the process.
                _log.LogError(ex, "Unexpected exception in {method}: {exception}", nameof(TransmitWorker), ex);
            }
        }

        private bool SendPacket(IManualResetEvent cancelableSleeper, TransmitWorkerState workerState, ITransmitTask activeTask, RemoteUpdateProtocolPacket packet, ILogger sessionLog)
        {
            var success = workerState.PacketTransmissionManager.SendPacketAndWait(packet, cancelableSleeper, sessionLog);

            //If failure occurred, then remove the task so that we can move onto the next thing
            if (!success)
            {
                // This also happens when the worker is stopped during a cooldown wait, because
                // SendPacketAndWait then returns false.
                _stateManager.RemoveTask(activeTask);
            }
            return success;
        }

        public void UpdateWorkers()
        {
            var sites = _siteSource.GetSites();

            // A null site list leaves all existing workers running unchanged.
            if (sites == null)
            {
                return;
            }

            var activeTaskKeys = new List<SiteConcurrentSessionKey>();
            foreach (var site in sites)
            {
                // Session numbers run from 1 to the site's MaxConcurrentSessions, so a site with 0
                // gets no workers.
                for (int i = 1; i <= site.MaxConcurrentSessions; i++)
                {
                    var key = new SiteConcurrentSessionKey(site.Id, i);
                    activeTaskKeys.Add(key);
                    if (!_workersBySiteId.TryGetValue(key, out var worker))
                    {
                        worker = _workerThreadFactory.CreateWorkerThread($"Worker for site '{key}'-'{site.Name}'");
                        _workersBySiteId.Add(key, worker);

                        // The state captures this Site object when the worker starts, so later
                        // changes to the site's details don't reach the running worker.
                        var workerState = new TransmitWorkerState(site, _packetTransmissionManagerFactory(), i);

                        worker.Start(cancel => TransmitWorker(cancel, workerState));

                        _log.LogInformation("Worker for site '{0}'-'{1}' started", key, site.Name);
                    }
                }
            }

            // Keys that are no longer produced get their workers stopped. For example, lowering a
            // site's MaxConcurrentSessions from 3 to 2 disposes its session 3 worker. ToArray
            // copies the keys so the dictionary can be changed inside the loop.
            foreach (var key in _workersBySiteId.Keys.Except(activeTaskKeys).ToArray())
            {
                var worker = _workersBySiteId[key];

                _workersBySiteId.Remove(key);
                // Disposing joins the worker's thread, so this waits for its current pass to
                // finish.
                worker.Dispose();

                _log.LogInformation("Worker for site Id '{0}' stopped", key);
            }
        }

        #region IDisposable pattern - Implementation MSDN

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected bool Disposed { get; private set; }

        protected virtual void Dispose(bool disposing)
        {
            // Once Disposed is set, repeat calls do nothing.
            if (!Disposed)
            {
                if (disposing)
                {
                    foreach (var worker in _workersBySiteId.Values)
                    {
                        worker?.Dispose();
                    }
                }

                Disposed = true;
            }
        }

        #endregion
    }
}
