/*
 * Adjusts a DMR codeplug after its data has been transferred from one radio tier type to another.
 * Both entry points build a direction key such as "TM9300->TP9500" from the source and destination
 * tier types. When the destination is a TxDmrTier, any tier hook registered for that key runs, and
 * then a switch on the key chooses the per-direction steps. The prepare step only reworks trunked
 * selectors for a few directions. The post-process step adjusts ports, selectors, PTT notices,
 * backlight, Bluetooth and similar settings, then transfers key settings and common menu items
 * whatever the direction.
 */
using System.Collections.Generic;

using Garteno.DataSchema;
using Tiers.Common;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;
using Types;

namespace Tiers.TxDmr
{
  internal static class TxDmrPostTransferProcessing
  {
    /// <summary>
    /// Every path returns an empty array, so callers receive no validation results from this
    /// method.
    /// </summary>
    public static IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo,
      ITierInfo destTierInfo, ITier destTier)
    {
      var sourceProvider = sourceTierInfo.CurrentVersion.Provider;
      var destProvider = destTierInfo.CurrentVersion.Provider;
      var transferDirection = string.Format("{0}->{1}", sourceTierInfo.TierType, destTierInfo.TierType);

      var tierHooks = TierSupportHelpers.Support(destTier).TierHooks;
      // Hooks run only for a TxDmrTier destination with a handler registered for this exact key,
      // and they run before the built-in steps below.
      if (destTier is TxDmrTier && tierHooks.HasPreparePostTransferProcessingHandler(transferDirection))
        tierHooks.HandlePreparePostTransferProcessing(transferDirection, sourceProvider, destProvider);

      // Directions not listed here get no selector preparation, because the switch does nothing
      // for them.
      switch (transferDirection)
      {
        // Conventional to Conventional
        case "TM9300->TP9300":
        case "TM9700->TP9300":
        case "TM8200->TP9300":
        // Conventional to Trunked
        case "TM9300->TP9500":
        case "TM9700->TP9500":
        case "TM9300->TP9700":
        case "TM9700->TP9700":
        // Trunked to Trunked
        case "TP9700->TP9900":
          {
            TierSupportHelpers.Support(destTier).TrunkedSelectors.PreparePostTransferProcessingTrunkedSelectors(destTier.CurrentProvider);
            break;
          }
      }

      return new ValidationResult[0];
    }

    /// <summary>
    /// Applies direction-specific fixes to the destination provider after transfer, then the common
    /// key-setting and menu transfer that every direction gets.
    /// </summary>
    public static void PostProcessTransferredTier(ITierInfo sourceTierInfo, ITierInfo destTierInfo, ITier destTier)
    {
      var sourceProvider = sourceTierInfo.CurrentVersion.Provider;
      var destProvider = destTierInfo.CurrentVersion.Provider;
      var transferDirection = string.Format("{0}->{1}", sourceTierInfo.TierType, destTierInfo.TierType);

      var tierHooks = TierSupportHelpers.Support(destTier).TierHooks;
      if (destTier is TxDmrTier && tierHooks.HasPostTransferProcessingHandler(transferDirection))
        tierHooks.HandlePostTransferProcessing(transferDirection, sourceProvider, destProvider);

      IDbPartition destHeadPartition = destProvider.HeadPartition;
      TierSupport destTierSupport = TierSupportHelpers.Support(destTier);

      // Warns, but removes nothing, when a TM9300 source has any DmrMotorolaTrunking records. This
      // check runs for every destination type.
      if (sourceTierInfo.TierType == TierType.TM9300 && sourceProvider.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_DmrMotorolaTrunking_e].RecordCount != 0)
      {
        destTier.Messenger.Notify(Resources.NonapplicableChannelsAreNotSupportedInDmrProductsPleaseRemoveThoseChannelsFromTheTrunkedChannelBlock, NotifyStyle.Warning);
      }
      switch (transferDirection)
      {
        // For TM8200 sources the port is enabled only when the destination's diagnostics field at
        // index 1 equals enabled. The remaining steps in this case run regardless of that field.
        case "TM8200->TM9300":
          // Enable data port Rx if transfering from an SB8000 tier where the Diagnostics port is enabled.
          if (destProvider.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_SecondaryBaseten_e].Fields["DSDBM_MPT_DIAGNOSTICS_PAI"].get_ValueLong(1) == (long)dsdbm_enable_t.enabled)
            destTierSupport.SerialPortSettings.CanEnablePort(destTier, "DSDBM_MPT_DIAGNOSTICS_PAI", dsdbm_enable_t.enabled, true);
          destTierSupport.TrunkedChannelProfiles.PostTransferProcessing(sourceProvider, destProvider, destTier);
          destTierSupport.FleetIdentity.MigrateDynamicRegroupValue(sourceProvider, destProvider);
          destTierSupport.HuntingParameters.RemoveDuplicateEntries(destProvider);
          destProvider.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_DmrMotorolaGroupSet_e].Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].set_ValueLong(1, 0);
          destTierSupport.Data.TransferConvDataParamsTM8200ToTx9300(sourceProvider, destTier);
          destTierSupport.Birdie.ResetChannelToggleBirdieField(destProvider);
          break;
        // Same steps as the TM8200->TM9300 case, plus the portable-only work: selector conversion,
        // a power-on mode reset and a programmable PTT notice.
        case "TM8200->TP9300":
          // Enable data port Rx if transfering from an SB8000 tier where the Diagnostics port is enabled.
          if (destProvider.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_SecondaryBaseten_e].Fields["DSDBM_MPT_DIAGNOSTICS_PAI"].get_ValueLong(1) == (long)dsdbm_enable_t.enabled)
            destTierSupport.SerialPortSettings.CanEnablePort(destTier, "DSDBM_MPT_DIAGNOSTICS_PAI", dsdbm_enable_t.enabled, true);
          destTierSupport.TrunkedChannelProfiles.PostTransferProcessing(sourceProvider, destProvider, destTier);
          destTierSupport.Selectors.OnPostTransferToPortable(destTier);
          destTierSupport.TrunkedSelectors.OnPostTransferToPortable(destTier);
          destTierSupport.FleetIdentity.MigrateDynamicRegroupValue(sourceProvider, destProvider);
          destTierSupport.HuntingParameters.RemoveDuplicateEntries(destProvider);
          destProvider.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_DmrMotorolaGroupSet_e].Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].set_ValueLong(1, 0);
          destTierSupport.Data.TransferConvDataParamsTM8200ToTx9300(sourceProvider, destTier);
          destTierSupport.Birdie.ResetChannelToggleBirdieField(destProvider);
          destTierSupport.Startup.ResetPowerOnModeField(destProvider);
          destTierSupport.Ptt.NotifyProgrammablePttNotAvailable(destTier, sourceProvider, destProvider);
          break;
        // Mobile source to portable destination: selectors are converted for a portable, and the
        // internal and programmable PTT options are passed to the notify calls.
        case "TM9300->TP9300":
        case "TM9300->TP9500":
        case "TM9300->TP9700":
        case "TM9700->TP9300":
        case "TM9700->TP9500":
        case "TM9700->TP9700":
          destTierSupport.Selectors.OnPostTransferToPortable(destTier);
          destTierSupport.TrunkedSelectors.OnPostTransferToPortable(destTier);
          destTierSupport.ControlHead.ResetBacklightWithIncomingCalls(destHeadPartition);
          destTierSupport.Ptt.NotifyInternalOptionPttNotAvailable(destTier, sourceProvider, destProvider);
          destTierSupport.Ptt.NotifyProgrammablePttNotAvailable(destTier, sourceProvider, destProvider);
		      destTierSupport.TrunkedUserInterface.EnforcePTTLastCallRestrictions(destProvider);
          destTierSupport.Startup.ResetPowerOnModeField(destProvider);
          destTierSupport.Alerts.ResetExternalAlertsIfRequired(destProvider);
          break;

        // Portable to Mobile
        case "TP9300->TM9300":
        // Portable to mobile: the backlight and all Bluetooth options are reset and a Bluetooth
        // PTT notice is given. Lone-worker settings are adjusted on destTier.CurrentProvider
        // rather than destProvider.
        case "TP9500->TM9300":
        case "TP9700->TM9300":
        case "TP9300->TM9700":
        case "TP9500->TM9700":
        case "TP9700->TM9700":
          destTierSupport.ControlHead.ResetBacklightWithIncomingCalls(destHeadPartition);
          destTierSupport.Bluetooth.ResetAllBluetoothOptions(destProvider);
          destTierSupport.Ptt.NotifyBlueToothPttNotAvailable(destTier, sourceProvider, destProvider);
          destTierSupport.LoneWorker.OnTierTransferToMobile(destTier.CurrentProvider);
          break;

        // Portable to Portable
        case "TP9300->TP9500":
        // These directions need no case-specific work but still reach the common steps after the
        // switch. Any direction not listed anywhere is treated the same way.
        case "TP9500->TP9300":
        case "TP9300->TP9700":
        case "TP9700->TP9300":
        case "TP9500->TP9700":
        case "TP9700->TP9500":
        //Mobile to Mobile
        case "TM9700->TM9300":
        case "TM9300->TM9700":
        //Trunked to Trunked
        case "TP9700->TP9900":
          break;
      }

      // Runs for every direction, including unlisted ones, after the hooks and the
      // direction-specific steps.
      destTierSupport.KeySettings.KeySettingsPostTransferProcessing(sourceTierInfo.TierType, destTierInfo.TierType,
                                                                    destProvider);
      // Common process to transfer menu items between tiers
      destTierSupport.Menu.TransferCommonVirtualMenuItems(
        sourceProvider.HeadPartition.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_ParameterNames_e],
        destHeadPartition.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_ParameterNames_e], destTier);
      // Same menu transfer for the parameter label names record. Names and labels are copied
      // separately from the source head partition to the destination head partition.
      destTierSupport.Menu.TransferCommonVirtualMenuItems(
        sourceProvider.HeadPartition.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_ParameterLabelNames_e],
        destHeadPartition.Items[(int)iohp_TxEngCodeplugDbRecordType.k_RecordType_ParameterLabelNames_e], destTier);
    }
  }
}
