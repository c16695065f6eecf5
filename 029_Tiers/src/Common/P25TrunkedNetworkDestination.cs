/*
 * Base class for destinations that can send over UDP/IP: subclasses name the item and its send
 * flag and address fields, and the held IPAddressUtil maps that address field from its raw stored
 * form after reading and back to raw before writing.
 */
using Garteno.DataSchema;
using Types;
using XpaCore;

namespace Tiers.Common
{
	public abstract class P25TrunkedNetworkDestination
	{
		#region Fields

		private IPAddressUtil _ipAddressUtil;
		protected abstract dsdbm_items_main Item { get; }
		protected abstract string SendOverUdpIpUiid { get; }
		protected abstract string UdpIpAddressUiid { get; }
		
		#endregion

		#region Constructors

		protected P25TrunkedNetworkDestination(IPAddressUtil ipAddressUtil)
		{
			_ipAddressUtil = ipAddressUtil;
		}

		#endregion

		#region Methods

		/// <summary>
		/// False when the item has no send flag field; otherwise true only for the value 1.
		/// </summary>
		public virtual bool IsUdpIpEnabled(IProvider provider, int recordNumber)
		{
			IDbItem item = provider.Items[(int) Item];
			if (!item.Fields.Exists(SendOverUdpIpUiid))
				return false;
			return item.Fields[SendOverUdpIpUiid].ValueLong(recordNumber) == 1;
		}

		public virtual void PostReadProcessing(IProvider provider)
		{
			IDbItem item = provider.Items[(int) Item];
			_ipAddressUtil.MapFromRaw(item, UdpIpAddressUiid);
		}

		public virtual void PreWriteProcessing(IProvider provider)
		{
			_ipAddressUtil.MapToRaw(provider.Items[(int) Item], UdpIpAddressUiid);
		}

		#endregion

	}
}
