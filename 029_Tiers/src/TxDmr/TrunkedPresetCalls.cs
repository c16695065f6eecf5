using Garteno.DataSchema;
using Garteno.Utilities;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Handles preset call renames, deletions and the final check, keeping the 16-way selector
    /// entries in step with the preset call labels.
    /// </summary>
    public class TrunkedPresetCalls
    {
        /// <summary>
        /// Called when someone changes the name of a preset call label in any fashion.
        /// It checks whether it matches the name of something in a 16-way radio control and fixes that if necessary.
        /// Stands to be extended to other options.
        /// </summary>
        public void UpdatePresetCallLabels(Types.IProvider provider, string oldValue, string newValue)
        {
            // Do this only if we are managing preset call mappings in 16-way.
            if (provider.Items.Exists(2009) &&
                TierSupportHelpers.Support(provider).TrunkedSelectors.Get16WayAssignmentType(provider) == iohp_portable16WayAssignment_t.PresetCalls)
            {
                // Replace all occurrences of the old name with the new name.
                provider.Items[2008].Fields["DSDBM_16_WAY_OPTION_TRUNKED"].ReplaceString(oldValue, newValue);
                // Writes the edited 16-way field back to its raw form, so the renamed label is
                // kept; the replace alone only changes the field value.
                TierSupportHelpers.Support(provider).TrunkedSelectors.Persist16WayToRaw(provider);
            }
        }

        /// <summary>
        /// If the preset call in MPT is used for something in the 16-way table we need to block its deletion or replace the 16-way slot.
        /// </summary>
        public bool OnDeletePresetCall(Types.ITier tier, int recordNumber)
        {
            // Do this only if we are managing preset call mappings in 16-way.
            if (tier.CurrentProvider.Items.Exists(2009) &&
                TierSupportHelpers.Support(tier).TrunkedSelectors.Get16WayAssignmentType(tier.CurrentProvider) == iohp_portable16WayAssignment_t.PresetCalls)
            {
                // And we are replacing preset call selectors in 16-way
                if (TierSupportHelpers.Support(tier).TrunkedSelectors.GetSelectorAssignmentMode(tier.CurrentProvider) == pcapps_chanListTypeSelect_t.PresetCalls)
                {
                    // See if the label is assigned to a 16-way position in the current network.
                    var name = tier.CurrentProvider.Items[1227].Fields["DSDBM_MPT_PRESET_CALL_LABEL"].get_ValueString(recordNumber);
                    // The label is read before anything is removed, because the check needs the
                    // name of the record that is about to be deleted.
                    if (TierSupportHelpers.Support(tier).TrunkedSelectors.IsValueAssignedTo16WayPostionForCurrentNetwork(tier.CurrentProvider, name, "DSDBM_16_WAY_OPTION_TRUNKED"))
                    {
                        // The user is told why the delete did nothing; returning false stops the
                        // deletion.
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.CannotRemovePresetCallDueToSixteenWaySelectorAssignment);
                        return false;
                    }
                }
            }
            // Any deleted preset will also need its announcement wiped from VAA.
            TierSupportHelpers.Support(tier).VoiceAnnunciation.ClearVoiceAnnunciationFileNameIfRequired(tier, uicmau_voiceAnnunciationIndicatorId_t.PresetCallNameAsTalkGroupAlias, recordNumber);
            // The voice announcement is cleared only when deletion goes ahead; a blocked delete
            // returns before reaching it.
            return true;
        }

        /// <summary>
        /// Counts rows in item 127 whose call string matches null; any single match makes the whole
        /// check fail.
        /// </summary>
        public ValidationResult FinalValidatePresetCalls(Types.ITier tier)
        {
            // If there are rows for which we don't export call strings then disallow saving.
            if (tier.CurrentProvider.Items[127].CountMatchesString("DSDBM_MPT_PRESET_CALL_STRING", null) > 0)
                return Types.Result.Failure(TerminalSupportSoftwareResources.Properties.Resources.OneOrMorePresetCallsHaveNoCallStringDefined);
            // With no such rows, including when the table is empty, saving is allowed.
            return Types.Result.Success();
        }
    }
}
