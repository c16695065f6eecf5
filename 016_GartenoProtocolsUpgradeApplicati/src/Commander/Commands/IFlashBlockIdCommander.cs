using System;
using System.Collections.Generic;
using Garteno.Protocols.UpgradeApplication.Products;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
	/// <summary>
	/// Interface for commanding of flash block id.
	/// </summary>
	public interface IFlashBlockIdCommander : IPacketLevelCommander
	{
		/// <summary>
		/// Occurs when an authentication error has occured on the target.
		/// </summary>
		event EventHandler<EventArgs> AuthenticationError;

		/// <summary>
		/// Occurs when target reports that the memory device is not known.
		/// </summary>
		event EventHandler<EventArgs> MemoryDeviceUnknown;

		/// <summary>
		/// Creates a packet off the Flash command.
		/// </summary>
		/// <param name="flashBlocks">The flash blocks to either erase or lock.</param>
		/// <returns>Returns the list of flash blocks for the erase and lock commands.</returns>
		IEnumerable<IFlashBlock> FlashCommand(IEnumerable<IFlashBlock> flashBlocks);
	}
}
