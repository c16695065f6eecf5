/*
 * Derives a channel's IsBirdieChannel flag from its toggle field. It can also reset that toggle
 * field to its default on every record of both the channels and the conventional channels items.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.TxDmr
{
    public class Birdie
    {
        /// <summary>
        /// Mapping id of the IsBirdieChannel field, which is recomputed instead of transformed.
        /// </summary>
        public const int IsBirdieChannelMappingId = 1141;

        public void SetIsBirdieChannel(IProvider provider, int recordNumber)
        {
            IDbItem item = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNELS];
            

            // Since val2 is always false, the XOR reduces to val1. The flag is ON when the toggle
            // field is 1 and OFF for any other value, such as 0 or 2.
            bool val1 = (item.Fields["DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL"].get_ValueLong(recordNumber) == 1);
            bool val2 = false;
            dsdbm_enable_t result = dsdbm_enable_t.OFF;
            if (val1 ^ val2)
            {
                result = dsdbm_enable_t.ON;
            }
            item.Fields["IsBirdieChannel"].set_ValueLong(recordNumber, (int)result);
        }

        public void ResetChannelToggleBirdieField(IProvider provider)
        {
            IDbField field = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNELS]
                .Fields["DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL"];
            // Records run from 1 to RecordCount, and the conventional channels item below gets the
            // same reset.
            for (int i = 1; i <= field.RecordCount; ++i)
            {
                field.set_ValueLong(i, field.DefaultValueLong);
            }

            field = provider.Items[(int)dsdbm_items_main.DSDBM_CONV_CHANNELS]
                .Fields["DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL"];
            for (int i = 1; i <= field.RecordCount; ++i)
            {
                field.set_ValueLong(i, field.DefaultValueLong);
            }
        }
    }
}
