/*
 * Works on record 1 of the head DSDBM_DMR_CONV_DISPLAY item for MPT idle-display settings. One
 * method rounds the last-dialled and last-incoming call display times up to the nearest value
 * allowed in the older enum set. Another rejects a stored last-dialled-call value of 2 with an
 * error naming the value and the field. The remaining methods read that setting, or force it to
 * indefinite display when the idle display shows the last outgoing call.
 */
using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema;
using Tiers.T8200;
using Types;
using static Types.NotifyStyle;

namespace Tiers.Common.UserInterface
{
    public class MptDmrIdleDisplay
    {

        public virtual void ConvertCallDisplayTimeoutToLegacyEnumValue(IProvider provider)
        {
            var displayFeatures = provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_DMR_CONV_DISPLAY];
            int[] legacyAllowedValues = { (int) dsdbm_displayTimer_t.FIVE_SECONDS, (int) dsdbm_displayTimer_t.TEN_SECONDS, (int) dsdbm_displayTimer_t.TWENTY_SECONDS, (int) dsdbm_displayTimer_t.THIRTY_SECONDS,
            (int) LegacyDisplayTimeout.ONE_MINUTE};

            foreach (string field in new[] { "DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME" , "DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME" })
            {
                var dbField = displayFeatures.Fields[field];
                var actualValue = dbField.get_ValueLong(1);
                // Takes the smallest allowed value that is not below the stored one, so a value
                // lying between two allowed entries is rounded up to the larger. If the stored
                // value is above every allowed entry, the filtered sequence is empty and Min
                // throws InvalidOperationException.
                var closestToDefault = legacyAllowedValues.Where(allowedValue => allowedValue >= actualValue).Min();
                // The field is written only when rounding changed it, so a value that is already
                // allowed stays as it is.
                if (actualValue != closestToDefault)
                {
                    dbField.set_ValueLong(1, closestToDefault);
                }
            }
        }

        public virtual bool ValidateLegacyDisplayLastDialledCallValue(IProvider provider)
        {
            var field = provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_DMR_CONV_DISPLAY].Fields["DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL"];
            // The raw stored number is compared with 2, and the same number is used to look up the
            // value's display name for the message.
            if (field.get_ValueLong(1) == 2)
            {
                string label = provider.Messenger.GetFieldLabel("DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL");
                string valueLabel = field.GetEnumString(2);
                provider.Messenger.Notify(
                    Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion,
                    Error, valueLabel, label);
                return false;
            }
            return true;
        }

        public virtual dsdbm_displayLastDialledCall_t DisplayLastDialledCallSetting(IProvider provider)
        {
            return (dsdbm_displayLastDialledCall_t)provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_DMR_CONV_DISPLAY].Fields["DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL"].get_ValueLong(1);
        }

        public virtual void IdleDisplayValidated(IProvider provider)
        {
            // The idle display is read by field name through provider.Field rather than through an
            // indexed item. When it selects last outgoing call, the last-dialled-call setting is
            // forced to indefinite display without visual interruption.
            if (provider.Field("DSDBM_MPT_IDLE_DISPLAY").get_ValueLong(1) == (long)dsdbm_displayIdle_t.LAST_OUTGOING_CALL)
            {
                provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_DMR_CONV_DISPLAY].Fields["DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL"].set_ValueLong(1, (int)dsdbm_displayLastDialledCall_t.INDEFINITE_WITHOUT_VISUAL_INTERRUPTION);
            }
        }
    }
}
