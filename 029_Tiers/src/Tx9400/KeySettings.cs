/*
 * Validates function-key action assignments for this tier. An action in the unsupported list is
 * rejected with a notice unless the build is an alpha build. Next the base class's multiple-key
 * rules run, and a Scanning_On_Off assignment must also pass the auto/manual mode check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Tiers.T8200;
using Types;
using XpaCore;

namespace Tiers.Tx9400
{
    public class KeySettings : KeySettingsBase
    {
        private pcapps_functionKey_t[] _unsupportedActions = new[]
        {
            pcapps_functionKey_t.Conv_Settings,
            pcapps_functionKey_t.PTT_Rotate,
        };

        /// <summary>
        /// Overrides the base property with two actions for this tier; the base class decides how
        /// they are used.
        /// </summary>
        protected override IEnumerable<pcapps_functionKey_t> UniqueFunctionKeyActions
        {
            get 
            {
                return new[]
                {
                    pcapps_functionKey_t.Local_List_Scan,
                    pcapps_functionKey_t.Addr_Soundex_Search,
                }; 
            }
        }

        #region Key Label Functions

        public bool ValidateFunctionKeys(ITier tier, pcapps_functionKey_t value, int recordNumber)
        {
            // The check is skipped in alpha builds, so Conv_Settings and PTT_Rotate can be
            // assigned there.
            if (!tier.Messenger.IsAlphaBuild && _unsupportedActions.Contains(value))
            {
                var label = GetFunctionKeyLabel(tier.CurrentProvider, value);
                tier.Messenger.Notify(Resources.FunctionKeyActionNotCurrentlySupported, NotifyStyle.ok, label);
                return false;
            }

            if (!ValidateMultipleKeyRules(tier.CurrentProvider, value, recordNumber))
            {
                return false;
            }

            var itemLabel = GetFunctionKeyLabel(tier.CurrentProvider, value);

            if (value == pcapps_functionKey_t.Scanning_On_Off && !TierSupportHelpers.Support(tier).AutoManualMode.ValidateFunctionKey(tier.CurrentProvider, itemLabel))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// This tier adds no restriction on the left selection key, so every value is accepted.
        /// </summary>
        protected override bool ValidateTierSpecificLeftSelectionKey(ITier tier, uichwm_convLskAccessMenu_t newValue)
        {
            return true;
        }
        #endregion

    }
}
