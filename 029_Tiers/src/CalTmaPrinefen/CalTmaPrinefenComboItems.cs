/*
 * Fills a combo list for a field from its mapping id and reports whether that field is handled.
 * The list is reset to a single "Undefined" entry, and mapping 831 adds band items on
 * TMB/TMC/TPD/TPG/TPH tiers. Any other mapped field returns false.
 */
namespace Tiers.CalTmaPrinefen
{
    using Types;

    internal static class CalTmaPrinefenComboItems
    {
        public static bool GetComboItemsByUIID(
            ICalTier tier,
            string uiid,
            ComboItems comboItems)
        {
            if (comboItems != null)
            {
                comboItems.Clear();
                comboItems.Add("Undefined");
            }

            int mapId = tier.CurrentProvider.Field(uiid).MappingId;

            // A mapping id of -1 returns true with only the "Undefined" entry.
            if (mapId != -1)
            {
               if (mapId == 831)
               {
                   if (XpaCore.TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier))
                   {
                       tier.BandLimits.GetBandComboItems(comboItems);
                   }
                   else
                   {
                        return false;
                   }
               }
               else
               {
                  return false;
               }
            }

            return true;
        }
    }
}
