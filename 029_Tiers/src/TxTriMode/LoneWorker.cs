namespace Tiers.TxTriMode
{
    using System.Linq;
    using Garteno.DataSchema;
    using Tiers.Common;
    using Tiers.Common.MptDmrTrunking;
    using TerminalSupportSoftwareResources.Properties;
    using Types;

    /// <summary>
    /// Lone worker support of the TxTriMode tier.
    /// </summary>
    public class LoneWorker : Tiers.Common.LoneWorker
    {
        public LoneWorker(ICommonBackwardsCompatibility backwardsCompatibility, FunctionKeys functionKeys, Tiers.Common.Menu menu,
                          MptDmrTrunkedNetworks mptDmrTrunkedNetworks, Tiers.TxDmr.StatusListNetworkControl statusControl = null)
            : base(backwardsCompatibility, functionKeys, menu, mptDmrTrunkedNetworks, statusControl)
        {
        }

        /// <summary>
        /// Older databases have no dial string emergency type for conventional/P25 lone worker: a
        /// source using it stops the transfer.
        /// </summary>
        public virtual bool BackwardsCompatibilityCheckForConvP25LoneWorkerType(IProvider sourceProvider, IMessenger messenger)
        {
            var loneWorker = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_LONEWORKER_CONFIGURATION].Fields["DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25"];
            if (loneWorker.RecordNumbers.Any(r => loneWorker.get_ValueLong(r) == (int)uichlw_loneworkerEmergencyType_t.DIALSTRING))
            {
                messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion, NotifyStyle.Error,
                                 loneWorker.GetEnumString((int)uichlw_loneworkerEmergencyType_t.DIALSTRING), loneWorker.GetFieldLabel());
                return false;
            }
            return true;
        }
    }
}
