namespace Tiers.CalTmbTpdTpg
{
    using Types;

    internal static class CalTmbTpdTpgComboItems
    {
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
