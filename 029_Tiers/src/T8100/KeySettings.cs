/*
 * Checks a function-key setting and, when the key is in use, warns the user once if any network
 * record does not have emergency mode enabled.
 */
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.T8100
{
    internal static class KeySettings
    {
        public static bool ValidateFunctionKeys(ITier tier, pcapps_functionKey_t value)
        {
            var provider = tier.CurrentProvider;
            if (value == pcapps_functionKey_t.cpcvne_functionUsed)
            {
                int count = provider.Field(DSDBM_NETWORKSDbItem.DSDBM_NETWORK_ID_FieldName).RecordCount;
                // Record numbers run from 1 to count, and the loop stops at the first network
                // without the flag, so the user gets at most one warning.
                for (int i = 1; i <= count; i++)
                {
                    var matchingField = provider.Field(DSDBM_NETWORKSDbItem.EmergencyEnabled_FieldName);
                    if (matchingField.ValueLong(i) != 1)
                    {
                        tier.Messenger.Notify(Resources.OneOrMoreNetworksDoNotHaveEmergencyModeEnabledThisMayResultInTheFunctionKeyHavingNoEffect, NotifyStyle.OK);
                        break;
                    }
                }
            }
            // The result is true in every case, so the warning never blocks the value.
            return true;
        }
    }
}
