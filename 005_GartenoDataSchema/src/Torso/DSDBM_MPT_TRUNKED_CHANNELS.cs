/*
 * Declares the table class for trunked channel blocks, with fifteen field handles that are all
 * resolved by name in the constructor after the base receives 100. Nine handles have plain names
 * and six carry a _UI suffix. Each is a separate field looked up by its own string, so nothing
 * here keeps a plain field and its _UI counterpart in step.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_TRUNKED_CHANNELS : DataSchemaItem<DSDBM_MPT_TRUNKED_CHANNELSRow>
    {           
        public readonly Types.IDbField DSDBM_MPT_TRK_START_CHANNEL;       
        public readonly Types.IDbField DSDBM_MPT_TRK_STOP_CHANNEL;       
        public readonly Types.IDbField DSDBM_MPT_TRK_RX_FREQ;       
        public readonly Types.IDbField DSDBM_MPT_TRK_TX_FREQ;       
        public readonly Types.IDbField DSDBM_MPT_TRK_RX_CHAN_SPACING;       
        public readonly Types.IDbField DSDBM_MPT_TRK_TX_CHAN_SPACING;       
        public readonly Types.IDbField DSDBM_MPT_TRK_TX_POWER;       
        public readonly Types.IDbField DSDBM_MPT_TRK_NETWORK_ID;       
        /// <summary>
        /// This profile id name uses a different prefix from its neighbours, so searching on
        /// DSDBM_MPT_TRK_ alone misses it.
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID;       
        /// <summary>
        /// The _UI fields are distinct from the plain fields above. The spacing ones are spelt
        /// CHAN_SPACE rather than CHAN_SPACING, and the constructor strings must keep that
        /// spelling.
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_TRK_START_CHANNEL_UI;       
        public readonly Types.IDbField DSDBM_MPT_TRK_STOP_CHANNEL_UI;       
        public readonly Types.IDbField DSDBM_MPT_TRK_RX_FREQ_UI;       
        public readonly Types.IDbField DSDBM_MPT_TRK_RX_CHAN_SPACE_UI;       
        public readonly Types.IDbField DSDBM_MPT_TRK_TX_FREQ_UI;       
        public readonly Types.IDbField DSDBM_MPT_TRK_TX_CHAN_SPACE_UI;
        public DSDBM_MPT_TRUNKED_CHANNELS(Types.IDbPartition partition) : base(100, partition)
        {
            // Each assignment sets a readonly field, which C# allows only in a constructor or
            // initializer, so the handles cannot be rebound later.
            DSDBM_MPT_TRK_START_CHANNEL = GetField("DSDBM_MPT_TRK_START_CHANNEL");       
            DSDBM_MPT_TRK_STOP_CHANNEL = GetField("DSDBM_MPT_TRK_STOP_CHANNEL");       
            DSDBM_MPT_TRK_RX_FREQ = GetField("DSDBM_MPT_TRK_RX_FREQ");       
            DSDBM_MPT_TRK_TX_FREQ = GetField("DSDBM_MPT_TRK_TX_FREQ");       
            DSDBM_MPT_TRK_RX_CHAN_SPACING = GetField("DSDBM_MPT_TRK_RX_CHAN_SPACING");       
            DSDBM_MPT_TRK_TX_CHAN_SPACING = GetField("DSDBM_MPT_TRK_TX_CHAN_SPACING");       
            DSDBM_MPT_TRK_TX_POWER = GetField("DSDBM_MPT_TRK_TX_POWER");       
            DSDBM_MPT_TRK_NETWORK_ID = GetField("DSDBM_MPT_TRK_NETWORK_ID");       
            DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID = GetField("DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID");       
            DSDBM_MPT_TRK_START_CHANNEL_UI = GetField("DSDBM_MPT_TRK_START_CHANNEL_UI");       
            DSDBM_MPT_TRK_STOP_CHANNEL_UI = GetField("DSDBM_MPT_TRK_STOP_CHANNEL_UI");       
            DSDBM_MPT_TRK_RX_FREQ_UI = GetField("DSDBM_MPT_TRK_RX_FREQ_UI");       
            DSDBM_MPT_TRK_RX_CHAN_SPACE_UI = GetField("DSDBM_MPT_TRK_RX_CHAN_SPACE_UI");       
            DSDBM_MPT_TRK_TX_FREQ_UI = GetField("DSDBM_MPT_TRK_TX_FREQ_UI");       
            DSDBM_MPT_TRK_TX_CHAN_SPACE_UI = GetField("DSDBM_MPT_TRK_TX_CHAN_SPACE_UI");
        }
    }
}
