/*
 * Holds composite transmit tasks that callers add, remove, refresh and list, requests an entity's
 * system configuration report through a callback, and seeds itself from a manifest list. It is
 * disposable and exposes Disposed so callers can check it before use.
 */
using System;
using System.Collections.Generic;

using Microsoft.Extensions.Logging;

using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;
using Garteno.Utilities.Standard;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IStateManager : IDisposable
    {
        void AddTask(ITransmitTask task);
        IEnumerable<ICompositeTransmitTask> GetTasks();
        void RefreshTasks();
        void RemoveTask(ITransmitTask task);
        /// <summary>
        /// The report goes to processResult wrapped in a ValidationResult rather than being
        /// returned, so it may arrive after this call returns.
        /// </summary>
        void GetSystemConfigurationReport(EntityId entityId, Action<ValidationResult<SystemConfigurationReport>> processResult);
        /// <summary>
        /// Each tuple pairs a uint with an EntityId; the existing composite task per entity is
        /// passed in alongside the datagram type.
        /// </summary>
        void SeedStateManager(IEnumerable<Tuple<uint, EntityId>> manifestList, DatagramType datagramType, Dictionary<EntityId, ICompositeTransmitTask> entityTransmitTasks);
        bool Disposed { get; }
    }
}
