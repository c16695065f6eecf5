using System;

namespace Garteno.Protocols.UpgradeApplication.Serial
{
	/// <summary>
	/// Bytes read by the serial worker. For a DataReceived event they are the two-byte header and
	/// the handler answers with the whole packet's size and whether more packets will follow; for
	/// a PacketComplete event they are the whole packet.
	/// </summary>
	public class DataEventArgs : EventArgs
	{
		public DataEventArgs(byte[] data)
		{
			Data = data;
		}

		/// <summary>
		/// Gets the bytes read.
		/// </summary>
		public byte[] Data { get; private set; }

		/// <summary>
		/// Gets or sets the size in bytes of the whole packet, header included.
		/// </summary>
		public uint PacketSize { get; set; }

		/// <summary>
		/// Gets or sets whether another packet is expected after this one.
		/// </summary>
		public bool ExpectingMorePackets { get; set; }
	}
}
