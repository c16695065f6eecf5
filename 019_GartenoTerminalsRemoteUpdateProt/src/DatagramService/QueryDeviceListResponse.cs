using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	public class QueryDeviceListResponse : Datagram
	{
		//
		// Public properties
		//

		public IEnumerable<Device> Devices { get; set; }

		//
		// Public methods
		//

		public QueryDeviceListResponse()
			: base(DatagramType.QueryDeviceListResponse)
		{
		}

		public override string ToLogString()
		{
			// Throws if Devices was never assigned, because the property has no default value.
			return string.Format("{0} Devices = {1}", DatagramType, string.Join(",", Devices.Select( d => d.Id)));
		}
	}
}
