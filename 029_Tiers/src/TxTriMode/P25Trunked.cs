namespace Tiers.TxTriMode
{
    using System.Linq;
    using Garteno.DataSchema;
    using TerminalSupportSoftwareResources.Properties;
    using Types;

    /// <summary>
    /// P25 trunked profiles of the TxTriMode tier.
    /// </summary>
    public class P25Trunked : Tiers.Tx9100.P25Trunked
    {
        /// <summary>
        /// On a trunked profile emergency and duress are raised by dialling: a profile with one of
        /// the two dial strings set and the other empty cannot be saved. The message is shown here.
        /// </summary>
        public virtual bool CheckForDiallingMismatch(IProvider provider, IMessenger messenger)
        {
            var networks = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];
            var emergency = networks.Fields["DSDBM_EMERGENCY_DIAL_STRING"];
            var duress = networks.Fields["DSDBM_DURESS_DIAL_STRING"];
            int mismatch = networks.RecordNumbers.FirstOrDefault(r => IsProfileTrunked(provider, r)
                && string.IsNullOrEmpty(emergency.get_ValueString(r)) != string.IsNullOrEmpty(duress.get_ValueString(r)));
            if (mismatch > 0)
            {
                messenger.Notify(Resources.TheEmergencyAndDuressDialStringsOfProfile_Tk0_MustBothBeSetOrBothBeEmpty, NotifyStyle.Error, mismatch);
                return false;
            }
            return true;
        }
    }
}
