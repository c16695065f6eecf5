/*
 * Runs DMR-specific follow-up after a grid record is deleted, chosen by the grid's ID. Some grids
 * are handled entirely here. Some run the delegate tier's post-delete processing first and then
 * add DMR steps. Any grid not listed is handed to the delegate tier alone.
 */
using Tiers.Common;
using Garteno.DataSchema;
using Types;


namespace Tiers.TxDmr
{
  internal static class TxDmrPostDeleteProcessing
  {
    public static bool RecordDeleted(ITier tier, ITier delegateTier, IProvider provider, string gridId,
      string uiid, int deletedRecordNumber)
    {
      // This stays false. It is returned only for grids that break out of the switch with handled
      // still true, which here are Network and MDC1200.
      bool result = false;
      bool handled = true;

      switch (gridId)
      {
        case "grdDmrNetworkId":
          TierSupportHelpers.Support(tier).Acquisition.UpdateAcquisitionDataOnUi(provider);
          return true;

        case "MptPresetCalls":
          // Based on assumption that 16-way switch must be MPT1327 for MPT1327 tier.
          TierSupportHelpers.Support(tier).TrunkedSelectors.AssignNewComboValuesIfRequired(tier,
            iohp_portable16WayAssignment_t.TrunkedGroupCall);
          return true;

        case "Matrix.Assignment":
          TierSupportHelpers.Support(tier).TrunkedSelectors.AssignNewComboValuesIfRequired(tier,
            iohp_portable16WayAssignment_t.TrunkedAssignment); 
          return true;

        case "Matrix.Zone":
          TierSupportHelpers.Support(tier).TrunkedSelectors.AssignNewComboValuesIfRequired(tier,
            iohp_portable16WayAssignment_t.TrunkedZone);
          return true;

        case "Matrix.Workgroup":
          TierSupportHelpers.Support(tier).TrunkedSelectors.AssignNewComboValuesIfRequired(tier,
            iohp_portable16WayAssignment_t.TrunkedWorkgroup);
          return true;

        // The delegate's processing runs first, then the talkgroup decode lists are updated for
        // the current network. The delegate's return value is not used.
        case "Network":
          delegateTier.ProviderOwner.PostDeleteProcessing(provider, gridId, uiid,
            deletedRecordNumber);
          TierSupportHelpers.Support(tier).TalkgroupDecodeLists.OnCurrentNetworkChanged(tier.CurrentProvider);
          break;

        case "MDC1200":
          delegateTier.ProviderOwner.PostDeleteProcessing(provider, gridId, uiid,
            deletedRecordNumber);
          TierSupportHelpers.Support(tier).MDC1200.PostDeleteMDC1200SignallingSystem(tier);
          break;

        case "DmrTier2":
          TierSupportHelpers.Support(tier).DmrConventionalProfiles.OnPostDeleteProcessing(provider,
                                                                                          deletedRecordNumber);
          return true;

        case "TalkgroupDecodeLists":
          TierSupportHelpers.Support(tier).TalkgroupDecodeLists.PostDeleteEntity(provider);
          return true;

        default:
          handled = false;
          break;
      }

      // Unlisted grids (handled false) return whatever the delegate tier's post-delete processing
      // returns, so the delegate is called once for them.
      return (handled) ? result : delegateTier.ProviderOwner.PostDeleteProcessing(provider, gridId,
        uiid, deletedRecordNumber);
    }
  }
}
