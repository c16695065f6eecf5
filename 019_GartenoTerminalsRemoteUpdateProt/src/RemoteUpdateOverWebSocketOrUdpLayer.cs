/*
 * Extends the UDP remote update layer so packets can also travel over web socket connections.
 * Incoming web socket messages go through the same first-byte routing as UDP data, are raised as
 * received packets, and the parsed packet is stored back on the event args. Sending prefers a web
 * socket that can reach the packet's endpoint and otherwise falls back to UDP. The companion stack
 * places this layer over a UDP layer, with thread-pool event raising turned off.
 */
using Garteno.Net;
using log4net;
using Garteno.Protocols.Layering;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;

namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    public class RemoteUpdateOverWebSocketOrUdpLayer : RemoteUpdateOverUdpLayer
    {
        readonly IWebSocketsMessaging _webSockets;

        public RemoteUpdateOverWebSocketOrUdpLayer(ILayer<UdpPacket> lower, IWebSocketsMessaging webSockets, IOtapCapabilityLevelResolver otapCapabilityLevelResolver) 
            : base(lower, otapCapabilityLevelResolver, LogManager.GetLogger(typeof(RemoteUpdateOverWebSocketOrUdpLayer)))
        {
            Log.DebugFormat("Initializing {0} to handle web socket traffic", nameof(RemoteUpdateOverWebSocketOrUdpLayer));
            _webSockets = webSockets;
            // webSockets must be non-null here, because the constructor subscribes to it directly.
            _webSockets.Receive += OnWebSocket_Receive;
        }

        void OnWebSocket_Receive(object sender, WebSocketMessageReceivedEventArgs e)
        {
            // The packet is null when the message is empty or cannot be parsed, and it is passed
            // on as is.
            var packet = ProcessIncomingData(e.Message, e.RemoteEndPoint);
            RaisePacketReceviedEvent(packet);
            // Storing the result on the event args lets the web socket side see the parsed packet
            // after this handler returns.
            e.Package = packet;
        }

        public override void Send(RemoteUpdateProtocolPacket packet)
        {
            Log.Debug($"Try to find existing websocket connection: _webSockets?.CanSendTo({packet.RemoteEndPoint.Address}:{packet.RemoteEndPoint.Port})");
            // Comparing with true treats a null webSockets the same as an unreachable endpoint, so
            // both cases fall back to UDP.
            if (_webSockets?.CanSendTo(packet.RemoteEndPoint) == true)
            {
                Log.Debug($"Existing WebConnection Found, trying send thorugh Web Socket({packet.RemoteEndPoint.Address}:{packet.RemoteEndPoint.Port})");
                _webSockets.Send(packet.ToArray(), packet.RemoteEndPoint);
                return;
            }

            Log.Debug($"NO WebConnection Found due to different IP Address and Port({packet.RemoteEndPoint.Address}:{packet.RemoteEndPoint.Port})");
            base.Send(packet);
        }
    }

    public class RemoteUpdateOverWebSocketOrUdpStack : ProtocolStack<RemoteUpdateProtocolPacket>
    {
        private static new readonly ILog _logger = LogManager.GetLogger(typeof(RemoteUpdateOverWebSocketOrUdpStack));

        /// <inheritdoc />
        protected override ILog Log => _logger;

        public RemoteUpdateOverWebSocketOrUdpStack() { }

        public RemoteUpdateOverWebSocketOrUdpStack(int port, IWebSocketsMessaging webSockets, IOtapCapabilityLevelResolver otapCapabilityLevelResolver)
        {
            RaiseEventsOnThreadPool = false;
            // Unlike the plain UDP stack, this stack passes the resolver on, so message packets
            // can resolve capability levels.
            Top = new RemoteUpdateOverWebSocketOrUdpLayer(new UdpLayer(port), webSockets, otapCapabilityLevelResolver);
        }

        public RemoteUpdateOverWebSocketOrUdpStack(System.Net.IPEndPoint localEndpoint, IWebSocketsMessaging webSockets, IOtapCapabilityLevelResolver otapCapabilityLevelResolver)
        {
            RaiseEventsOnThreadPool = false;
            Top = new RemoteUpdateOverWebSocketOrUdpLayer(new UdpLayer(localEndpoint), webSockets, otapCapabilityLevelResolver);
        }
    }
}
