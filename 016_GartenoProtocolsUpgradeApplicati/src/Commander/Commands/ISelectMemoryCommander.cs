using Garteno.Protocols.UpgradeApplication.Products;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
	/// <summary>
	/// Interface for commanding of Select Memory.
	/// </summary>
	public interface ISelectMemoryCommander : IPacketLevelCommander
	{
		/// <summary>
		/// Selects the memory.
		/// </summary>
		/// <param name="device">The device.</param>
		/// <returns><c>true</c> if the the responding device supports the selected device's memory layout; otherwise <c>false</c>.</returns>
		bool SelectMemory(IDevice device);
	}
}
