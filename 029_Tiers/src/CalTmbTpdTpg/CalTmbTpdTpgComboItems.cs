namespace Tiers.CalTmbTpdTpg
{
    using Types;

    internal static class CalTmbTpdTpgComboItems
    {
        /// <summary>
        /// This tier builds no choice list of its own, so every field takes the choices of its data
        /// definition.
        /// </summary>
        public static bool GetComboItemsByUIID(IProvider provider, string uiid, ComboItems comboItems)
        {
            return false;
        }

        /// <summary>
        /// The sub-band list is rebuilt from the band of the radio being calibrated.
        /// </summary>
        public static void ModifyComboItemsByUIID(IProvider provider, string uiid, ComboItems comboItems)
        {
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_PCA_FIELD_SUBBAND":
                    provider.Support().CalMultiband.ModifySubbandComboItems(provider, comboItems);
                    break;
            }
        }
    }
}
