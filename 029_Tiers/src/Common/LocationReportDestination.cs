/*
 * Binds the network destination handling to the location report fields of the APCO network item:
 * the broadcast flag, the numeric destination address and its hex text, plus the UDP/IP send flag
 * and address. All of its behaviour, including keeping the address and the hex text in step, comes
 * from P25NetworkDestination.
 */
using Garteno.DataSchema;

namespace Tiers.Common
{
	public class LocationReportDestination : P25NetworkDestination
	{
		#region Fields

		protected override dsdbm_items_main Item
		{
			get
			{
				return dsdbm_items_main.DSDBM_ITEM_APCO_NETWORK;
			}
		}

		protected override string BroadcastUiid
		{
			get
			{
				return "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS_BROADCAST";
			}
		}

		protected override string DestinationAddressUiid
		{
			get
			{
				return "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS";
			}
		}

		protected override string DestinationAddressHexUiid
		{
			get
			{
				return "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS_HEX";
			}
		}

		protected override string SendOverUdpIpUiid
		{
			get
			{
				return "DSDBM_NETWORK_LOCATION_REPORT_SEND_OVER_UDP_IP";
			}
		}

		protected override string UdpIpAddressUiid
		{
			get
			{
				return "DSDBM_NETWORK_LOCATION_REPORT_UDP_IP_DEST_ADDRESS";
			}
		}		

		#endregion

		#region Constructors

		public LocationReportDestination(IPAddressUtil ipAddressUtil) : base(ipAddressUtil) {}

		#endregion
	}
}
