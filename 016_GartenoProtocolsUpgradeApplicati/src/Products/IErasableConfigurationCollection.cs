using System.Collections.Generic;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication.Products
{
	/// <summary>
	/// The components chosen for erasing, each paired with the device that reported it.
	/// </summary>
	public interface IErasableConfigurationCollection : IList<Pair<IDevice, IProductFirmwareComponent>>
	{
	}
}
