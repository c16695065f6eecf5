using System.Collections.Generic;

namespace Garteno.Protocols.UpgradeApplication.Products
{
	/// <summary>
	/// Defines a product's configuration in terms of the hardware and
	/// software components that are expected to be found.
	/// </summary>
	public interface IProduct
	{
		/// <summary>
		/// Gets the devices supported by this product.
		/// </summary>
		/// <value>The devices.</value>
		IEnumerable<IDevice> Devices { get; }

		/// <summary>
		/// Adds a device.
		/// </summary>
		/// <param name="deviceId">The device Id.</param>
		/// <param name="networkId">The network Id.</param>
		/// <returns>
		/// The product's device.
		/// </returns>
		IDevice AddDevice(byte deviceId, byte networkId);
	}
}
