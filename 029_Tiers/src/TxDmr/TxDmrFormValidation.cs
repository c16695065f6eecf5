using System;
using System.Runtime.CompilerServices;
using Garteno.DataSchema;
using Tiers.Common;
using Tiers.Common.MptDmrTrunking;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;


namespace Tiers.TxDmr
{
  /// <summary>
  /// Routes validation of a settings page to the DMR-specific checks or to the delegate tier, which
  /// owns the MPT1327 pages that these DMR pages map onto.
  /// </summary>
  internal static class TxDmrFormValidation
  {
    public static bool FormValidationByFormName(string formName, ITier tier, ITier delegateTier,
      FormValidationType validateType)
    {
      bool result = true;

      // Form names are matched case-insensitively by upper-casing, so every case label must be
      // written in upper case.
      switch (formName.ToUpperInvariant())
      {
        case "USRCTLTRUNKEDCHANNELS":
          return TierSupportHelpers.Support(tier).TrunkedChannels.ValidateTrunkedChannels(tier);

        case "USRCTLDMRACQUISITIONDATA":
          // Acquisition data is persisted only after the delegate's MPT acquisition check passes.
          // A failed check leaves the stored data untouched.
          result = delegateTier.Validator.FormValidationByFormName("USRCTLMPTACQUISITIONDATA",
    validateType);
          if (result)
            result = TierSupportHelpers.Support(tier).Acquisition.PersistAcquisitionData(tier);
          break;

        case "USRCTLTRUNKEDCHANNELPROFILES":
          return TierSupportHelpers.Support(tier).TrunkedChannelProfiles.CopyVirtualToRaw(tier);

        case "USRCTLEMERGENCYDMR":
          return delegateTier.Validator.FormValidationByFormName("USRCTLEMERGENCY", validateType);

        case "USRCTLSCANGROUPSDMR":
          return delegateTier.Validator.FormValidationByFormName("USRCTLSCANGROUPS", validateType);

        case "USRCTLDMRHUNTINGPARAMS":
          return delegateTier.Validator.FormValidationByFormName("USRCTLMPTHUNTINGPARAMS", validateType);

        case "USRCTLDMRNETWORKIDENTITY":
          return delegateTier.Validator.FormValidationByFormName("USRCTLMPTNETWORKIDENTITY", validateType);

        case "USRCTLDMRDATAPARAMS":
          // Short-circuits: if the GPS reporting interval is invalid, the delegate's MPT data
          // checks never run.
          return TierSupportHelpers.Support(tier).Gps.ValidateReportingIntervalValue(tier) &&
                  delegateTier.Validator.FormValidationByFormName("USRCTLMPTDATAPARAMS", validateType);

        case "USRCTLDMRNETWORKPARAMETERS":
          return delegateTier.Validator.FormValidationByFormName("USRCTLMPTNETWORKPARAMETERS",
                                                                 validateType);

        case "USRCTLDMRFLEETIDENTITY":
          // The fleet checks run in order and stop at the first failure. The virtual ranges are
          // copied to the raw fields only once every check has passed, so a rejected page never
          // writes partial ranges.
          if (!TierSupportHelpers.Support(tier).FleetIdentity.FormValidateMpt1327FleetRanges(tier))
          {
            return false;
          }
          if (!TierSupportHelpers.Support(tier).FleetIdentity.FormValidateWorkgroupAssignmentsForFleetIdentity(tier))
          {
            return false;
          }

          if (!delegateTier.Validator.FormValidationByFormName("USRCTLMPTFLEETIDENTITY", validateType))
          {
            return false;
          }

          TierSupportHelpers.Support(tier).FleetIdentity.CopyMPT1327RangesFromVirtualToRaw(tier);
          // Restrict-call ranges are derived from the fleet ranges, so this must follow the copy
          // above.
          TierSupportHelpers.Support(tier).RadioUnitId.UpdateRestrictCallRanges(tier);

          return true;

        case "USRCTLDMRFLEETPARAMETERS":
          return delegateTier.Validator.FormValidationByFormName("USRCTLMPTFLEETPARAMETERS", validateType);

        case "USRCTLDMRRADIOUNITID":

          // ensure the group numbers are unique
          if (!TierSupportHelpers.Support(tier).RadioUnitId.FormValidateMpt1327GroupNumbers(tier.CurrentProvider))
            return false;

          if (!delegateTier.Validator.FormValidationByFormName("USRCTLMPTRADIOUNITID", validateType))
            return false;

          // Not a standard validation to the Garteno2WayRadio V1, NON OOTB so do the checks here

          // Ensure that the workgroup exists and also that workgroup is subscribed to a valid dmr talkgroup.
          // If not then pop an error or if forcing the subscription to the default talkgroup (8) then prompt user.
          if (!TierSupportHelpers.Support(tier).DmrWorkgroupSubscriptions.OnFormValidateRadioUnitId(tier))
            return false;

		      // The subscription count is checked last, after workgroup subscriptions may have
		      // been adjusted by the previous step.
		      return TierSupportHelpers.Support(tier).RadioUnitId.ValidateSubscriptionCountForCurrentNetwork(tier);

        case "USRCTLDMRCALLOPTIONS":
        case "USRCTLDMRDIAGNOSTICS":
          // These pages have no checks of their own and always pass.
          return true;

        case "USRCTLDMRWORKGROUPMATRIX":
          // Ensure there is always a minimum of 1 zone, workgroup and assignment column (adds a default,
          // in the same way as the MPT1327 variant).
          TierSupportHelpers.Support(tier).Matrix.OnFormValidate(tier.CurrentProvider);
          return true;

        case "USRCTLASSIGNMENTPOPUP":
          return TierSupportHelpers.Support(tier).Matrix.OnFormValidateAssignmentPopup(tier);

        case "USRCTLTRUNKEDSELECTORS":
          return TierSupportHelpers.Support(tier).TrunkedSelectors.OnFormValidation(tier);

        case "USRCTLMPTKEYSETTINGS":
        case "USRCTLMPTMENU":
          // Scanning settings fall back to defaults only when neither the menu nor a function key
          // can enable scanning. If either one can, the user's settings are kept.
          if (!TierSupportHelpers.Support(tier).Menu.IsScanningEnableableViaMenu(tier.CurrentProvider) &&
              !TierSupportHelpers.Support(tier).KeySettings.IsScanningEnableableViaFunctionKey(tier.CurrentProvider))
          {
            TierSupportHelpers.Support(tier).ScanGroups.SetScanningSettingsToDefault(tier.CurrentProvider);
          }

          return true;

        case "USRCTLDMRTYPE99":
          return TierSupportHelpers.Support(tier).Type99.ValidateType99Form(tier);

        case "USRCTLCHANNELSDMR":
          return delegateTier.Validator.FormValidationByFormName("USRCTLCHANNELS", validateType) &&
                 TierSupportHelpers.Support(tier).Compliance.ValidateConvVeryHighPowerOnConvFormExit(tier.CurrentProvider);

        // Passes the unchanged form name to the delegate, unlike the DMR-named cases that
        // translate the name.
        case "USRCTLMPTPRESETCALLS":
          // Based on assumption that 16-way switch must be MPT1327 for MPT1327 tier
          if (delegateTier.Validator.FormValidationByFormName(formName, validateType))
          {
            TierSupportHelpers.Support(tier).TrunkedSelectors.AssignNewComboValuesIfRequired(tier,
              iohp_portable16WayAssignment_t.TrunkedGroupCall);
            return true;
          }
          return false;

        case "USRCTLDMRMDC1200":
          return delegateTier.Validator.FormValidationByFormName("USRCTLMDC1200", validateType);

        case "USRCTLBLUETOOTH":
          // No additional validation required as reference implementation matches target.
          return true;

        case "USRCTLDMRTIER2":
          // Update the Dmr tier2 profile state as required
          TierSupportHelpers.Support(tier).DmrConventionalProfiles.OnFormValidation(tier.CurrentProvider);
          return true;

        case "USRCTLDMRENCRYPTIONKEYS":
          return TierSupportHelpers.Support(tier).DmrEncryption.FormValidateEncryption(tier, validateType);

        case "USRCTLTALKGROUPDECODELISTS":
          return TierSupportHelpers.Support(tier).TalkgroupDecodeLists.FormValidation(tier);

        case "USRCTLDMRUIPREFERENCES":
          // Validate and configure the tone:
          //  - may need to enable the keypress indicator speaker event
          //  - may need to enable the keypress indicator for when when on the battery charger.
          return TierSupportHelpers.Support(tier).Tones.ValidateKeypressIndicatorState(tier.CurrentProvider,
            validateType != FormValidationType.Load,
            TierSupportHelpers.Support(tier).Menu,
            TierSupportHelpers.Support(tier).KeySettings,
            TierSupportHelpers.Support(tier).TrunkedNetworks);

        default:
          // Any form not listed here is validated entirely by the delegate tier.
          return delegateTier.Validator.FormValidationByFormName(formName, validateType);
      }
      // Reached only by the acquisition case, since every other case returns directly.
      return result;
    }
  }
}
