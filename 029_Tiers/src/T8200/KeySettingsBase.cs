using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;

namespace Tiers.T8200
{
    /// <summary>
    /// What the key settings of every tier share on top of the function keys: actions that one
    /// key only may have, the left selection key rules and the final check of the key
    /// assignments. Each tier's KeySettings adds its own rules.
    /// </summary>
    public abstract class KeySettingsBase : FunctionKeys
    {
        // Members still to write from the tier files that call them (see the issue 5 report).
        /// <summary>Actions that at most one key (short or long press) may be given.</summary>
        protected abstract IEnumerable<pcapps_functionKey_t> UniqueFunctionKeyActions { get; }

        /// <summary>The tier's own rules for the left selection key's menu.</summary>
        protected abstract bool ValidateTierSpecificLeftSelectionKey(ITier tier, uichwm_convLskAccessMenu_t newValue);

        /// <summary>
        /// One failure for each action that may be given to only one key but is given to
        /// several.
        /// </summary>
        public virtual IEnumerable<ValidationResult> FinalValidateFunctionKeys(ITier tier)
        {
            var results = new List<ValidationResult>();
            var assignedActions = tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions.Select(a => a.Action).ToList();

            foreach (var action in UniqueFunctionKeyActions)
            {
                if (assignedActions.Count(a => a == action) > 1)
                {
                    results.Add(ValidationResult.Failure(string.Format(Resources._Tk0_CanBeAssignedToOnlyOneKey,
                        GetFunctionKeyLabel(tier.CurrentProvider, action))));
                }
            }

            return results;
        }
    }
}
