using System.Collections.Generic;

namespace Garteno.FirmwareImageParser
{
	/// <summary>
	/// Component which contains a top level list of memory devices to support more generic behaviours in the ImageBuilder tool.
	/// </summary>
	public interface IExtendedComponent : IComponent
	{
		/// <summary>
		/// Returns the available memory devices.
		/// </summary>
		IEnumerable<IMemoryDevice> MemoryDevices { get; }

		/// <summary>
		/// The target network ID for components in the C-Store.
		/// </summary>
		byte TargetNetworkId { get; }
	}
}
