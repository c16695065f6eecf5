/*
 * Adds to the shared data parameters a uniqueness check on the preset SDM label edited in item
 * 1212.
 */
namespace Tiers.T8200
{
    using Common;
    using TerminalSupportSoftwareResources.Properties;
    using Types;

    public class MptDataParams : DataParams
    {
        /// <summary>
        /// Returns false after one notification when IsLabelUnique rejects newValue for
        /// recordNumber; otherwise returns true with no message.
        /// </summary>
        public bool OnChangeStatusMsg(ITier tier, string newValue, int recordNumber)
        {
            if (!TierSupportHelpers.Support(tier).AlphaLabelUtil.IsLabelUnique(tier.CurrentProvider.Items[1212],
                "DSDBM_MPT_PRESET_SDM_LABEL",
                 newValue,
                 recordNumber))
            {
                string notuniqueAlphaTagMessage = Resources.ThePresetSdmLabelMustBeUniqueWithinTheSetOfPresetSdmLabelsForThisMptNetworkPleaseEnterADifferentMess;
                tier.Messenger.Notify(notuniqueAlphaTagMessage, NotifyStyle.Default);

                return false;
            }

            return true;
        }
    }
}
