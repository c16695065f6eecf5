using System;
using System.Collections.Generic;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
	/// <summary>
	/// Defines a Write of data commander. This will make use of the
	/// WriteBlock command packet.
	/// </summary>
	public interface IFlashWriterCommander : IPacketLevelCommander
	{
		/// <summary>
		/// Occurs when the flash is locked.
		/// </summary>
		event EventHandler<EventArgs> FlashLocked;

		/// <summary>
		/// Write data to the specified address. The address is atomiclly incremented.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <returns><c>true</c> if successfull; otherwise <c>false</c>.</returns>
		bool FlashWrite(IEnumerable<byte> data);

		/// <summary>
		/// Occurs when null write address.
		/// </summary>
		event EventHandler<EventArgs> NullWriteAddress;
	}
}
