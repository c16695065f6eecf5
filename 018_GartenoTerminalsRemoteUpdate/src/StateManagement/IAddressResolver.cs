/*
 * Resolves an entity to its IP endpoint and optional maximum transmission unit, keeps a per-entity
 * sequence number that callers read and toggle, and inherits OTAP capability level resolution.
 */
using System;
using System.Net;

using Garteno.Terminals.RemoteUpdate.DateTimeService;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.SiteManagement;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IAddressResolver : IOtapCapabilityLevelResolver, IDisposable
    {
        IPEndPoint Resolve(EntityId entityId);
        /// <summary>
        /// Returns uint?, so callers must handle a null result before using the value.
        /// </summary>
        uint? ResolveMaximumTransmissionUnit(EntityId entityId);
        byte RetrieveSequenceNumber(EntityId entityId);
        void ToggleSequenceNumber(EntityId entityId);
    }
}
