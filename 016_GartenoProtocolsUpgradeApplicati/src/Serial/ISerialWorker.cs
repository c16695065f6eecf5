using System;

namespace Garteno.Protocols.UpgradeApplication.Serial
{
	/// <summary>
	/// Handles the raw data in and out of the serial port.
	/// </summary>
	public interface ISerialWorker
	{
		/// <summary>
		/// Occurs when data is received
		/// </summary>
		event EventHandler<DataEventArgs> DataReceived;

		/// <summary>
		/// Occurs when a packet is complete (i.e. EOT has been received (or inter-char timeout)
		/// </summary>
		event EventHandler<DataEventArgs> PacketComplete;

		/// <summary>
		/// Opens this instance.
		/// </summary>
		void Open();

		/// <summary>
		/// Closes the serial worker, and optionally, the serial port.
		/// </summary>
		void Close();

		/// <summary>
		/// Gets or sets the baud rate.
		/// </summary>
		/// <value>
		/// The baud rate.
		/// </value>
		int BaudRate { get; set; }
		
		/// <summary>
		/// Sends the specified data.
		/// </summary>
		/// <param name="data">The data.</param>
		void Send(byte[] data);

		/// <summary>
		/// Starts waiting for input from the radio.
		/// </summary>
		/// <param name="packetTimeout">The packet timeout.</param>
		void StartReceive(int packetTimeout);
	}
}
