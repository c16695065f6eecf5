/*
 * Wraps a top protocol layer so callers can open, close and send through it, and can subscribe to
 * the packets it receives. Open attaches a cached handler to Top and then opens Top. Close
 * detaches that handler and then closes Top. Each received packet is logged and raised again to
 * this stack's subscribers, by default on a thread pool thread. Subclasses must set Top before
 * Open, and disposing closes the stack and disposes Top once.
 */
using Garteno.Protocols.PacketStructure;
using System;
using log4net;
using System.Threading.Tasks;

namespace Garteno.Protocols.Layering
{
    public abstract class ProtocolStack<P> : IDisposable where P : Packet
    {
        private bool _open;
        /// <summary>
        /// Created once in the constructor, so Open adds and Close removes the same delegate
        /// instance on Top.
        /// </summary>
        private readonly EventHandler<PacketReceivedEventArgs<P>> _onPacketReceived;
        private EventHandler<PacketReceivedEventArgs<P>> _packetHandler;
        private readonly object _packetHandlerSyncRoot = new object();

        protected abstract ILog Log { get; }
        protected ILayer<P> Top { get; set; }

        /// <summary>
        /// Should events be raised on a thread pool thread? (default is true)
        /// </summary>
        public bool RaiseEventsOnThreadPool { get; set; }

        public virtual event EventHandler<PacketReceivedEventArgs<P>> PacketHandler
        {
            add
            {
                // Adding and removing handlers take a private lock, so subscribers changing from
                // several threads do not lose each other's handlers.
                lock (_packetHandlerSyncRoot)
                {
                    _packetHandler += value;
                }
            }
            remove
            {
                lock (_packetHandlerSyncRoot)
                {
                    _packetHandler -= value;
                }
            }
        }

        protected ProtocolStack()
        {
            RaiseEventsOnThreadPool = true;
            _open = false;
            _onPacketReceived = OnPacketReceived;
        }

        /// <summary>
        /// A second Open while already open does nothing. The handler is attached before Top.Open,
        /// so packets that arrive while Top opens still reach this stack.
        /// </summary>
        public virtual void Open()
        {
            if (Disposed)
            {
                throw new ObjectDisposedException(GetType().ToString());
            }

            if (!_open)
            {
                if (Top == null)
                {
                    throw new InvalidOperationException("Top layer has not been set.");
                }
                Top.PacketHandler += _onPacketReceived;
                Top.Open();
                _open = true;

                Log.DebugFormat("State: Closed -> Open");
            }
        }

        public virtual void Close()
        {
            if (Disposed)
            {
                throw new ObjectDisposedException(GetType().ToString());
            }

            if (_open)
            {
                Log.DebugFormat("State: Open -> Closed");

                // The flag is cleared first, so a repeated Close does nothing.
                _open = false;
                Top.PacketHandler -= _onPacketReceived;
                Top.Close();
            }
        }

        public bool Closed => !_open;

        public virtual void Send(P packet)
        {
            if (Disposed)
            {
                throw new ObjectDisposedException(GetType().ToString());
            }

            if (Log.IsDebugEnabled)
            {
                Log.DebugFormat("Tx: {0}", packet);
            }

            // Only disposal is checked here, and the packet goes to Top whether or not the stack
            // is open.
            Top.Send(packet);
        }

        private void OnPacketReceived(object source, PacketReceivedEventArgs<P> eventArgs)
        {
            if (Log.IsDebugEnabled)
            {
                Log.DebugFormat("Rx: {0}", eventArgs.Packet);
            }

            RaisePacketReceivedEvent(eventArgs.Packet);
        }

        protected void RaisePacketReceivedEvent(P packet)
        {
            // The args name Top as the source layer, while the stack itself is passed as the
            // sender.
            var eventArgs = new PacketReceivedEventArgs<P>(Top, packet);

            if (RaiseEventsOnThreadPool)
            {
                // Each packet gets its own task, so handlers may run concurrently or out of order,
                // and the receiving layer's thread does not wait for them.
                Task.Run(() => _packetHandler?.Invoke(this, eventArgs));
            }
            else
            {
                _packetHandler?.Invoke(this, eventArgs);
            }
        }

        #region IDisposable

        public bool Disposed { get; private set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    // Close must run before Disposed is set, because Close throws once Disposed is
                    // true.
                    Close();
                    Top?.Dispose();
                }

                Disposed = true;
            }
        }

        #endregion
    }
}
