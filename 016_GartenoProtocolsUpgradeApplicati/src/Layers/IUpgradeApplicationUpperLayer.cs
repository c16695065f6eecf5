using System;
using Garteno.Protocols.Layering;
using Garteno.Protocols.UpgradeApplication.Packets;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;

namespace Garteno.Protocols.UpgradeApplication.Layers
{
	/// <summary>
	/// Brings together the states of both the <c>LowerLayer</c>'s <c>StateMachine</c> and the <c>PacketAssembler</c>.
	/// </summary>
	public interface IUpgradeApplicationUpperLayer : ILayer<UpgradeApplicationPacket>, IDisposable
	{
		/// <summary>
		/// Gets/sets the current mode, so they can be set at the same time if the baudrate is changed.
		/// </summary>
		BaudRate BaudRate { get; set; }
		
		/// <summary>
		/// Switches the state so that it can receive packets.
		/// </summary>
		void StartReceive(int packetTimeout);
	}
}
