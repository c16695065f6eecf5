/*
 * Carries what one worker needs across its passes: its site, its session number and its own
 * PacketTransmissionManager. Because each worker has its own manager, cooldown and last-endpoint
 * state are not shared with other workers.
 */
using Garteno.Terminals.RemoteUpdate.SiteManagement;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public class TransmitWorkerState
    {
        public TransmitWorkerState(Site site, IPacketTransmissionManager packetTransmissionManager, int concurrentSessionNumber)
        {
            Site = site;
            PacketTransmissionManager = packetTransmissionManager;
            ConcurrentSessionNumber = concurrentSessionNumber;
        }

        internal int ConcurrentSessionNumber { get; }
        internal Site Site { get; }
        internal IPacketTransmissionManager PacketTransmissionManager { get; private set; }
    }
}
