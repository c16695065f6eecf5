/*
 * Base for transmit tasks that send to one entity, poll its status and give up after an abort
 * interval. The public GetNextPacket checks the abort and skip conditions and resolves the
 * entity's endpoint. It then starts or checks the abort timer and hands off to the subclass's
 * GetNextPacket(ipEndPoint). Status requests are throttled by GetStatusTimer against
 * _getStatusDelay, which doubles with each status packet and returns to its default in
 * RestartTimers. The abort interval, the retry interval and the MTU are computed in the
 * constructor from the status delay and the address resolver.
 */
#region Using Directives

using System;
using System.Net;

using Microsoft.Extensions.Logging;

using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.BearerControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

#endregion

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public abstract class StatusTransmitTask<TTask> : TransmitTask<TTask>, IStatusTransmitTask
        where TTask : ITransmitTask
    {
        #region Constructors

        public StatusTransmitTask(
            int priority,
            Protocol.DatagramService.EntityId entity,
            Action<ITransmitTask> abort,
            IAddressResolver addressResolver,
            int getStatusDelay,
            Func<ILogger> getLogger,
            int minimumAbortSeconds = _defaultMinimumAbortSeconds,
            int maximumAbortSeconds = _defaultMaximumAbortSeconds)
            : base(priority, entity)
        {
            _minimumAbortSeconds = minimumAbortSeconds;
            _maximumAbortSeconds = maximumAbortSeconds;
            _abort = abort;
            _addressResolver = addressResolver;
            _getLogger = getLogger;
            // This must run after the resolver and the clamp limits are assigned, because it reads
            // all of them. Since it is virtual and called from the constructor, an override runs
            // before the derived constructor body.
            CalculateIntervals(getStatusDelay);
            AbortTimer = new StopwatchWrapper();
            GetStatusTimer = new StopwatchWrapper();
        }

        #endregion

        #region Private Constants

        private const int _defaultMinimumAbortSeconds = 15;
        private const int _defaultMaximumAbortSeconds = 60;

        protected readonly Action<ITransmitTask> _abort;
        protected readonly IAddressResolver _addressResolver;
        private int _defaultGetStatusDelay;

        #endregion

        #region Protected Fields

        internal int _getStatusDelay;
        protected uint _mtu;
        protected bool _aborted;
        protected Func<ILogger> _getLogger;
        internal readonly int _minimumAbortSeconds;
        internal readonly int _maximumAbortSeconds;

        #endregion

        public virtual void CalculateIntervals(int getStatusDelay)
        {
            // The default is kept separately so that RestartTimers can undo the doubling done in
            // GetStatusPacket.
            _defaultGetStatusDelay = _getStatusDelay = getStatusDelay;
            // Integer arithmetic: a 1500 ms delay gives 1500*20/1000 = 30 s, within [15, 60], and
            // a RetryInterval of 30*1000/3 = 10000 ms. A 500 ms delay gives 10 s, which is clamped
            // up to 15 s, and a RetryInterval of 5000 ms.
            AbortIntervalInSeconds = getStatusDelay * 20 / 1000;
            if (AbortIntervalInSeconds < _minimumAbortSeconds)
            {
                AbortIntervalInSeconds = _minimumAbortSeconds;
            }
            else if (AbortIntervalInSeconds > _maximumAbortSeconds)
            {
                AbortIntervalInSeconds = _maximumAbortSeconds;
            }
            RetryInterval = AbortIntervalInSeconds * 1000 / 3; // Want 3 retries
            _mtu = _addressResolver.ResolveMaximumTransmissionUnit(EntityId).Value;
        }

        #region Public Methods

        public override RemoteUpdateProtocolPacket GetNextPacket()
        {
            // Skipped or aborted tasks return before endpoint resolution, so they never start the
            // abort timer.
            if (_aborted || SkipTask())
            {
                return null;
            }
            IPEndPoint ipEndPoint = _addressResolver.Resolve(EntityId);
            if (ipEndPoint == null)
            {
                return null; // Don't know where to send the packet.
            }
            // The abort timer starts on the first call that has an endpoint. It therefore measures
            // from the first send attempt, or from the last RestartTimers.
            if (AbortTimer.IsRunning)
            {
                if (AbortTimer.Elapsed.TotalSeconds >= AbortIntervalInSeconds)
                {
                    ILogger logger = _getLogger();
                    logger.LogInformation(
                        "Abort timer has elapsed for Entity ID = {0} after {1} seconds", EntityId, AbortIntervalInSeconds);
                    logger.LogInformation("   Abort info: " + GetAbortInfo());
                    _aborted = true;
                    // The abort callback gets this task. _aborted stays true, so later calls
                    // return null unless RestartTimers clears it.
                    _abort(this);
                    return null;
                }
            }
            else
            {
                AbortTimer.Start();
            }
            return GetNextPacket(ipEndPoint);
        }

        protected bool AllowGetStatus()
        {
            // If the timer has not been started, or has been reset, a status request is allowed at
            // once. Otherwise elapsed time must strictly exceed the current delay.
            return GetStatusTimer.IsRunning
                       ? GetStatusTimer.Elapsed.TotalMilliseconds > _getStatusDelay
                       : true;
        }

        protected RemoteUpdateProtocolPacket GetStatusPacket(IPEndPoint ipEndpoint)
        {
            RestartGetStatusTimer();
            // With a 1000 ms default, the first status packet sets the delay to 2000. The next is
            // allowed after more than 2000 ms, then after more than 4000, 8000 and so on, until
            // RestartTimers restores 1000.
            _getStatusDelay = _getStatusDelay * 2; // Exponential increase in the delay. 
            return GetStatusPacket(EntityId, _addressResolver, ipEndpoint, _mtu);
        }

        internal static RemoteUpdateProtocolPacket GetStatusPacket(Protocol.DatagramService.EntityId entityId, IAddressResolver addressResolver, IPEndPoint ipEndpoint, uint mtu)
        {
            // When the entity's capability level is known, a single GetStatus at that level is
            // sent. Otherwise a composite goes out: GetStatus at the fixed level 3 together with
            // AreYouThere.
            byte? antOsLevel = addressResolver.ResolveOtapCapabilityLevel(entityId);

            return antOsLevel != null
            ? (RemoteUpdateProtocolPacket)new GetStatus(ipEndpoint, antOsLevel.Value) { EntityId = entityId, MaximumTransmissionUnit = mtu }
            : new CompositePacket()
                .Add(new GetStatus(ipEndpoint, 3) { EntityId = entityId, MaximumTransmissionUnit = mtu })
                .Add(new AreYouThere(ipEndpoint) { EntityId = entityId });
        }

        public virtual void Abort()
        {
            // Resetting stops the timer. Because RestartTimers only clears _aborted while the
            // timer is running, a task aborted here stays aborted.
            AbortTimer.Reset();
            _aborted = true;
        }

        #endregion

        #region Protected Methods

        protected void RestartTimers()
        {
            // The status delay always returns to its default. The abort timer is restarted, and
            // _aborted cleared, only when the timer is running, which is the case after a timeout
            // detected in GetNextPacket.
            _getStatusDelay = _defaultGetStatusDelay;
            if (AbortTimer.IsRunning)
            {
                AbortTimer.Restart();
                _aborted = false;
            }
        }

        protected void ResetAbortTimer()
        {
            // This stops and zeroes the timer, so the next GetNextPacket call starts it again from
            // zero.
            AbortTimer.Reset();
        }

        protected void RestartGetStatusTimer()
        {
            GetStatusTimer.Restart();
        }

        protected void ResetGetStatusTimer()
        {
            GetStatusTimer.Reset();
        }

        #endregion

        #region Internal properties

        internal int AbortIntervalInSeconds { get; set; }
        internal int RetryInterval { get; set; }
        internal IStopwatch AbortTimer { get; set; }
        internal IStopwatch GetStatusTimer { get; set; }

        #endregion

        #region Abstract Methods

        /// <summary>
        /// The returned text is appended to the log entry written when the abort timer elapses.
        /// </summary>
        protected abstract string GetAbortInfo();
        /// <summary>
        /// Returning true makes GetNextPacket yield null before endpoint resolution or any
        /// abort-timer handling.
        /// </summary>
        protected abstract bool SkipTask();
        /// <summary>
        /// Called only with a resolved endpoint while the task is not aborted. It may return null
        /// when there is nothing to send yet.
        /// </summary>
        protected abstract RemoteUpdateProtocolPacket GetNextPacket(IPEndPoint ipEndPoint);

        #endregion
    }
}
