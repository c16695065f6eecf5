/*
 * Maps an entity ID to a nullable capability level byte; resolvers must also be disposable.
 */
using System;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;

namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    public interface IOtapCapabilityLevelResolver : IDisposable
    {
        byte? ResolveOtapCapabilityLevel(EntityId entityId);
    }
}
