/*
 * Copies four per-network GPS settings between the records of the network item and list fields
 * held in record 1 of the GPS selection item. SetGPSPosOnPTT gathers one value per network record
 * into each list, in record order. GetGPSPosOnPTT writes the list entries back, entry k to network
 * record k+1. Both directions use the same pairs of GPS and network field names.
 */
namespace Tiers.T8100
{
    using Garteno.DataSchema;
    using Garteno.Utilities;
    using Types;
    using Types.Vector;

    internal static class Gps
    {
        /// <summary>
        /// Sets the GPS Position on PTT field
        /// </summary>
        public static void SetGPSPosOnPTT(IProvider provider)
        {
            IDbItem networks = provider.Items[(int)dsdbm_items_main.NETWORK8100];
            IDbItem gpsItem = provider.Items[(int)dsdbm_items_main.GPS_SELECTION];
            int count = networks.RecordCount;

            PopulateGpsField("GPSNetworkSendPosOnPTT", "cboGPSNetworkSendPosOnPTT", count, networks, gpsItem);
            PopulateGpsField("GPSNetworkSendPosOnEPTT1", "cboGPSNetworkSendPosOnEPTT1", count, networks, gpsItem);
            PopulateGpsField("GPSNetworkSendPosOnEPTT2", "cboGPSNetworkSendPosOnEPTT2", count, networks, gpsItem);
            PopulateGpsField("PttGPSSuppressionTime", "PttGPSSuppressionTime", count, networks, gpsItem);
        }

        /// <summary>
        /// uiid names the list field in the GPS item, and fieldName names the field in the network
        /// item. Example: three networks holding 1, 0 and 1 give the list [1, 0, 1] in GPS record
        /// 1.
        /// </summary>
        private static void PopulateGpsField(
            string uiid,
            string fieldName,
            int numberOfNetworks,
            IDbItem networksItem,
            IDbItem gpsItem)
        {
            var networkData = new VLong();
            // Capacity matches the number of values the loop adds.
            networkData.Capacity = numberOfNetworks;

            var field = networksItem.Fields[fieldName];
            for (int i = 1; i <= numberOfNetworks; ++i)
                networkData.Add(field.ValueLong(i));
            gpsItem.Fields[uiid].ValueNumList(1, networkData);
        }

        /// <summary>
        /// Gets the GPS Position On PTT field
        /// </summary>
        public static void GetGPSPosOnPTT(IProvider provider)
        {
            IDbItem networksItem = provider.Items[(int)dsdbm_items_main.NETWORK8100];
            IDbItem gpsItem = provider.Items[(int)dsdbm_items_main.GPS_SELECTION];

            PopulateNetworkField("GPSNetworkSendPosOnPTT", "cboGPSNetworkSendPosOnPTT", networksItem, gpsItem);
            PopulateNetworkField("GPSNetworkSendPosOnEPTT1", "cboGPSNetworkSendPosOnEPTT1", networksItem, gpsItem);
            PopulateNetworkField("GPSNetworkSendPosOnEPTT2", "cboGPSNetworkSendPosOnEPTT2", networksItem, gpsItem);
            PopulateNetworkField("PttGPSSuppressionTime", "PttGPSSuppressionTime", networksItem, gpsItem);
        }

        /// <summary>
        /// Writes only as many network records as the list has entries; networks past the end of a
        /// shorter list keep their values.
        /// </summary>
        private static void PopulateNetworkField(string uiid, string fieldName, IDbItem networkItem, IDbItem gpsItem)
        {
            VLong data = gpsItem.Fields[uiid].ValueNumList(1);
            var count = data.Count;
            var field = networkItem.Fields[fieldName];
            for (int i = 1; i <= count; i++)
            {
                // List index i-1 maps to network record i, because list entries count from 0 and
                // records from 1.
                field.ValueLong(i, ((Vector<int>)data)[i - 1]);
            }
        }
    }
}
