/*
 * Groups child transmit tasks for one entity and acts as a single task. Packet building, waiting
 * and the active session number are all delegated to whichever child currently ranks first.
 * Children are sorted by Priority, then RelativePriority, both descending. Each child's Parent
 * points back here, which lets a child call IncreasePriority to move ahead of siblings that share
 * its Priority. Two composites are equal when their EntityId matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public abstract class CompositeTransmitTask : ICompositeTransmitTask
    {
        private ITransmitTask[] _transmitTasksOrderedByPriority;
        private int? _activeConcurrentSessionNumber;

        /// <summary>
        /// The sequence must hold at least one task, because First() throws on an empty one.
        /// EntityId comes from the first task in the given order, not the sorted order.
        /// </summary>
        public CompositeTransmitTask(IEnumerable<ITransmitTask> transmitTasks, long addedOrder)
        {
            foreach (var transmitTask in transmitTasks)
            {
                transmitTask.Parent = this;
            }
            UpdateTaskOrder(transmitTasks);
            EntityId = transmitTasks.First().EntityId;
            AddedOrder = addedOrder;
        }

        private void UpdateTaskOrder(IEnumerable<ITransmitTask> transmitTasks) {
            // OrderByDescending is a stable sort, so ties keep their input order. For example,
            // (5,r0), (5,r2), (3,r9) becomes (5,r2), (5,r0), (3,r9).
            var orderedEnumerable = transmitTasks.OrderByDescending(t => t.Priority).ThenByDescending(t => t.RelativePriority);
            _transmitTasksOrderedByPriority = orderedEnumerable.ToArray();
        }

        public int ChildCount => _transmitTasksOrderedByPriority.Length;

        public int Priority {
            // After sorting, the first child holds the highest Priority, so this is the group's
            // maximum. Setting it always throws.
            get => _transmitTasksOrderedByPriority.First().Priority;
            set => throw new NotSupportedException();
        }

        public int RelativePriority { get; set; }

        public ICompositeTransmitTask Parent { get; set; }

        /// <summary>
        /// For example, relative priorities 0, 1 and 0 give the chosen task 2. It then ranks first
        /// among children of equal Priority, but never above a child with a higher Priority.
        /// </summary>
        public void IncreasePriority(ITransmitTask task) {
            var currentHighestPriority = _transmitTasksOrderedByPriority.Max(t => t.RelativePriority);
            task.RelativePriority = currentHighestPriority + 1;
            UpdateTaskOrder(_transmitTasksOrderedByPriority);
        }

        public EntityId EntityId { get; }

        public RemoteUpdateProtocolPacket GetNextPacket()
        {
            return _transmitTasksOrderedByPriority.First().GetNextPacket();
        }

        public IEnumerable<ITransmitTask> ChildTasks() {
            return _transmitTasksOrderedByPriority;
        }

        public long AddedOrder { get; protected set; }

        public int? ActiveConcurrentSessionNumber {
            get => _activeConcurrentSessionNumber;
            // Only the child that ranks first at the moment of the call gets the session number;
            // every other child is cleared to null. A later re-sort does not move the number to
            // the new leader.
            set {
                _activeConcurrentSessionNumber = value;
                _transmitTasksOrderedByPriority.First().ActiveConcurrentSessionNumber = value;
                foreach (var task in _transmitTasksOrderedByPriority.Skip(1))
                {
                    task.ActiveConcurrentSessionNumber = null;
                }
            }
        }

        public void WaitForWork(int packetWaitDelay)
        {
            _transmitTasksOrderedByPriority.First().WaitForWork(packetWaitDelay);
        }

        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            return Equals(obj as ITransmitTask);
        }

        public bool Equals(ITransmitTask other) {
            if (other == null)
            {
                return false;
            }
            if (this == other)
            {
                return true;
            }
            if (!(other is CompositeTransmitTask otherCompositeTransmitTask))
            {
                return false;
            }
            return EntityId == otherCompositeTransmitTask.EntityId;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override string ToString() {
            var childStrings = ChildTasks().Select(t => t.ToString());
            return $"{{{GetType().Name} EntityId {EntityId} - Children [{string.Join(", ", childStrings)}]}}";
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
        }
    }
}
