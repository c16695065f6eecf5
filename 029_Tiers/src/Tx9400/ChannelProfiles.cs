/*
 * Extends the Tx9100 modulation-type check for Tx9400 channel profiles. Choosing CycloPayload on a
 * unit that is not enhanced is refused once the control channel item has reached its specification
 * limit. The delegate validator must then accept the value. Any type other than CycloPayload
 * resets the profile's control channel list id to its default.
 */
using System;
using Tiers;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Tx9100;

namespace Tiers.Tx9400
{
    public class ChannelProfiles : Tx9100.ChannelProfile
    {
        /// <summary>
        /// Specific validation for Tx9400, which is an extension of that for the Tx9100.
        /// </summary>
        public new bool ValidateModulationType(ITier tier, ITier delegateTier, cpapcv_networkModulationType_t modulationType, Int32 recordNumber)
        {
            var controlChannelItem = tier.CurrentProvider.Items[232];
            if (modulationType == cpapcv_networkModulationType_t.CycloPayload)
            {
                if (!TierSupportHelpers.Support(tier).Specifications.IsEnhanced(tier))
                {
                    Int32 limit = TierSupportHelpers.Support(tier).Specifications.GetLimit(tier, 1332);
                    // The limit counts records already present. For example, with a limit of 4 and
                    // 4 control channel records, choosing CycloPayload is refused.
                    if (controlChannelItem.RecordCount >= limit)
                    {
                        String fmt = Resources.Info_ProfileTypeOverflowsControlChannels;
                        tier.Messenger.Notify(String.Format(fmt, limit, Environment.NewLine), NotifyStyle.Ok);
                        return false;
                    }
                }
            }

            // If we can't validate the value, don't proceed.
            object modulationTypeValue = modulationType;
            // The delegate validator may reject the value.
            if (!delegateTier.Validator.ValidatingByUIID("DSDBM_NETWORK_MODULATION_TYPE", modulationTypeValue, recordNumber))
            {
                return false;
            }

            modulationType = (cpapcv_networkModulationType_t)modulationTypeValue;
            // Only types other than CycloPayload drop the control channel list link, which is
            // reset on the item-230 record with the same record number.
            if (modulationType != cpapcv_networkModulationType_t.CycloPayload)
            {
                tier.CurrentProvider.Items[230]["DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID"].ResetToDefault(recordNumber);
            }

            return true;
        }
    }
}
