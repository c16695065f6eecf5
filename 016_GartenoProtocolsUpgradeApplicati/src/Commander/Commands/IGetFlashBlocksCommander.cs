using System;
using System.Collections.Generic;
using Garteno.Protocols.UpgradeApplication.Products;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
	/// <summary>
	/// Defines methods for performing a Get Flash Blocks command.
	/// </summary>
	public interface IGetFlashBlocksCommander : IPacketLevelCommander
	{
		/// <summary>
		/// Will retrieve the flash blocks from the targeted device.
		/// </summary>
		/// <returns>An enumerable containing the flash blocks</returns>
		IEnumerable<IFlashBlock> GetFlashBlocks();

		/// <summary>
		/// Occurs when memory device is unkown by the target.
		/// </summary>
		event EventHandler<EventArgs> MemoryDeviceUnknown;
	}
}
