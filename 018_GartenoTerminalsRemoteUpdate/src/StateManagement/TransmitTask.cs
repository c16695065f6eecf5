/*
 * Base for transmit tasks, holding the target entity, the priority, the scheduling properties and
 * an event that WaitForWork blocks on. Equality is true for the same reference, or when the other
 * task is a TTask and the subclass's TaskEquals agrees. Dispose releases the event and nulls the
 * field, after which WaitForWork returns at once through its null-conditional calls.
 */
#region Using Directives

using System;
using System.Threading;

using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;

#endregion

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public abstract class TransmitTask<TTask> : ITransmitTask
        where TTask : ITransmitTask
    {
        #region Constructor

        public TransmitTask(int priority, EntityId entity)
        {
            Priority = priority;
            EntityId = entity;
            // The event starts unsignaled, so WaitForWork blocks for the full delay unless a
            // subclass sets the protected event.
            _workAvailable = new ManualResetEventSlim(false);
        }
        #endregion

        #region Public Properties

        public virtual EntityId EntityId { get; }

        public virtual int Priority { get; }

        public int RelativePriority { get; set; }

        public ICompositeTransmitTask Parent { get; set; }

        public int? ActiveConcurrentSessionNumber { get; set; }

        protected ManualResetEventSlim _workAvailable;
        #endregion

        #region Protected Methods

        protected abstract bool TaskEquals(TTask other);

        #endregion

        #region Abstract Methods

        public abstract RemoteUpdateProtocolPacket GetNextPacket();

        public void WaitForWork(int packetWaitDelay)
        {
            // Waits up to packetWaitDelay ms for a signal, then resets the event so the next call
            // waits again.
            _workAvailable?.Wait(packetWaitDelay);
            _workAvailable?.Reset();
        }

        #endregion

        #region Public Methods

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // The as cast yields null for objects that are not ITransmitTask, which makes the
            // overload below return false.
            return Equals(obj as ITransmitTask);
        }

        public bool Equals(ITransmitTask other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Tasks of another type are never equal, even when they target the same entity.
            if (other is TTask otherAsTTask)
            {
                return TaskEquals(otherAsTTask);
            }
            return false;
        }

        /// <summary>
        /// If implementing this method for inherited classes and adding extra fields, you need to override
        /// our GetHashCode() method on those classes as we need to handle the fact that you can de-duplicate
        /// packets based on reference or values, by implementing IEquatable above
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{0} - Entity Id {1} Priority {2}", GetType().Name, EntityId, Priority);
        }

        #endregion

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Nulling the field makes repeated Dispose calls do nothing.
            if (disposing && _workAvailable != null)
            {
                _workAvailable.Dispose();
                _workAvailable = null;
            }
        }

        #endregion
    }
}
