/*
 * Converts the Wi-Fi item's IP address fields between their raw form and a split form, and decides
 * which Wi-Fi settings the user interface enables or accepts. Both mapping methods work on item
 * 242 and pass the same five raw and virtual field pairs, one direction each, so a new address
 * field must be added to both. Enabling follows the operation mode, DHCP and security settings of
 * the same record, and validation refuses a second access point profile by searching item 242 and
 * telling the user.
 */
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common;
using Types;

namespace Tiers.T8200
{
	public class Wifi
	{
		/// <summary>
		/// Perform IP Address mapping from matching IP Address array into raw field.
		/// </summary>
		/// <param name="provider"></param>
		public void MapIPAddressesToRaw(IProvider provider)
		{
			IPAddressUtil ipAddressUtil = TierSupportHelpers.Support(provider).IPAddressUtil;
			const int DSDBM_WIFI_ITEM_NUM = 242;

			// Each call pairs a raw field with the prefix of its virtual fields; the UI lists
			// below name those virtual fields with suffixes 1 to 4.
			ipAddressUtil.MapToRaw(provider.Items[DSDBM_WIFI_ITEM_NUM], "DSDBM_WIFI_IP_ADDRESS", "DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM");
			ipAddressUtil.MapToRaw(provider.Items[DSDBM_WIFI_ITEM_NUM], "DSDBM_WIFI_SUBNET_MASK", "DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM");
			ipAddressUtil.MapToRaw(provider.Items[DSDBM_WIFI_ITEM_NUM], "DSDBM_WIFI_GATEWAY_IP_ADDRESS", "DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM");
			ipAddressUtil.MapToRaw(provider.Items[DSDBM_WIFI_ITEM_NUM], "DSDBM_WIFI_DNS_IP_ADDRESS", "DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM");
			ipAddressUtil.MapToRaw(provider.Items[DSDBM_WIFI_ITEM_NUM], "DSDBM_WIFI_RADIUS_SERVER_IP_ADDRESS", "DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM");
		}

		/// <summary>
		/// Perform IP Address mapping from raw field into matching IP Address array.
		/// </summary>
		/// <param name="provider"></param>
		public void MapIPAddressesFromRaw(IProvider provider)
		{
			IPAddressUtil ipAddressUtil = TierSupportHelpers.Support(provider).IPAddressUtil;
			const int DSDBM_WIFI_ITEM_NUM = 242;

			// Same five pairs in the same order as MapIPAddressesToRaw, run in the opposite
			// direction.
			ipAddressUtil.MapFromRaw(provider.Items[DSDBM_WIFI_ITEM_NUM], "DSDBM_WIFI_IP_ADDRESS", "DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM");
			ipAddressUtil.MapFromRaw(provider.Items[DSDBM_WIFI_ITEM_NUM], "DSDBM_WIFI_SUBNET_MASK", "DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM");
			ipAddressUtil.MapFromRaw(provider.Items[DSDBM_WIFI_ITEM_NUM], "DSDBM_WIFI_GATEWAY_IP_ADDRESS", "DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM");
			ipAddressUtil.MapFromRaw(provider.Items[DSDBM_WIFI_ITEM_NUM], "DSDBM_WIFI_DNS_IP_ADDRESS", "DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM");
			ipAddressUtil.MapFromRaw(provider.Items[DSDBM_WIFI_ITEM_NUM], "DSDBM_WIFI_RADIUS_SERVER_IP_ADDRESS", "DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM");
		}

		#region user interface attributes

		/// <summary>
		/// Sixteen split fields, four each for station IP address, subnet mask, gateway and DNS;
		/// the RADIUS server address is not here because it is listed with the access point fields.
		/// </summary>
		private static readonly string[] _allStationIPFields =
		{
			"DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1",
			"DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM2",
			"DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM3",
			"DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM4",
			"DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1",
			"DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM2",
			"DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM3",
			"DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM4",
			"DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1",
			"DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM2",
			"DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM3",
			"DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM4",
			"DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1",
			"DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM2",
			"DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM3",
			"DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM4"
		};

		/// <summary>
		/// Static initializers run in text order, so _allStationIPFields must stay declared above
		/// this one or Concat would receive null; the result holds the 2 named fields plus the 16
		/// IP fields.
		/// </summary>
		private static readonly string[] _allStationFields =
		    new[]
				{
					"DSDBM_WIFI_DHCP",
					"DSDBM_WIFI_CHANNEL_SCAN_METHOD"
				}.Concat(_allStationIPFields).ToArray();

		/// <summary>
		/// Fields enabled only in access point mode, including the four RADIUS server address parts
		/// and the port.
		/// </summary>
		private static readonly string[] _allAccessPointFields =
		{
			"DSDBM_WIFI_BROADCAST_SSID",
			"DSDBM_WIFI_CHANNEL",
			"DSDBM_WIFI_CHANNEL_MODE",
			"DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM1",
			"DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM2",
			"DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM3",
			"DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM4",
			"DSDBM_WIFI_RADIUS_SERVER_PORT"
		};

		public bool GetEnabledStateByUIID(ITier tier, string uiid, int recordNumber)
		{
			var WiFiItem = tier.CurrentProvider.Items[242];

			// The mode is read from the same record whose field is being asked about, so each
			// record is judged on its own settings.
			var connectionMode = (dsdbm_wifiConnectionMode_t)WiFiItem.Fields["DSDBM_WIFI_OPERATION_MODE"].ValueLong(recordNumber);

			// This check runs before the DHCP check: an IP field in access point mode returns
			// false here, where the DHCP test alone could have enabled it.
			if (_allStationFields.Contains(uiid) && connectionMode != dsdbm_wifiConnectionMode_t.dsdbm_wifiConnectionMode_wifiStation)
			{
				return false;
			}

			if (_allStationIPFields.Contains(uiid))
			{
				// Station IP fields are enabled only with DHCP off; e.g. station mode with DHCP
				// set to yes gives false.
				return WiFiItem.Fields["DSDBM_WIFI_DHCP"].ValueLong(recordNumber) == (long)dsdbm_wifiDhcp_t.dsdbm_wifiDhcp_no;
			}

			// Access point fields that pass this check are not in the switch and fall through to
			// the default true.
			if (_allAccessPointFields.Contains(uiid) && connectionMode != dsdbm_wifiConnectionMode_t.dsdbm_wifiConnectionMode_wifiAccessPoint)
			{
				return false;
			}

			switch (uiid)
			{
				// The key is enabled for any security mode other than none.
				case "DSDBM_WIFI_PRE_SHARED_KEY":
					return WiFiItem.Fields["DSDBM_WIFI_SECURITY_MODE"].ValueLong(recordNumber) != (long)dsdbm_wifiSecurityMode_t.dsdbm_wifiSecurityMode_none;

				case "DSDBM_WIFI_TRU_PROFILE_ID":
					// Enabled only when OTAP is on for the current provider, whatever the
					// operation mode.
					return TierSupportHelpers.Support(tier).Otap.IsOtapEnabled(tier.CurrentProvider);

				default:
					// Any other field, such as DSDBM_WIFI_DHCP in station mode or
					// DSDBM_WIFI_OPERATION_MODE in any mode, is enabled once the checks above
					// pass.
					return true;
			}
		}

		/// <summary>
        /// Prevent invalid configuration within WiFi data
        /// </summary>
        public bool ValidateByUIID(ITier tier, string uiid, object value)
        {
            var wifiItem = tier.CurrentProvider.Items[242];

            // The cast runs only for the operation mode field because && stops at the first false
            // test; value must be boxed as the enum or its underlying integer type, or the cast
            // throws InvalidCastException.
            if (uiid == "DSDBM_WIFI_OPERATION_MODE" &&
                (dsdbm_wifiConnectionMode_t)value == dsdbm_wifiConnectionMode_t.dsdbm_wifiConnectionMode_wifiAccessPoint &&
                AccessPointProfileExists(wifiItem))
            {
                // The user is told why the change was refused before false is returned.
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.OnlyOneAccessPointProfileCanBeCreated);
                return false;
            }
            return true;
        }

		/// <summary>
		/// Tests if an access point already exists in provider data
		/// </summary>
		/// <param name="wifiItem">Wi-Fi partition item</param>
		/// <returns>true if access point profile already exists</returns>
		private bool AccessPointProfileExists(IDbItem wifiItem)
		{
			int[] indecies = null;
			// Only the returned bool is used; whatever comes back in indecies is not read.
			return wifiItem.FindMatchesLong("DSDBM_WIFI_OPERATION_MODE", (int)dsdbm_wifiConnectionMode_t.dsdbm_wifiConnectionMode_wifiAccessPoint, ref indecies);
		}
		#endregion
	}
}
