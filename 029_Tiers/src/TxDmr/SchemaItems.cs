using Garteno.DataSchema;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class IDs
    {
        internal const int DB_055_THSD_Input_Actions = (int)dsdbm_items_main.DSDBM_PROG_DIG_IO;
        internal const int DB_056_THSD_Output_Actions = (int)dsdbm_items_main.DSDBM_PROG_DIG_OUT;
        internal const int DB_103_Network_Identity_Raw = (int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY;
        internal const int DB_106_MPT_Franchise_and_Network_Identity_Tracker = (int)dsdbm_items_main.DSDBM_MPT_NETWORKS;
        internal const int DB_163_Dmr_Network_Identities_Raw = (int)dsdbm_items_main.DSDBM_DMR_NETWORK_IDENTITY_CODES;
        internal const int DB_2001_DMR_Network_Identity_Display_Only = (int)dsdbm_items_main.DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES;
        internal const int DB_2002_DMR_Acquisition_AuthCode = (int)dsdbm_items_main.DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION;
        internal const int DB_2003_DMR_Site_Preference_Fields = (int)dsdbm_items_main.DSDBM_VIRTUAL_DMR_SITE_PREFERENCE;
    }
}
