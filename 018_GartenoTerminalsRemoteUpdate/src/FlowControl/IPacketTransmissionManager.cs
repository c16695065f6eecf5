/*
 * Sends one protocol packet and waits, taking a caller-owned IManualResetEvent for the wait and a
 * per-session logger; the bool result reports the outcome.
 */
using Microsoft.Extensions.Logging;

using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.StateManagement;
using Garteno.Utilities.Standard;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public interface IPacketTransmissionManager
    {
        bool SendPacketAndWait(RemoteUpdateProtocolPacket packet, IManualResetEvent cancelableSleeper, ILogger sessionLog);
    }
}
