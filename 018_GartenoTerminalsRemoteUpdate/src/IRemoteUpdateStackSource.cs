/*
 * Supplies a protocol stack of RemoteUpdateProtocolPacket; it is disposable, so its owner must
 * dispose it.
 */
using System;

using Garteno.Protocols.Layering;
using Garteno.Terminals.RemoteUpdate.Protocol;

namespace Garteno.Terminals.RemoteUpdate
{
    public interface IRemoteUpdateStackSource : IDisposable
    {
        ProtocolStack<RemoteUpdateProtocolPacket> Get();
    }
}
