using Garteno.DataSchema;
using Tiers.Common;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.MptDmrTrunking;
using Types;


namespace Tiers.TxDmr
{
  // Post Add Processing
  internal static class TxDmrPostAddProcessing
  {
    /// <summary>
    /// Processes any actions required after a record is added to a grid.
    /// This will be called before AddRecord() form action is called.
    /// </summary>
    public static bool CheckAddedRecord(ITier tier, ITier delegateTier, IProvider provider, string gridId)
    {
      // The preference is read from and cleared on tier.CurrentProvider. The
      // finally block restores it onto tier.CurrentProvider.
      bool updateUiPreference = tier.CurrentProvider.UpdateUIOnFieldChange;
      try
      {
        // UI refresh on field change is suppressed so that each field written by the handlers
        // below does not trigger its own refresh.
        tier.CurrentProvider.UpdateUIOnFieldChange = false;

        switch (gridId)
        {
          case "TrunkedChannels":
            // -1 marks an append at the end of the grid, as opposed to the record number passed on
            // insert.
            TierSupportHelpers.Support(tier).TrunkedChannels.OnAddTrunkedChannel(provider, -1);
            break;

          case "grdDmrNetworkId":
            TierSupportHelpers.Support(tier).NetworkIdentity.OnAddDmrNetworkIdRecord(provider);
            break;

          case "grdDmrAcqAuth":
            TierSupportHelpers.Support(tier).Acquisition.OnAddDmrAcquisitionAuthRecord(provider);
            break;

          case "grdDmrSitePref":
            TierSupportHelpers.Support(tier).Acquisition.OnAddDmrSitePreferenceRecord(provider);
            break;

		  case "TrunkedChannelProfiles":
            TierSupportHelpers.Support(tier).TrunkedChannelProfiles.OnAddTrunkedChannelProfile(tier, -1);
            break;

          case "MPT1327FleetRangeDefinition":
            TierSupportHelpers.Support(tier).FleetIdentity.OnPostAddMPT1327FleetRange(tier);
            break;

          // Returns true immediately; the finally block still restores the UI preference.
          case "Matrix.Assignment":
            TierSupportHelpers.Support(tier).DmrAssignments.PostAddProcessing(provider);
            return true;

          case "MptPresetCalls":
            // Based on assumption that 16-way switch must be MPT1327 for MPT1327 tier
            if (delegateTier.ProviderOwner.PostAddProcessing(provider, gridId))
            {
              TierSupportHelpers.Support(tier).TrunkedSelectors.AssignNewComboValuesIfRequired(tier,
                iohp_portable16WayAssignment_t.TrunkedGroupCall);
              TierSupportHelpers.Support(tier).VoiceAnnunciation.AssignDefaultAnnunciationIfRequired(tier,
                uicmau_voiceAnnunciationIndicatorId_t.UICMAU_VOICE_ANNUNCIATION_INDICATOR_ID_DMR_TALK_PERMIT_TONES);
              return true;
            }
            return false;

          // Apply UI and settings changes when the GroupAddressTrunking entity is added
          case "GroupAddressTrunking":
            return TierSupportHelpers.Support(tier).RadioUnitId.PostAddProcessingGroupMembership(provider);

          // When the workgroup Subscriptions form is added.
          case "GroupMembershipWorkgroupAssignments":
            return TierSupportHelpers.Support(tier).DmrWorkgroupSubscriptions.PostAddProcessing(provider);

          // The addition of the MDC1200 signalling is repopulated with the default ani
          // record (must before we update the visibility so SB can refresh page1 etc).
          case "MDC1200":
            // The delegate runs first, so the default ANI record exists before visibility is
            // updated.
            delegateTier.ProviderOwner.PostAddProcessing(provider, gridId);

            // Create the entry as it is needed for validation (but don't create it until required for SB).
            provider.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_AniLists_e].AddRecord();

            // Now update the ANILists, makes certain ANIs are visible in SB etc.
            delegateTier.ProviderOwner.PostAddProcessing(provider, "ANILists");

            // For MDC1200 signalling must ensure that the calling line ident (lhs drop-down) is visible.
            // Also the ANI lists in the compose SDMF (drop-down) and pre-programmed call (edit box) are updated.
            TierSupportHelpers.Support(tier).MDC1200.PostAddProcessingMDC1200SignallingSystem(provider);

            // Only update the UI if it is necessary for SB (has sole ANI record is the MPT DiSdmF ANI) and
            // the number of ANIs in the lists has just changed from 0 to 1.
            if (provider.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_AniLists_e].RecordCount == 1)
            {
              tier.CurrentProvider.UpdateUIOnFieldChange = true;
              tier.Messenger.RefreshGridByUIID("DSDBM_MDC_VIRTUAL_ANI_ID_HEX");
            }
            break;

          // When a DMR Tier2 profile is added.
          case "DmrTier2":
            TierSupportHelpers.Support(tier).DmrConventionalProfiles.OnPostAddProcessing(provider,
              Tiers.TierSupportHelpers.SupportBase(tier).RestrictionManager.IsConfigEntryLevel(provider));
            return true;

          case "DmrEncryptionKeys":
            TierSupportHelpers.Support(tier).DmrEncryption.PostAddProcessing(provider);
            return true;

          case "TalkgroupDecodeLists":
             TierSupportHelpers.Support(tier).TalkgroupDecodeLists.PostAddEntity(tier.CurrentProvider);
            return true;

          case "TalkgroupDecodeMembers":
            TierSupportHelpers.Support(tier).TalkgroupDecodeLists.PostAddChildEntity(tier.CurrentProvider);
            return true;

          default:
            // False tells the caller this grid needs no post-add handling here.
            return false;
        }
        return true;
      }
      finally
      {
        tier.CurrentProvider.UpdateUIOnFieldChange = updateUiPreference;
      }
    }

    /// <summary>
    /// Processes any actions required before a record is inserted into a grid.
    /// This will be called before InsertRecord() form action is called.
    /// </summary>
    public static bool CheckInsertedRecord(ITier tier, IProvider provider, string gridId, int recordNr)
    {
      bool updateUiPreference = tier.CurrentProvider.UpdateUIOnFieldChange;
      try
      {
        tier.CurrentProvider.UpdateUIOnFieldChange = false;

        switch (gridId)
        {
          case "TrunkedChannels":
            TierSupportHelpers.Support(tier).TrunkedChannels.OnAddTrunkedChannel(provider, recordNr);
            break;

          case "grdDmrAcqAuth":
          case "grdDmrSitePref":
            // Inserts into these grids are accepted with no extra processing.
            return true;

          case "TrunkedChannelProfiles":
            TierSupportHelpers.Support(tier).TrunkedChannelProfiles.OnAddTrunkedChannelProfile(tier, recordNr);
            return true;

          case "Matrix.Zone":
            TierSupportHelpers.Support(tier).Matrix.PostInsertProcessingNewZone(tier, recordNr);
            // The zone is set up first so that the 16-way selector combos can pick up the newly
            // inserted zone.
            TierSupportHelpers.Support(tier).TrunkedSelectors.AssignNewComboValuesIfRequired(tier,
              iohp_portable16WayAssignment_t.TrunkedZone);
            break;

          case "Matrix.Workgroup":
            TierSupportHelpers.Support(tier).Matrix.PostInsertProcessingNewWorkgroup(tier, recordNr);
            TierSupportHelpers.Support(tier).TrunkedSelectors.AssignNewComboValuesIfRequired(tier,
              iohp_portable16WayAssignment_t.TrunkedWorkgroup);
            break;

          case "GroupMembershipWorkgroupAssignments":
            // Enforce the workgroup related constraints after an entry is inserted (constraint check performed on add).
            TierSupportHelpers.Support(tier).DmrWorkgroupSubscriptions.ResetSubscribedIfRequired(provider, recordNr);
            return true;

          default:
            return false;
        }
        return true;
      }
      finally
      {
        tier.CurrentProvider.UpdateUIOnFieldChange = updateUiPreference;
      }
    }

    /// <summary>
    /// Processes any actions required after a record is pasted into a grid.
    /// </summary>
    public static bool CheckPastedRecord(ITier tier, IProvider provider, string gridId)
    {
      bool updateUiPreference = tier.CurrentProvider.UpdateUIOnFieldChange;
      try
      {
        tier.CurrentProvider.UpdateUIOnFieldChange = false;

        switch (gridId)
        {
          // Pastes into status grids are accepted with no extra processing. Every other grid
          // returns false.
          case "StatusIDs":
          case "grdMPTStatusMsg":
            break;

          default:
            return false;
        }
        return true;
      }
      finally
      {
        tier.CurrentProvider.UpdateUIOnFieldChange = updateUiPreference;
      }
    }
  }
}
