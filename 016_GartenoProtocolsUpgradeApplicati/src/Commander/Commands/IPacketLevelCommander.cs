using System;
using Garteno.Protocols.Layering;
using Garteno.Protocols.UpgradeApplication.Packets;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
	/// <summary>
	/// Interace for all packet level commanders issuing instructions to the
	/// radio.
	/// </summary>
	public interface IPacketLevelCommander
	{
		/// <summary>
		/// Occurs during the processing of the packet if the packet's
		/// checksum is invalid.
		/// </summary>
		event EventHandler<EventArgs> ChecksumInvalid;

		/// <summary>
		/// Occurs during the processing of a packet if the command
		/// is not recognised by the target.
		/// </summary>
		event EventHandler<EventArgs> CommandNotRecognised;

		/// <summary>
		/// Occurs during the processing of the packet if the packet's
		/// data length is incorrect.
		/// </summary>
		event EventHandler<EventArgs> DataLengthIncorrect;

		/// <summary>
		/// Occurs when [inter character timeout].
		/// </summary>
		event EventHandler<EventArgs> InterCharacterTimeout;

		/// <summary>
		/// Occurs when [network timeout].
		/// </summary>
		event EventHandler<EventArgs> NetworkTimeout;

		/// <summary>
		/// Occurs when [supply voltage error].
		/// </summary>
		event EventHandler<EventArgs> SupplyVoltageError;

		/// <summary>
		/// Occurs when [unexpected packet].
		/// </summary>
		event EventHandler<PacketReceivedEventArgs<UpgradeApplicationPacket>>
			UnexpectedPacket;
		/// <summary>
		/// Occurs when a transaction is completed.
		/// </summary>
		event EventHandler<WorkDoneEventArgs> WorkDone;
	}
}
