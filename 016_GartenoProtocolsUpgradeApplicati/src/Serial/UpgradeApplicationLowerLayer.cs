/*
 * Abstract base layer over DataPacket; derived classes supply the baud rate, Send and
 * StartReceive. OnDataReceived turns the first two received bytes into a word and raises
 * WordReceived. The reply's PacketSize and ExpectingAnotherPacket are copied back into the
 * DataEventArgs, so the reader knows how much to read and whether to continue. OnPacketReceived
 * wraps complete bytes in a DataPacket and passes it on through RaisePacketReceviedEvent.
 */
#region Using Directives

using Garteno.Protocols.Layering;
using Garteno.Protocols.PacketStructure;
using Garteno.Protocols.UpgradeApplication.Layers;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Utilities.Standard;

using System;
using System.Linq;

using Log = log4net;
using Sys = System;
using Thr = System.Threading;
using Ut = Garteno.Utilities.Standard;

#endregion Using Directives

namespace Garteno.Protocols.UpgradeApplication.Serial
{
	public abstract class UpgradeApplicationLowerLayer : Layer<DataPacket>, IUpgradeApplicationLowerLayer
	{
		/// <summary>
		/// Set to null by Dispose.
		/// </summary>
		private Log.ILog _log;

		public abstract BaudRate BaudRate { get; set; }

		public abstract void StartReceive( int packetTimeout );

		public abstract override void Send( DataPacket packet );

		private object WordReceivedEventLock { get; set; }
		private EventHandler<WordReceivedEventArgs> WordReceivedEvent { get; set; }

		/// <summary>
		/// Both constructors create the lock; the parameterless one leaves the log null.
		/// </summary>
		protected UpgradeApplicationLowerLayer()
		{
			WordReceivedEventLock = new object();
		}

		protected UpgradeApplicationLowerLayer( Log.ILog log )
			: this()
		{
			_log = log;
		}

		public virtual event EventHandler<WordReceivedEventArgs> WordReceived
		{
			add
			{
				DoDisposeCheck();
				lock( WordReceivedEventLock )
				{
					WordReceivedEvent = (EventHandler<WordReceivedEventArgs>)Delegate.Combine( WordReceivedEvent, value );
				}
			}
			remove
			{
				DoDisposeCheck();
				lock( WordReceivedEventLock )
				{
					WordReceivedEvent = (EventHandler<WordReceivedEventArgs>)Delegate.Remove( WordReceivedEvent, value );
				}
			}
		}

		protected void OnPacketReceived( object sender, DataEventArgs args )
		{
			RaisePacketReceviedEvent( new DataPacket( args.Data.ToArray() ) );
		}

		protected void OnDataReceived( object sender, DataEventArgs e )
		{
			DoDisposeCheck();

			if( Log.IsDebugEnabled )
			{
				Log.DebugFormat( "{0}: Received DataReceived event with data 0x{1}", ToString(), String.Concat(e.Data.Select( d => d.ToString( "X2" ) ).ToArray()) );
				Log.DebugFormat( "{0}: Wait on WordReceivedEventLock to process the received data", ToString() );
			}

			lock( WordReceivedEventLock )
			{
				// When Data is null, no word is raised and the args keep their earlier values.
				if( e.Data != null )
				{
					var dataList = new System.Collections.Generic.List<byte>( e.Data );

					// Big-endian, and at least two bytes are needed: 0x01 then 0x0A gives 0x010A.
					var args = new WordReceivedEventArgs( (ushort)( (dataList[0] << 8) | dataList[1] ) );

					WordReceivedEvent.Fire( this, args );

					// These assignments are the only way the answer from WordReceived handlers
					// reaches the reader.
					e.PacketSize = args.PacketSize;
					e.ExpectingMorePackets = args.ExpectingAnotherPacket;
				}
			}
		}

		protected override Log.ILog Log
		{
			get { return _log; }
		}

		protected void DoDisposeCheck()
		{
			if( Disposed )
			{
				throw new Sys.ObjectDisposedException( ToString() );
			}
		}

		/// <summary>
		/// Clears the log, the handlers and the lock before base disposal, and only on the first
		/// call while Disposed is still false.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( !Disposed )
			{
				_log = null;

				WordReceivedEvent = null;
				WordReceivedEventLock = null;

				base.Dispose( disposing );
			}
		}
	}
}
