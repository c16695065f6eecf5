using Types;
using XpaCore;

namespace Tiers.Tx9100
{
    internal static class Tx9100TransformToUI
    {
        /// <summary>
        /// The reverse of Tx9100TransformFromUI: for the same mapping IDs it fills the fields the
        /// screen shows from the stored values. Returns true when the mapping ID belongs to this
        /// tier, and false otherwise so that the caller can handle the field another way.
        /// </summary>
        public static bool TransformToUI(ITier tier, IProvider provider, IDbField field, int recordNumber)
        {
            var mappingId = field.MappingId;
            var path = field.ItemId.ToString() + "." + field.FieldName;
            switch (mappingId)
            {
                case 725:
                    TierSupportHelpers.Support(tier).Channels.GetRxTxNAC(provider, path, recordNumber);
                    return true;
                case 733:
                case 734:
                case 735:
                    TierSupportHelpers.Support(tier).ScanGroups.GetChannelIndex(provider, path, recordNumber);
                    return true;
                case 740:
                    var itemP25 = tier.CurrentProvider.Items[9];
                    // Shows the numeric field of record 1 as hex text, for example 26 becomes "1A".
                    itemP25.Fields["DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX"].set_ValueString(1, CommonGlobals.ToHex(itemP25.Fields["DSDBM_DATA_APCO_CAI_CCDI_SAP"].get_ValueLong(1), -1));
                    return true;
                case 743:
                    TierSupportHelpers.Support(tier).ChannelIdLists.GetChannelIDListFrequencies(provider, recordNumber);
                    return true;
                case 749:
                    TierSupportHelpers.Support(tier).RepeaterNetwork.GetRepeatOnNAC(tier, recordNumber);
                    return true;
                case 753:
                    T8100.ProgIO.GetDigitalIO(provider);
                    return true;
                case 756:
                    TierSupportHelpers.Support(tier).ProgrammableIO.GenerateBCDEvents(tier);
                    TierSupportHelpers.Support(tier).ProgrammableIO.GenerateProgIOData(tier);
                    return true;
                case 759:
                    TierSupportHelpers.Support(tier).ProgrammableIO.GetAudioIOMicSources(provider);
                    return true;
                case 773:
                    TierSupportHelpers.Support(tier).ControlChannelLists.GetControlChannelFrequencies(provider, recordNumber);
                    return true;
                case 775:
                    TierSupportHelpers.Support(tier).TrunkedNetwork.DisplayVirtualFields(provider, recordNumber);
                    return true;
                case 786:
                    TierSupportHelpers.Support(tier).Data.TransformDestAddressToUI(tier);
                    return true;
                case 789:
                    TierSupportHelpers.Support(tier).Encryption.GetDemoKeyIdHex(tier, recordNumber);
                    return true;
                case 796:
                    TierSupportHelpers.Support(tier).KmfProfiles.GetKMFIPAddress(provider, recordNumber);
                    return true;
                case 797:
                    TierSupportHelpers.Support(tier).ChannelProfile.GetCaiIPAdress(provider, recordNumber);
                    return true;
                // IDs whose stored value is what the screen shows, or that are worked out only
                // when they change, still count as handled by this tier.
                case 701:
                case 702:
                case 703:
                case 721:
                case 722:
                case 728:
                case 729:
                case 732:
                case 741:
                case 744:
                case 746:
                case 747:
                case 751:
                case 752:
                case 757:
                case 758:
                case 774:
                case 781:
                case 783:
                case 784:
                case 785:
                case 788:
                case 795:
                    return true;
            }
            return false;
        }
    }
}
