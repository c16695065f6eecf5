using System;
using Garteno.DirectSerialBearer;
using Garteno.Protocols.Layering;
using Garteno.Protocols.PacketStructure;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;

namespace Garteno.Protocols.UpgradeApplication.Layers
{
	/// <summary>
	/// Defines the interface for the lower layer of the Upgrade Application stack
	/// </summary>
	public interface IUpgradeApplicationLowerLayer : ILayer<DataPacket>, IDisposable
	{
		/// <summary>
		/// Gets/sets the current mode, so they can be set at the same time if the baudrate is changed.
		/// </summary>
		BaudRate BaudRate { get; set; }

		/// <summary>
		/// Occurs when [word received].
		/// </summary>
		event EventHandler<WordReceivedEventArgs> WordReceived;
		
		/// <summary>
		/// Switches the state so that it can receive packets.
		/// </summary>
		void StartReceive(int packetTimeout);
	}
}
