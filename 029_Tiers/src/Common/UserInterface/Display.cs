/*
 * Registers database conversion hooks for backlight settings on T7000L and T7000M tiers. Going
 * forward, it sets Parameter1 to toggle LED intensity on UI feature records whose action type
 * matches one value. Going backward, two checks are registered for each tier: one tests whether
 * the backlight duration fits the older database's range, and the other tests whether every
 * backlighting function key uses the toggle LED intensity parameter.
 */
using Types;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using static Garteno.DataSchema.ProviderExtensions;
using Types.Handlers;

namespace Tiers.Common.UserInterface
{
    class Display : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            // One forward handler and two backward handlers are registered for each tier type, and
            // the two backward checks share the same number.
            tierHooks.RegisterForwardsCompatibility(TierType.T7000L, 325, ForwardsCompatibilitySetBacklightToggleParameter);
            tierHooks.RegisterForwardsCompatibility(TierType.T7000M, 325, ForwardsCompatibilitySetBacklightToggleParameter);
            // T7000L
            tierHooks.RegisterBackwardsCompatibility(TierType.T7000L, 320, BackwardsCompatibilityCheckBacklightDuration);
            // T7000M
            tierHooks.RegisterBackwardsCompatibility(TierType.T7000M, 320, BackwardsCompatibilityCheckBacklightDuration);
            // T7000L
            tierHooks.RegisterBackwardsCompatibility(TierType.T7000L, 320, BackwardsCompatibilityCheckBacklightToggleParameter);
            // T7000M
            tierHooks.RegisterBackwardsCompatibility(TierType.T7000M, 320, BackwardsCompatibilityCheckBacklightToggleParameter);
        }

        /// <summary>
        /// Delegates to the tier's shared backwards-compatibility helper, comparing the
        /// BacklightDuration field of the main UI item in the source against the range the
        /// destination allows.
        /// </summary>
        private bool BackwardsCompatibilityCheckBacklightDuration(IProvider source, IProvider dest)
        {
            return T8200.TierSupportHelpers.Support(source).BackwardsCompatibility.CheckFieldWithinPreviousDbRange(source, dest, dsdbm_items_main.DSDBM_UI, "BacklightDuration");
        }

        /// <summary>
        /// Scans every function key action in the current provider. The first backlighting action
        /// whose parameter is wrong raises an error naming the action and the required backlight
        /// mode, and the method returns false without checking further actions.
        /// </summary>
        private bool BackwardsCompatibilityCheckBacklightToggleParameter(ITier tier)
        {
            var functionKeys = tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI;
            foreach (FunctionKeyAction action in functionKeys.AllActions)
            {
                if (action.Action == pcapps_functionKey_t.BACKLIGHTING)
                {
                    // Parameter1 is held as text, so the enum is cast to int and formatted before
                    // an exact string comparison. Text with spaces or leading zeros therefore
                    // fails the check.
                    if (action.Parameter1 != ((int)uidp_backlight_t.TOGGLE_LED_INTENSITY).ToString())
                    {
                        tier.Messenger.Notify(Resources.FunctionKeyAssignedTo_ParameterMustBe_, NotifyStyle.Error,
                            functionKeys.DSDBM_PRIMARY_ACTION.GetEnumString((int)pcapps_functionKey_t.BACKLIGHTING),
                            tier.CurrentProvider.Torso().DSDBM_UI.DSDBM_BACKLIGHT_MODE.GetEnumStringFromResources((int)dsdbm_backlight_t.TOGGLE_LED_INTENSITY));
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Walks every record of the head UI features item and writes toggle LED intensity into
        /// Parameter1 wherever ProgrammableActionType holds 4. Records with any other action keep
        /// their parameter.
        /// </summary>
        private void ForwardsCompatibilitySetBacklightToggleParameter(IProvider dest)
        {
            var uiFeatures = dest.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_UI_FEATURES];
            var actions = uiFeatures["ProgrammableActionType"];
            var parameters = uiFeatures["Parameter1"];
            foreach (int record in uiFeatures.RecordNumbers)
            {
                if (actions.get_ValueLong(record) == 4)
                {
                    parameters.set_ValueLong(record, (int)uidp_backlight_t.TOGGLE_LED_INTENSITY);
                }
            }
        }
    }
}
