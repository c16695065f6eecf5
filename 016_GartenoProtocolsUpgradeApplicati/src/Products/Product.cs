/*
 * Keeps the devices of one product, with at most one device per Id and NetworkId pair. AddDevice
 * adds a device when no device with that pair exists and always returns the stored device.
 */
using System.Collections.Generic;
using System.Linq;

using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication.Products
{
	public class Product : IProduct
	{
		#region IProduct Implementation

		public IEnumerable<IDevice> Devices
		{
			get
			{
				return this.DevicesList;
			}
		}

		public IDevice AddDevice( byte deviceId, byte networkId )
		{
			var device = new Device( deviceId, networkId );
			if( !DevicesList.Any( d => d.Id == deviceId && d.NetworkId == networkId ) )
				DevicesList.Add( device );

			// Looks the device up again rather than returning the new object. A repeat call
			// therefore returns the first device and drops the one just built.
			return DevicesList.First( d => d.Id == deviceId && d.NetworkId == networkId );
		}

		#endregion IProduct Implementation support

		private List<IDevice> DevicesList { get; set; }

		public Product()
		{
			DevicesList = new List<IDevice>();
		}
	} //Product
}
