/*
 * Keeps the store/recall-on-numeric-keypad setting and the conventional default-dialling setting
 * from both being active. Each validator accepts a new value at once when it cannot conflict, and
 * otherwise checks the other setting in record 1 of the head data. Choosing a default-dialling
 * mode while store/recall is enabled is refused with a warning, and enabling store/recall while a
 * dialling mode is set needs a Yes answer. After store/recall is accepted,
 * StoreRecallOnNumericKeysValidated clears default dialling if needed and rewrites the numeric key
 * actions in the torso function-key table.
 */
namespace Tiers.Common
{
    using System.Linq;
    using Garteno.DataSchema;
    using Garteno.DataSchema.Head;
    using Garteno.DataSchema.Torso;
    using Types;

    public class ControlKeySettings
    {
        public virtual bool ValidateDefaultDiallingForFunctionKeys(IProvider provider,uichwm_convDefaultDialling_t newValue)
        {
            // None never conflicts, so it is accepted without checking the keypad setting.
            if (newValue == uichwm_convDefaultDialling_t.kDefaultDiallingNone)
            {
                return true;
            }

            var head = provider.Head();

            var DSDBM_UI = head.DSDBM_UI;
            if (DSDBM_UI[1].DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD == dsdbm_enable_t.kDisabled)
            {
                return true;
            }

            var dialling = head.DSDBM_DIALLING;

            provider.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources._MustBe_When_IsEnabled,
                NotifyStyle.Warning,
                new object[] { dialling.DSDBM_CONV_DEFAULT_DIALLING.GetFieldLabel(),
                dialling.DSDBM_CONV_DEFAULT_DIALLING.GetEnumString((int)uichwm_convDefaultDialling_t.kDefaultDiallingNone),
                DSDBM_UI.DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD.GetFieldLabel()});

            // False tells the caller to reject the new dialling value; the warning offers no
            // choice.
            return false;
        }

        public virtual bool ValidateStoreRecallOnNumericKeys(IProvider provider,dsdbm_enable_t newValue)
        {
            if (newValue == dsdbm_enable_t.kDisabled)
            {
                return true;
            }

            var head = provider.Head();

            var dialling = head.DSDBM_DIALLING;
            if (dialling[1].DSDBM_CONV_DEFAULT_DIALLING == uichwm_convDefaultDialling_t.kDefaultDiallingNone)
            {
                return true;
            }

            // Only a Yes answer accepts enabling; the dialling change it warns about is made later
            // in StoreRecallOnNumericKeysValidated.
            return provider.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.Enabling_WillSet_To_DoYouWishToContine,
                NotifyStyle.Warning | NotifyStyle.YesNo,
                new object[] { head.DSDBM_UI.DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD.GetFieldLabel(),
                    dialling.DSDBM_CONV_DEFAULT_DIALLING.GetFieldLabel(),
                    dialling.DSDBM_CONV_DEFAULT_DIALLING.GetEnumString((int)uichwm_convDefaultDialling_t.kDefaultDiallingNone) }) == NotifyResult.Yes;
        }

        public virtual void StoreRecallOnNumericKeysValidated(IProvider provider)
        {
            var head = provider.Head();
            // Reads the saved setting rather than a parameter, so call this only after the new
            // value is stored.
            if (head.DSDBM_UI[1].DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD.ToBool())
            {
                head.DSDBM_DIALLING[1].DSDBM_CONV_DEFAULT_DIALLING = uichwm_convDefaultDialling_t.kDefaultDiallingNone;
                UpdateConvOrP25NumericKeyActions(provider, pcapps_functionKey_t.kScanStoreCurrent, pcapps_functionKey_t.kZoneStoreCurrent);
            }
            else
            {
                // Disabling clears both the press and long-press actions on the numeric keys.
                UpdateConvOrP25NumericKeyActions(provider, pcapps_functionKey_t.kNoFunction, pcapps_functionKey_t.kNoFunction);
            }
        }

        internal virtual void UpdateConvOrP25NumericKeyActions(IProvider provider,pcapps_functionKey_t primaryAction, pcapps_functionKey_t longPressAction)
        {
            var functionKeyTrs = provider.Torso().DSDBM_FUNCTION_KEYS_UI;

            // Treats every conventional-mode key whose ID is at or above kNumKey0 as a numeric
            // key.
            foreach (var tr in functionKeyTrs.Where(r => r.DSDBM_KEY_TYPE == rdclcm_uiOpMode_t.kConv &&  (int)r.DSDBM_KEY_ID >= (int)rffxpm_functionKeyId_t.kNumKey0))
            {
                tr.DSDBM_PRIMARY_ACTION = primaryAction;
                tr.DSDBM_LONGPRESS_ACTION = longPressAction;
            }
        }
    }
}
