using System;
using log4net;
using Garteno.Protocols.Layering;
using Garteno.Terminals.RemoteUpdate;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Receive;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>Closely couples <see cref="IListener"/> and <see cref="ProtocolStack"/>.</summary>
    public class OtapProtocolStack : ProtocolStack<RemoteUpdateProtocolPacket>, IRemoteUpdateStackSource, IDisposable
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(OtapProtocolStack));

        private readonly IListener _listener;

        /// <inheritdoc />
        protected override ILog Log => _logger;

        /// <inheritdoc />
        public ProtocolStack<RemoteUpdateProtocolPacket> Get() => this;

        /// <summary>
        /// Construct a new instance.
        /// </summary>
        /// <param name="listener">IListener to bind to the constructed ProtocolStack.</param>
        /// <param name="top">Top ILayer to bind to the constructed ProtocolStack.</param>
        public OtapProtocolStack(IListener listener, ILayer<RemoteUpdateProtocolPacket> top)
        {
            _listener = listener;
            // Events are raised on the calling thread rather than the thread pool.
            RaiseEventsOnThreadPool = false;
            // Top must be set before binding and opening, so the stack is complete when the
            // listener can first deliver to it.
            Top = top;

            _listener.Bind(this);
            Open();
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // The Disposed state is read before the base class runs, so the check below sees the state on entry.
            bool wasDisposed = Disposed;
            base.Dispose(disposing);

            if(wasDisposed)
            {
                return;
            }

            if(disposing)
            {
                // Unbinding happens only on explicit disposal, not from a finalizer.
                _listener.Unbind(this);
            }
        }
    }
}
