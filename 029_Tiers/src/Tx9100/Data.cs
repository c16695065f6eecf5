/*
 * Maps the single APCO data destination address, kept in record 1, between its stored number and
 * the string the UI edits, with 0 and blank standing for each other. It also checks text entered
 * for that address. Separately, it warns once when any ICMP echo setting differs from its default.
 */
using System;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.XpaDiscovery2Interface;
using TerminalSupportSoftwareResources.Properties;
using Tiers.T8200;
using Types;
using XpaCore;

namespace Tiers.Tx9100
{
    public class Data : Tiers.T8200.Data
    {
        /// <summary>
        /// Convert.ToInt32 throws on non-numeric or out-of-range text, which
        /// IsValidDestinationAddress rejects.
        /// </summary>
        public void TransformDestAddressFromUI(ITier tier)
        {
            var dataItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_DATA_APCO];
            string destAddress = dataItem.Fields[Torso.DSDBM_DATA_APCO.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING].GetValueString(1);
            // A blank string is stored as 0.
            if (string.IsNullOrEmpty(destAddress))
            {
                dataItem.Fields[Torso.DSDBM_DATA_APCO.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR].SetValueLong(1, 0);
            }
            else
            {
                dataItem.Fields[Torso.DSDBM_DATA_APCO.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR].SetValueLong(1, Convert.ToInt32(destAddress));
            }
        }

        public void TransformDestAddressToUI(ITier tier)
        {
            var dataItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_DATA_APCO];
            long destAddress = dataItem.Fields[Torso.DSDBM_DATA_APCO.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR].GetValueLong(1);
            // 0 shows as blank, the inverse of TransformDestAddressFromUI.
            if (destAddress == 0)
            {
                dataItem.Fields[Torso.DSDBM_DATA_APCO.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING].SetValueString(1, string.Empty);
            }
            else
            {
                dataItem.Fields[Torso.DSDBM_DATA_APCO.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING].SetValueString(1, Convert.ToString(destAddress));
            }
        }

        public bool IsValidDestinationAddress(string destAddress, ITier tier)
        {
            if (string.IsNullOrEmpty(destAddress)) return true;
            // Blank is accepted as "no address", but a literal "0" is rejected even though it is
            // stored the same way. Non-numeric or out-of-range text returns false.
            if (destAddress != "0")
            {
                int dest;
                if (!int.TryParse(destAddress, out dest)) return false;
                return tier.Validator.Validator.ValidatingByUIID(Torso.DSDBM_DATA_APCO.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR, dest, 1, false);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Emits at most one warning. The global setting is checked first, then each network record
        /// from 1 to RecordCount, stopping at the first value that differs from its field default.
        /// </summary>
        public void WarnAboutUnsupportedIcmpFields(IProvider provider)
        {
            var globalEcho = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_GLOBAL_SETUP].Fields[Torso.DSDBM_NETWORK_GLOBAL_SETUP.DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO];
            if (globalEcho.GetValueLong(1) != globalEcho.DefaultValueLong)
            {
                provider.Messenger.Notify(Resources.IcmpEchoConfigurationNotSupportedInThisDatabaseVersion, NotifyStyle.Warning);
                return;
            }

            var remoteEcho = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK].Fields[Torso.DSDBM_NETWORK.DSDBM_NETWORK_ALLOW_REMOTE_ICMP_ECHO];
            for (int record = 1; record <= remoteEcho.RecordCount; record++)
            {
                if (remoteEcho.GetValueLong(record) != remoteEcho.DefaultValueLong)
                {
                    provider.Messenger.Notify(Resources.IcmpEchoConfigurationNotSupportedInThisDatabaseVersion, NotifyStyle.Warning);
                    return;
                }
            }
        }
    }
}
