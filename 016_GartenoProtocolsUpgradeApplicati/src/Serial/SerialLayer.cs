#region Using Directives

using Garteno.Protocols.PacketStructure;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Utilities.Standard;

using Log = log4net;

#endregion Using Directives

namespace Garteno.Protocols.UpgradeApplication.Serial
{
	/// <summary>
	/// The lowest layer of the upgrade application stack: it hands packets to the serial worker as
	/// raw bytes and raises each packet the worker reads. The worker's header events go through
	/// the base class, which asks the upper layer how long the packet is.
	/// </summary>
	public class SerialLayer : UpgradeApplicationLowerLayer
	{
		private IDisposableSerialWorker _serialWorker;

		public SerialLayer( Log.ILog log, IDisposableSerialWorker serialWorker )
			: base( log )
		{
			Guard.ArgumentNotNull( serialWorker, "serialWorker" );

			_serialWorker = serialWorker;
			_serialWorker.DataReceived += OnDataReceived;
			_serialWorker.PacketComplete += OnPacketReceived;
		}

		public override BaudRate BaudRate
		{
			get
			{
				DoDisposeCheck();
				return BaudRate.LookupBySerialPortValue( _serialWorker.BaudRate );
			}
			set
			{
				DoDisposeCheck();
				_serialWorker.BaudRate = value.ForSerialPort;
			}
		}

		public override void StartReceive( int packetTimeout )
		{
			DoDisposeCheck();
			_serialWorker.StartReceive( packetTimeout );
		}

		public override void Send( DataPacket packet )
		{
			DoDisposeCheck();
			_serialWorker.Send( packet.Data );
		}

		/// <summary>
		/// Opens the serial worker, and with it the port, when the layer is opened. Closing the layer
		/// leaves them open, as the login shares the port; disposing the layer closes them.
		/// </summary>
		public override void Open()
		{
			DoDisposeCheck();
			if( Closed )
			{
				_serialWorker.Open();
				base.Open();
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( !Disposed )
			{
				_serialWorker.DataReceived -= OnDataReceived;
				_serialWorker.PacketComplete -= OnPacketReceived;

				// Closed here, while the base class still has its log to report the change; disposing
				// the worker closes the port.
				if( disposing )
				{
					Close();
					_serialWorker.Dispose();
				}

				base.Dispose( disposing );
				_serialWorker = null;
			}
		}
	}
}
