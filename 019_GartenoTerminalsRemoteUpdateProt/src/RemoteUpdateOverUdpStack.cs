/*
 * Builds a protocol stack with the remote update layer on top of a UDP layer bound to a port or a
 * local endpoint, with thread-pool event raising turned off.
 */
using System.Net;
using log4net;
using Garteno.Net;
using Garteno.Protocols.Layering;

namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    public class RemoteUpdateOverUdpStack : ProtocolStack<RemoteUpdateProtocolPacket>
    {
        private static new readonly ILog _logger = LogManager.GetLogger(typeof(RemoteUpdateOverUdpStack));

        /// <inheritdoc />
        protected override ILog Log => _logger;

        /// <summary>
        /// Sets no Top layer and leaves RaiseEventsOnThreadPool at its default.
        /// </summary>
        public RemoteUpdateOverUdpStack() { }

        public RemoteUpdateOverUdpStack(int port)
        {
            RaiseEventsOnThreadPool = false;
            // No resolver is passed, so message packets here always resolve a null capability
            // level.
            Top = new RemoteUpdateOverUdpLayer(new UdpLayer(port), null);
        }

        public RemoteUpdateOverUdpStack(IPEndPoint localEndpoint)
        {
            RaiseEventsOnThreadPool = false;
            Top = new RemoteUpdateOverUdpLayer(new UdpLayer(localEndpoint), null);
        }
    }
}
