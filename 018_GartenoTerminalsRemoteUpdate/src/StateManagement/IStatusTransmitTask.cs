/*
 * A transmit task that can be aborted and recomputes its intervals from a status delay.
 */
using Microsoft.Extensions.Logging;

using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.SiteManagement;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IStatusTransmitTask : ITransmitTask
    {
        void Abort();
        /// <summary>
        /// The delay is an int with no unit in the signature; the implementation decides how
        /// intervals follow from it.
        /// </summary>
        void CalculateIntervals(int getStatusDelay);
    }
}
