/*
 * Sends bytes through an ISerialWrapper and receives length-prefixed packets on a thread-pool
 * thread. Each packet starts with a two-byte header; a DataReceived handler reads it and sets
 * PacketSize and ExpectingMorePackets. The rest of the packet is read into a shared buffer, and
 * PacketComplete is raised with a copy. SerialWrapperLock serialises port access and EventLock
 * guards subscriptions. The Closing and Disposing flags break every read loop. Open saves and
 * replaces the read timeout, and Close restores it. Dispose closes the port, disposes the wrapper
 * and clears the fields.
 */
#region Using Directives

using log4net;

using System;
using System.Diagnostics.CodeAnalysis;

using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;

using IO = System.IO;
using Thread = System.Threading;

#endregion Using Directives

namespace Garteno.Protocols.UpgradeApplication.Serial
{
	public class SerialWorker : IDisposableSerialWorker
	{
		/// <summary>
		/// Applied as the wrapper's read timeout on Open.
		/// </summary>
		public static readonly int DefaultSerialPortReadTimeout = 500;

		private static readonly ILog Log = LogManager.GetLogger( typeof(SerialWorker) );
		private static readonly bool LogIsDebugEnabled = Log.IsDebugEnabled;

		protected int SerialPortReadTimeout { get; set; }
		private int OldSerialPortReadTimeout { get; set; }

		/// <summary>
		/// Volatile because the receive thread reads it while Open and Close set it from other
		/// threads.
		/// </summary>
		private volatile bool _isPortOpen;
		private bool IsPortOpen
		{
			get { return _isPortOpen; }
			set { _isPortOpen = value; }
		}

		private object SerialWrapperLock { get; set; }

		protected ISerialWrapper SerialWrapper { get; set; }

		private object EventLock { get; set; }

		#region Ctor

		public SerialWorker( ILog log, ISerialWrapper serialWrapper )
		{
			Guard.ArgumentNotNull( log, "log" );
			Guard.ArgumentNotNull( serialWrapper, "serialWrapper" );

			SerialWrapper = serialWrapper;
			SerialWrapperLock = new object();

			EventLock = new object();
			SerialPortReadTimeout = DefaultSerialPortReadTimeout;
			Disposing = false;
			IsPortOpen = false;
		}

		#endregion Ctor

		#region ISerialWorker Members

		public void Open()
		{
			DoDisposeCheck();
			Closing = false;

			lock( SerialWrapperLock )
			{
				// Saved so Close can put the caller's timeout back.
				OldSerialPortReadTimeout = SerialWrapper.ReadTimeout;
				SerialWrapper.ReadTimeout = SerialPortReadTimeout;
				SerialWrapper.Open();
			}
			IsPortOpen = true;
		}

		private bool Closing { get; set; }

		public void Close()
		{
			DoDisposeCheck();
			Closing = true;

			lock( SerialWrapperLock )
			{
				// A saved value of 0 is treated as nothing to restore.
				if( OldSerialPortReadTimeout != 0 )
				{
					SerialWrapper.ReadTimeout = OldSerialPortReadTimeout;
				}
				SerialWrapper.Close();
			}
			IsPortOpen = false;
		}

		public int BaudRate
		{
			get
			{
				DoDisposeCheck();
				return SerialWrapper.BaudRate;
			}
			set
			{
				DoDisposeCheck();

				lock( SerialWrapperLock )
				{
					SerialWrapper.BaudRate = value;
				}
			}
		}

		protected EventHandler<DataEventArgs> DataReceivedEvent { get; set; }

		/// <summary>
		/// Reused for every packet and filled only under SerialWrapperLock. PacketComplete gets a
		/// copy because the next packet overwrites this buffer.
		/// </summary>
		private readonly byte[] _readBuffer = new byte[512];

		public event EventHandler<DataEventArgs> DataReceived
		{
			add
			{
				DoDisposeCheck();
				lock( EventLock )
				{
					DataReceivedEvent = (EventHandler<DataEventArgs>)Delegate.Combine( DataReceivedEvent, value );
				}
			}
			remove
			{
				DoDisposeCheck();
				lock( EventLock )
				{
					DataReceivedEvent = (EventHandler<DataEventArgs>)Delegate.Remove( DataReceivedEvent, value );
				}
			}
		}

		private void RaiseDataReceivedEvent( byte[] data, DataEventArgs args )
		{
			// Handlers run on the receive thread while SerialWrapperLock is held. They must set
			// PacketSize before returning, because the rest of the read depends on it.
			DataReceivedEvent.Fire( this, args );

			if( LogIsDebugEnabled )
			{
				// Logs the first two bytes as one big-endian word: 0x12 then 0x34 logs as 0x1234.
				Log.DebugFormat( "{0}: Raised a DataReceived event with the data 0x{1:X2}", this.ToString(), (ushort)( ( data[0] << 8 ) | data[1] ) );
			}
		}

		public void Send( byte[] data )
		{
			DoDisposeCheck();

			lock( SerialWrapperLock )
			{
				SerialWrapper.Write( data, 0, data.Length );
			}

			if( LogIsDebugEnabled )
			{
				Log.DebugFormat( "{0}: Sent data via SerialWrapper: 0x{1}", ToString(), data.ToHexString() );
			}
		}

		public void StartReceive( int packetTimeout )
		{
			DoDisposeCheck();

			// Returns at once. The loop stops on a timeout, an error, an oversized packet, close
			// or dispose, or when a handler reports that no more packets are expected.
			Thread.ThreadPool.QueueUserWorkItem(
				delegate
				{
					this.Receive( packetTimeout );
				}
			);
		}

		private void Receive( int packetTimeout )
		{
			DoDisposeCheck();
			while( !ClosingOrDisposing && ProcessIncomingPacket( packetTimeout ) ) { }
		}

		/// <summary>
		/// Reads a packet from the serial port and fires an event with the result of the reading.
		/// </summary>
		/// <returns>True if the caller had indicated via the event that it wished to receive more packets; false otherwise.</returns>
		[SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Any failure while reading ends the current receive cycle." )]
		private bool ProcessIncomingPacket( int packetTimeout )
		{
			uint packetSize = 0;
			bool moreExpected = false;

			lock( SerialWrapperLock )
			{
				try
				{
					try
					{
						// Only the header read uses packetTimeout. A timeout here ends the receive
						// cycle quietly.
						BlockingRead( _readBuffer, 0, 2, packetTimeout );
					}
					catch(TimeoutException )
					{
						return false;
					}

					if( ClosingOrDisposing )
					{
						return false;
					}

					packetSize += 2; // += sizeof(ushort);

					var args = new DataEventArgs( _readBuffer );
					RaiseDataReceivedEvent( _readBuffer, args );

					moreExpected = args.ExpectingMorePackets;

					// PacketSize includes the two header bytes: a size of 10 reads 8 more bytes at
					// offset 2. A size of 0, 1 or 2 reads nothing further. A size above 512 is
					// rejected before any read.
					var remainingByteCount = ( (int)args.PacketSize ) - 2;
					if( args.PacketSize > (uint)_readBuffer.Length )
					{
						Log.WarnFormat( "{0}: Packet size {1} exceeds the read buffer size {2}", ToString(), args.PacketSize, _readBuffer.Length );
						return false;
					}
					if( remainingByteCount > 0 )
					{
						// This read has no timeout. It waits until the bytes arrive or the port is
						// closing.
						BlockingRead( _readBuffer, 2, remainingByteCount );
						if( ClosingOrDisposing )
						{
							return false;
						}

						packetSize += (uint)remainingByteCount;
					}

				}
				catch( Exception e )
				{
					// While closing or disposing, an IOException is swallowed and processing
					// continues below. Any other exception, or any exception while the port is
					// open, is logged and stops receiving.
					if( !ClosingOrDisposing || !( e is IO.IOException ) )
					{
						Log.WarnFormat( "{0}: Failed to read from serial port: {1}", ToString(), e );
						return false;
					}
				}
			}

			// Once Close has run, the packet is dropped rather than delivered.
			if( !IsPortOpen )
			{
				return false;
			}

			if( !Disposing )
			{
				// Copies only the bytes read, for example 2 header bytes plus 8 more.
				var packetReceivedData = new byte[packetSize];
				Array.Copy( _readBuffer, packetReceivedData, packetSize );
				PacketCompleteEvent.Fire( this, new DataEventArgs( packetReceivedData ) );

				if( LogIsDebugEnabled )
				{
					Log.DebugFormat( "Read data: 0x{0}", packetReceivedData.ToHexString() );
				}
			}

			// This is the value the DataReceived handler set.
			return moreExpected;
		}

		private EventHandler<DataEventArgs> PacketCompleteEvent { get; set; }
		public event EventHandler<DataEventArgs> PacketComplete
		{
			add
			{
				DoDisposeCheck();
				lock( EventLock )
				{
					PacketCompleteEvent = (EventHandler<DataEventArgs>)Delegate.Combine( PacketCompleteEvent, value );
				}
			}
			remove
			{
				DoDisposeCheck();
				lock( EventLock )
				{
					PacketCompleteEvent = (EventHandler<DataEventArgs>)Delegate.Remove( PacketCompleteEvent, value );
				}
			}
		}

		/// <summary>
		/// Read some sequence of bytes from the underlying serial wrapper.
		/// </summary>
		private void BlockingRead( byte[] buffer, int offset, int count )
		{
			// Stops early when closing, leaving the rest of the buffer unfilled.
			for( var i = offset; i < count + offset; i++ )
			{
				buffer[i] = ReadByte();
				if( ClosingOrDisposing )
				{
					return;
				}
			}
		}

		private void BlockingRead( byte[] buffer, int offset, int count, int packetTimeout )
		{
			// Swaps in packetTimeout only for this read. The finally block restores the old
			// timeout even when a TimeoutException propagates to the caller.
			var packetReadTimeout = SerialWrapper.ReadTimeout;
			try
			{
				SerialWrapper.ReadTimeout = packetTimeout;
				for( var i = offset; i < count + offset; i++ )
				{
					buffer[i] = (byte)SerialWrapper.ReadByte();
					if( ClosingOrDisposing )
					{
						return;
					}
				}
			}
			finally
			{
				SerialWrapper.ReadTimeout = packetReadTimeout;
			}
		}

		private byte ReadByte()
		{
			// A timeout just retries, so this waits indefinitely for a byte. When closing or
			// disposing it returns 0 instead.
			while( !ClosingOrDisposing )
			{
				try
				{
					return (byte)SerialWrapper.ReadByte();
				}
				catch( TimeoutException )
				{
					// This is entirely normal, just retry
					continue;
				}
			}

			// When closing, just discard any remaining stuff...
			return 0;
		}

		private bool ClosingOrDisposing
		{
			get { return Closing || Disposing; }
		}

		#endregion ISerialWorker Members

		#region IDispose Members

		private volatile bool _disposed;
		private volatile bool _disposing;

		/// <summary>
		/// Throws only after disposal has finished. While Disposing is set, calls still pass, which
		/// lets Dispose call Close.
		/// </summary>
		private void DoDisposeCheck()
		{
			if( Disposed )
			{
				throw new ObjectDisposedException( ToString() );
			}
		}

		public void Dispose()
		{
			// Set first so the receive loop sees it and stops before the port is closed.
			Disposing = true;
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		protected bool Disposed
		{
			get { return _disposed; }
			private set { _disposed = value; }
		}

		private bool Disposing
		{
			get { return _disposing; }
			set { _disposing = value; }
		}

		/// <summary>
		/// Repeat calls do nothing once Disposed is set. The wrapper itself is disposed only on the
		/// Dispose() path. Fields are nulled afterwards, so later calls fail at DoDisposeCheck.
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			if( Disposed )
			{
				return;
			}

			Disposing = true;
			Close();

			if( disposing )
			{
				lock( SerialWrapperLock )
				{
					SerialWrapper.Dispose();
				}
			}

			DataReceivedEvent = null;
			EventLock = null;
			SerialWrapper = null;
			SerialWrapperLock = null;

			Disposed = true;
		}

		#endregion
	}
}
