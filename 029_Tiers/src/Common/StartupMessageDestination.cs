/*
 * Binds the shared UDP/IP destination handling to the APCO network item and its startup message
 * send flag and address fields, with no behaviour of its own.
 */
using Garteno.DataSchema;

namespace Tiers.Common
{
	public class StartupMessageDestination : P25TrunkedNetworkDestination
	{
		#region Fields

		protected override dsdbm_items_main Item
		{
			get
			{
				return dsdbm_items_main.DSDBM_ITEM_APCO_NETWORK;
			}
		}
		protected override string SendOverUdpIpUiid
		{
			get
			{
				return "DSDBM_NETWORK_STARTUP_MESSAGE_SEND_OVER_UDP_IP";
			}
		}
		protected override string UdpIpAddressUiid
		{
			get
			{
				return "DSDBM_NETWORK_STARTUP_MESSAGE_UDP_IP_DEST_ADDRESS";
			}
		}
		#endregion

		#region Constructors

		public StartupMessageDestination(IPAddressUtil ipAddressUtil) : base(ipAddressUtil)
		{
		}

		#endregion
	}
}
