namespace Tiers.TxTriMode
{
    using Garteno.DataSchema;
    using Garteno.DataSchema.Torso;
    using Types;

    /// <summary>
    /// P25 channel profiles of the TxTriMode tier, with the data acquisition and phase 2 steps
    /// this tier adds.
    /// </summary>
    public class ChannelProfile : Tiers.Tx9100.ChannelProfile
    {
        /// <summary>
        /// A configuration coming from a P25 phase 2 radio is turned into phase 1 operation on
        /// every profile.
        /// </summary>
        public virtual void DisablePhase2OperationInAllProfiles(IProvider provider)
        {
            var phase2 = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP_PHASE2].Fields["DSDBM_APCO_TRUNKED_PHASE2_OPERATION"];
            foreach (int recordNumber in phase2.RecordNumbers)
            {
                phase2.set_ValueLong(recordNumber, (int)dsdbm_enable_t.DSDBM_DISABLED);
            }
        }

        /// <summary>
        /// Data acquisition messages go over the digital data channel, so a profile that becomes
        /// analog (or dual with analog transmit) loses its data acquisition profile.
        /// </summary>
        public virtual void ResetDataAcquisitionProfileIfRequired(IProvider provider, int recordNumber)
        {
            var networkItem = provider.Torso().DSDBM_APCO_NETWORK;
            if (networkItem.DSDBM_NETWORK_DATA_ACQUISITION_PROFILE_ID != null && IsProfileAnalogOrDualWithAnalogTx(provider, recordNumber, true))
            {
                networkItem.DSDBM_NETWORK_DATA_ACQUISITION_PROFILE_ID.ResetToDefault(recordNumber);
            }
        }
    }
}
