/*
 * Extends address resolution with registration control: overriding or clearing an entity's OTAP
 * capability level, allowing transmissions, updating last-seen and deregistering.
 */
using System.Collections.Concurrent;

using Garteno.Terminals.RemoteUpdate.DateTimeService;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.SiteManagement;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IRegistrationStateManager : IAddressResolver
    {
        /// <summary>
        /// Takes byte?, so null can be passed as an override value, apart from
        /// ClearOtapCapabilityLevelOverride.
        /// </summary>
        void OverrideOtapCapabilityLevel(EntityId entityId, byte? otapCapabilityLevel);
        void ClearOtapCapabilityLevelOverride(EntityId entityId);
        void AllowTransmissions(EntityId entityId);
        void UpdateLastSeen(EntityId entityId);
        /// <summary>
        /// Takes a raw uint id rather than an EntityId, plus a reason string.
        /// </summary>
        void Deregister(uint entityId, string reason);
    }
}
