/*
 * Fills combo-box items for a UI field, choosing the handler by the MappingId of the field that
 * the provider resolves from uiid. A return of true means the mapping was handled here, and false
 * tells the caller to fall back to other handling.
 */
using Garteno.DataSchema;
using Tiers.Common;
using Tiers.Common.UserInterface;
using Types;

namespace Tiers.Tx9100
{
    internal static class Tx9100ComboItems
    {
        public static bool GetComboItemsByUIID(ITier tier, Types.IProvider provider, string uiid, int recordNumber, Types.ComboItems comboItems)
        {
            // The explicit cast throws InvalidCastException if the provider does not implement
            // IPartitionReader.
            switch (((IPartitionReader)provider).get_Field(uiid).MappingId)
            {
                case 752:
                    TierSupportHelpers.Support(tier).ProgrammableIO.GetProgIODigital(provider, uiid, recordNumber, comboItems);
                    break;
                case 757:
                    TierSupportHelpers.Support(tier).ProgrammableIO.GetBcdRecordItems(tier, uiid, recordNumber, comboItems);
                    break;
                case 758:
                    TierSupportHelpers.Support(tier).ProgrammableIO.GetProgIOAudioCombo(provider, uiid, recordNumber, comboItems);
                    break;
                // These two mappings are claimed without adding anything. They return true, so the
                // caller does not fall back to other handling for them.
                case 773:
                case 776:
                    break;
                // When comboItems is null the update is skipped, but the method still returns
                // true.
                case 774:
                    if (comboItems != null)
                        TierSupportHelpers.Support(tier).TrunkedNetwork.UpdateSysIdComboItems(tier, comboItems, recordNumber);
                    break;
                case 775:
                    if (comboItems != null)
                    	TierSupportHelpers.Support(tier).TrunkedNetwork.UpdateWacnIdComboItems(tier, comboItems, recordNumber);
                    break;
                case 784:
                    TierSupportHelpers.Support(tier).KmfProfiles.GetKMFProfileIDComboItems(provider, comboItems);
                    break;
                default:
                    return false;
            }
            return true;
        }
    }
}
