/*
 * Shared check used by the TX DMR validators: it tests a value against a maximum and tells the
 * user when the value is too high. It can either just report the error or, when a reset is
 * allowed, offer to reset the field to its default and count that as success.
 */
using Tiers;
using TerminalSupportSoftwareResources.Properties;
using System;
using Types;

namespace Tiers.TxDmr
{
    static class ProjectGlobals
    {
        public static bool ValidateMaxValue(ITier tier, string dependentFieldName, string fieldId, string fieldName, int curMaximumValue, int selectedValue, string sourceDependentField, bool reset = false, int itemNum = -1, int recordNr = -1)
        {
            bool success = true;
            string message = Resources.The_Tk0_CannotBeGreaterThan_Tk1_ForTheChosen_Tk2_Value;
            string messageWithReset = Resources.The_Tk0_CannotBeGreaterThan_Tk1_ForTheChosen_Tk2_ValueDoYouWishToContinueAndResetThe_Tk0_ToItsDefaul;
            string[] parameters = null;
            // A value equal to the maximum passes. Example: with a maximum of 10, 10 passes
            // silently and 12 fails.
            if (selectedValue > curMaximumValue)
            {
                success = false;

                // When a source field is named, the message changes and the parameters become
                // source field, field name, maximum. Otherwise they are field name, maximum,
                // dependent field name.
                if (!String.IsNullOrEmpty(sourceDependentField))
                {
                    message = Resources.The_Tk0_CannotBeChangedBecauseTheDependentField_Tk1_MustHaveValuesOf_Tk2_OrLower;
                    parameters = new string[] { sourceDependentField, fieldName, curMaximumValue.ToString() };
                }
                else
                {
                    parameters = new string[] { fieldName, curMaximumValue.ToString(), dependentFieldName };
                }

                // With reset, the prompt is always the reset wording. Answering No leaves the
                // value unchanged and returns false.
                if (reset)
                {
                    if (tier.Messenger.Notify(messageWithReset, NotifyStyle.YesNo, parameters) == NotifyResult.Yes)
                    {
                        // Only this path uses itemNum and recordNr. Their -1 defaults are never
                        // used when reset is false.
                        tier.CurrentProvider.Items[itemNum].Fields[fieldId].ResetToDefault(recordNr);
                        return true;
                    }
                }
                else
                {
                    // Without reset, the value is only reported and false is returned.
                    tier.Messenger.Notify(message, NotifyStyle.OK, parameters);
                }
            }
            return success;
        }
    }
}
