/*
 * Writes UI field edits back into provider data for the Tx9100 tier, choosing the work by the
 * field's mapping ID. A mapping ID with a side step writes derived provider fields or calls the
 * tier's support helpers, then jumps with goto case 701 to the shared true result. IDs listed only
 * in that final group need no extra work, and any other ID returns false without touching the
 * provider.
 */
using Garteno.DataSchema;
using Types;
using XpaCore;
using Tiers.TxMulti;
using Tiers.Common;
using Tiers.T8100;

namespace Tiers.Tx9100
{
    internal static class Tx9100TransformFromUI
    {
        public static bool TransformFromUI(ITier tier, IProvider provider, IDbField field, int recordNumber)
        {
            var mappingId = field.MappingId;
            // The "ItemId.FieldName" path identifies the edited field to the channel and scan
            // group helpers.
            var path = field.ItemId.ToString() + "." + field.FieldName;
            switch (mappingId)
            {
                case 703:
                    // The edited string value is copied into Tier_t9k for the same record.
                    provider.get_Field("Tier_t9k").set_ValueString(recordNumber, field.get_ValueString(recordNumber));
                    goto case 701;
                case 725:
                    TierSupportHelpers.Support(tier).Channels.SetRxTxNAC(provider, path, recordNumber);
                    goto case 701;
                case 728:
                    // Record numbers start at 1 and the pointer is stored one lower, so record 3
                    // stores 2.
                    provider.get_Field("21.SignallingPointer").set_ValueLong(recordNumber, recordNumber - 1);
                    goto case 701;
                case 729:
                    TierSupportHelpers.Support(tier).Mdc.SetSequences(tier, recordNumber);
                    goto case 701;
                case 733:
                    // Record 1 skips the channel index update, while later records update it;
                    // mapping IDs 734 and 735 update it for every record.
                    if (recordNumber == 1)
                    {
                        goto case 701;
                    }

                    TierSupportHelpers.Support(tier).ScanGroups.SetChannelIndex(tier, provider, path, recordNumber);
                    goto case 701;
                case 734:
                case 735:
                    TierSupportHelpers.Support(tier).ScanGroups.SetChannelIndex(tier, provider, path, recordNumber);
                    goto case 701;
                case 740:
                    var itemP25 = tier.CurrentProvider.Items[9];
                    // The hex text in record 1 is converted to an integer and stored in the
                    // numeric field of the same item. It always uses record 1 and
                    // tier.CurrentProvider, not recordNumber or the provider argument.
                    itemP25.Fields["DSDBM_DATA_APCO_CAI_CCDI_SAP"].set_ValueLong(1, XpaCore.CommonGlobals.HexToInteger(itemP25.Fields["DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX"].get_ValueString(1)));
                    goto case 701;
                case 741:
                    TierSupportHelpers.Support(tier).Channels.SetIsBirdieChannel(provider, recordNumber);
                    goto case 701;
                case 743:
                    TierSupportHelpers.Support(tier).ChannelIdLists.SetChannelIDListFrequencies(provider, recordNumber);
                    goto case 701;
                case 749:
                    TierSupportHelpers.Support(tier).RepeaterNetwork.SetRepeatOnNAC(tier,recordNumber);
                    goto case 701;
                case 753:
                    // A T8100 helper is called directly on the provider.
                    T8100.ProgIO.SetDigitalIO(provider);
                    goto case 701;
                case 756:
                    TierSupportHelpers.Support(tier).ProgrammableIO.SetBCDEvents(tier);
                    goto case 701;
                case 759:
                    TierSupportHelpers.Support(tier).ProgrammableIO.SetAudioIO(provider);
                    goto case 701;
                case 773:
                    TierSupportHelpers.Support(tier).ControlChannelLists.SetControlChannelFrequencies(provider, recordNumber);
                    goto case 701;
                case 775:
                    TierSupportHelpers.Support(tier).TrunkedNetwork.SaveVirtualFields(provider, recordNumber);
                    goto case 701;
                case 786:
                    TierSupportHelpers.Support(tier).Data.TransformDestAddressFromUI(tier);
                    goto case 701;
                case 789:
                    TierSupportHelpers.Support(tier).Encryption.SetDemoKeyIdHex(tier, recordNumber);
                    goto case 701;
                case 796:
                    TierSupportHelpers.Support(tier).KmfProfiles.SetKMFIPAddress(provider, recordNumber);
                    goto case 701;
                case 797:
                    TierSupportHelpers.Support(tier).ChannelProfile.SetCaiIPAdress(provider, recordNumber);
                    goto case 701;
                // Shared end of the switch: every ID handled above lands here and reports success.
                case 701:
                case 702:
                case 721:
                case 722:
                case 732:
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
            // Mapping IDs not listed above are not handled by this tier.
            return false;
        }
    }
}
