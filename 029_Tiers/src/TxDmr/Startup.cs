/*
 * Keeps the startup settings in SPECS record 1 consistent with the trunked network table: it sets
 * the power-on mode and chooses a startup default trunked network.
 */
using System;
using System.Linq;
using Garteno.Utilities;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using GeneratedLabels;

namespace Tiers.TxDmr
{
    public class Startup : Tiers.T8200.Startup
    {
        public virtual void ResetPowerOnModeField(Types.IProvider destProvider)
        {
            destProvider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_POWER_ON_MODE = uicm_powerUpOption_t.POWER_ON_CHANNEL;
        }

        internal void UpdateDefaultTrunkedNetwork(Types.IProvider provider)
        {
            DSDBM_MPT_NETWORKS mptNetworks = provider.Torso().DSDBM_MPT_NETWORKS;
            DSDBM_SPECSRow specsRow = provider.Torso().DSDBM_SPECS[1];

            // With no networks the default ID is cleared to 0, which the next check treats as
            // unset.
            if (mptNetworks.Count() == 0)
            {
                specsRow.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID = 0;
                return;
            }

            // A nonzero stored ID that still matches some network's tracker is kept as it is.
            if (specsRow.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID != 0 &&
                mptNetworks.Any(n => n.DSDBM_MPT_NETWORK_IDTRACKER == specsRow.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID))
            {
                return;
            }

            // Otherwise the network record at index 1 becomes the default, e.g. a stored ID of 5
            // with trackers 2 and 3 is replaced by that record's tracker.
            specsRow.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID = mptNetworks[1].DSDBM_MPT_NETWORK_IDTRACKER;
        }

        internal void OnNetworkIdChanged(Types.IProvider provider, int oldNetworkId, int newNetworkId)
        {
            provider.Torso().DSDBM_SPECS.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.ReplaceLong(oldNetworkId, newNetworkId);
        }
    }
}
