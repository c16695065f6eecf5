using System;
using Garteno.Protocols.UpgradeApplication.Layers;
using Garteno.Protocols.UpgradeApplication.Packets;

namespace Garteno.Protocols.UpgradeApplication.Commander
{
	/// <summary>
	/// Interface for a commander's serial port traffic transactor.
	/// </summary>
	public interface ITransactor : IBaudRateManager
	{
		/// <summary>
		/// Sends the packet and waits for a reply.
		/// </summary>
		/// <param name="packetToSend">The packet to send.</param>
		/// <param name="getTimer">Function used to retrieve a timer used in the transaction.</param>
		/// <param name="waitOnResponse">The packet type to wait on.</param>
		/// <param name="packetReceivedCallback">Function which is called when the packet is received.</param>
		void SendAndWaitOnPacket(UpgradeApplicationPacket packetToSend, 
			Func<UpgradeApplicationPacket, IPacketTimer> getTimer,
			PacketType waitOnResponse, 
			Action<UpgradeApplicationPacket> packetReceivedCallback = null);
		
		/// <summary>
		/// Sends the specified packet.
		/// </summary>
		/// <param name="packet">The packet.</param>
		void Send(UpgradeApplicationPacket packet);

		/// <summary>
		/// Occurs when [timed out].
		/// </summary>
		event EventHandler<EventArgs> TimedOut;
		
		/// <summary>
		/// Gets the upgrade application layer.
		/// </summary>
		/// <value>
		/// The upgrade application layer.
		/// </value>
		IUpgradeApplicationUpperLayer UpgradeApplicationLayer { get; }


		/// <summary>
		/// Waits for a set amount of time for a reply.
		/// </summary>
		/// <returns></returns>
		UpgradeApplicationPacket WaitOnReply(IPacketTimer timer);

		/// <summary>
		/// Stops the waiting for a reply.
		/// </summary>
		void StopWaiting();

		/// <summary>
		/// Closes the serial port transaction session.
		/// </summary>
		void Close();
		
		/// <summary>
		/// Starts the receive.
		/// </summary>
		/// <param name="packetTimeout">The packet timeout.</param>
		void StartReceive(int packetTimeout);
	}
}
