using System;
using Garteno.Protocols.PacketStructure;
using log4net;
// ReSharper disable UnusedMember.Global
// ReSharper disable MemberCanBeProtected.Global

namespace Garteno.Protocols.Layering
{
	/// <summary>
	/// Base class for packet layer implementations.
	/// </summary>
	/// <typeparam name="P">The type of packet for the layer.</typeparam>
	public abstract class Layer<P> : ILayer<P> where P : Packet
	{
		private bool _open;
		
		/// <summary>
		/// Type specific logging object.
		/// </summary>
		protected abstract ILog Log { get; }
		
		/// <summary>
		/// Gets a value indicating whether this <see cref="Layer{P}"/> is disposed.
		/// </summary>
		/// <value>
		///   <c>true</c> if disposed; otherwise, <c>false</c>.
		/// </value>
		public bool Disposed { get; private set; }
		
		/// <summary>
		/// Gets a value indicating whether the packet layer is opened or closed.
		/// </summary>
		public bool Closed => !_open;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Layer{P}"/> class.
		/// </summary>
		protected Layer()
		{
			_open = false;
			Disposed = false;
		}

		/// <summary>
		/// Pumps a packet to the L3 layer.
		/// </summary>
		/// <param name="packet">The packet to be pumped.</param>
		public abstract void Send(P packet);

		/// <summary>
		/// Occurs when [packet received].
		/// </summary>
		public virtual event EventHandler<PacketReceivedEventArgs<P>> PacketHandler;

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Repeated Dispose calls do nothing after the first.
			if(Disposed) return;
			// Close runs only on the disposing path, so a layer that is still open is closed
			// before it is marked disposed.
			if(disposing && !Closed)
				Close();
			Disposed = true;
		}

		/// <summary>
		/// Opens this packet layer.
		/// </summary>
		public virtual void Open()
		{
			// Opening after disposal throws, but Close has no such check.
			if(Disposed) throw new ObjectDisposedException(GetType().ToString());
			_open = true;
			if(Log.IsDebugEnabled)
				Log.DebugFormat("State: Closed -> Open");
		}

		/// <summary>
		/// Closes this packet layer.
		/// </summary>
		public virtual void Close()
		{
			_open = false;
			if(Log.IsDebugEnabled)
				Log.DebugFormat("State: Open -> Closed");
		}

		/// <summary>
		/// Receives the specified packet and send it along.
		/// </summary>
		/// <param name="packet">The packet.</param>
		protected virtual void Receive(P packet)
		{
			RaisePacketReceviedEvent(packet);
		}

		/// <summary>
		/// Raises the packet received event.
		/// </summary>
		/// <param name="packet">The packet being received.</param>
		protected void RaisePacketReceviedEvent(P packet)
		{
			// Packets received while closed are dropped silently, and no handler sees them.
			if(Closed) return;
			try
			{
				// Only a MalformedPacketException from a handler is caught and logged as a
				// warning; any other exception goes to the caller. A throwing handler also stops
				// the handlers after it from running.
				PacketHandler?.Invoke(this, new PacketReceivedEventArgs<P>(this, packet));
			}
			catch(MalformedPacketException e)
			{
				Log.Warn(e.Message);
			}
		}
	}
}
