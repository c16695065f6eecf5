using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.Layering
{
    /// <summary>
    /// Protocol layer that receives new packets from a lower layer, and sends new packets to the lower layer.
    /// </summary>
    /// <typeparam name="P">The sending/receiving packet.</typeparam>
    /// <typeparam name="L">The lower packet.</typeparam>
    public abstract class UpperLayer<P, L> : Layer<P>
        where P : Packet
        where L : Packet
    {
        private ILayer<L> _lowerLayer;
        private EventHandler<PacketReceivedEventArgs<L>> _onPacketRecevied;

        /// <summary>
        /// At this point the packet is from the lower layer or the base class.
        /// Process the packet, doing application layer protocol work, and return a new packet to pass up to
        /// the upper layer, or null.
        /// </summary>
        protected abstract P ProcessIncomingPacket(L received);
        
        /// <summary>
        /// At this point the packet is from the upper layer.
        /// Process the packet, doing application layer protocol work, and return a new packet to pass 
        /// to the lower layer, or null.
        /// </summary>
        protected abstract L ProcessOutgoingPacket(P sending);

        private object _sendLock = new object();
        
        /// <summary>
        /// Constructor for UpperLayer.
        /// </summary>
        protected UpperLayer(ILayer<L> lowerLayer) : base()
        {
            if (lowerLayer == null)
            {
                throw new ArgumentNullException("lowerLayer");
            }

            _lowerLayer = lowerLayer;

            // The delegate is kept in a field so the same instance can be used to unsubscribe from
            // the lower layer.
            _onPacketRecevied = OnPacketReceived;
            _lowerLayer.PacketHandler += _onPacketRecevied;
        }

        /// <summary>
        /// The lower layer.
        /// </summary>
        protected ILayer<L> LowerLayer { get { return _lowerLayer; } }

        #region Sending packets from upper layer

        /// <summary>
        /// Accept a packet to send to the lower layer.
        /// </summary>
        /// <param name="packet">Packet to send to the lower layer.</param>
        public override void Send(P packet)
        {
            if (Disposed)
            {
                throw new ObjectDisposedException("UpperLayer");
            }

            if (Closed)
            {
                throw new InvalidOperationException("Cannot send when the layer is closed.");
            }

            if (packet == null)
            {
                throw new ArgumentNullException("packet");
            }
            SendPacket(packet);
        }

        #endregion

        /// <summary>
        /// Send a packet to the lower layer.  If the lower packet is not null, send the new 
        /// packet to the lower layer.
        /// </summary>
        /// <param name="packet">to send.</param>
        protected void SendPacket(P packet)
        {
            // Sends are serialized so that preparing, processing and forwarding to the lower layer
            // happen in order with no interleaving between threads. Receiving takes no lock, so
            // incoming packets may be processed at the same time as a send.
            lock (_sendLock)
            {
                // Runs before ProcessOutgoingPacket on every send, including packets that
                // SendPacket callers in derived classes pass in without going through the checks
                // in Send.
                PreparePacketForSending(packet);

                Log.DebugFormat("Tx: {0}", packet);
                
                // Even if sent is null, we "handled" the packet.
                L sent = ProcessOutgoingPacket(packet);

                // Only null if base class has handled and shouldn't be sent.
                if (sent != null)
                {
                    LowerLayer.Send(sent);
                }
            }
        }

        /// <summary>
        /// Called before a packet is sent, by derived class either before or after processing packet.
        /// </summary>
        protected virtual void PreparePacketForSending(P packet)
        {
        }

        #region Packets received from lower layer

        /// <summary>
        /// Called by derived class when a packet is received from the lower layer.
        /// </summary>
        protected void ReceivePacket(L received)
        {
            // After dispose, a packet still arriving from the lower layer throws inside its event
            // raise, because the subscription stays in place.
            if (Disposed)
            {
                throw new ObjectDisposedException("UpperLayer");
            }

            if (received == null)
            {
                throw new ArgumentNullException("received");
            }

            // Runs on the lower layer's event thread. A null result means the packet was consumed
            // at this layer and no event is raised.
            P p = ProcessIncomingPacket(received);
             
            if (p != null)
            {
                Log.DebugFormat("Rx: {0}", p);

                Receive(p);
            }
        }

        /// <summary>
        /// Called to send the packet to the subscribers to the packet received event.
        /// </summary>
        protected override void Receive(P packet)
        {
            RaisePacketReceviedEvent(packet);
        }

        #endregion

        /// <summary>
        /// Dispose of the layer, closing lower layer for this layer.
        /// </summary>
        /// <param name="disposing">true if called explicits, rather than by destructors/finilizers.</param>
        protected override void Dispose(bool disposing)
        {
            // This layer owns the lower layer, so disposing it disposes the whole stack below. The
            // Disposed check makes a repeated call a no-op.
            if (!Disposed)
            {
                if (disposing)
                {
                    _lowerLayer.Dispose();
                }

                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Called to open a layer (e.g. after derived class initialization).
        /// </summary>
        public override void Open()
        {
            // The lower layer is opened before this one so that it can carry packets by the time
            // this layer accepts sends.
            if (Closed)
            {
                _lowerLayer.Open();
                base.Open();
            }
        }

        /// <summary>
        /// Called to close the layer.
        /// </summary>
        public override void Close()
        {
            // The lower layer closes first, then this layer. Calling Close on a layer that is
            // already closed does nothing.
            if (!Closed)
            {
                _lowerLayer.Close();
                base.Close();
            }
        }

        private void OnPacketReceived(object state, PacketReceivedEventArgs<L> eventArgs)
        {
            ReceivePacket(eventArgs.Packet);
        }
    }
}
