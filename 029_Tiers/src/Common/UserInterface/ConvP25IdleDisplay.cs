/*
 * Reads the last-dialled-call setting from record 1 of the head DSDBM_CONV_DISPLAY item. When that
 * setting is validated as show-only-while-the-idle-screen-is-selected, it resets the
 * last-dialled-call display time in the same record to the field's default value.
 */
using Tiers.T8200;
using Types;
using Garteno.DataSchema;
using static Garteno.DataSchema.ProviderExtensions;

namespace Tiers.Common.UserInterface
{
    public class ConvP25IdleDisplay
    {
        public virtual dsdbm_displayLastDialledCall_t DisplayLastDialledCallSetting(IProvider provider)
        {
            return (dsdbm_displayLastDialledCall_t)provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_CONV_DISPLAY]
                .Fields["DSDBM_DISPLAY_LAST_DIALLED_CALL"].get_ValueLong(1);
        }

        public virtual void OnDisplayLastDialledCallValidated(IProvider provider)
        {
            if (DisplayLastDialledCallSetting(provider) == dsdbm_displayLastDialledCall_t.SHOW_LAST_CALL_ONLY_WHILE_IDLE_SCREEN_IS_SELECTED)
            {
                // Only record 1 of the item is read or written, for both the setting and the
                // display time.
                IDbField field = provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_CONV_DISPLAY]
                        .Fields["DSDBM_LAST_DIALLED_CALL_DISPLAY_TIME"];
                field.set_ValueLong(1, field.DefaultValueLong);
            }
        }
    }
}
