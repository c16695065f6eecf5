/*
 * Final validation for a calibration tier: it fails if any result from the delegate tier's
 * validator is unsuccessful, or if the connected radio is identified but not supported.
 */
using System;
using System.Linq;
using Types;
using Garteno.CalibrationParametersReader;

namespace Tiers.CalTmbTpdTpg
{
   static class CalTmbTpdTpgFinalValidation
   {
      public static bool RunFinalValidation(ICalTier tier, ICalTier delegateTier)
      {
         if(!delegateTier.Validator.RunFinalValidation().All(result => result.Successful))
            return false;

         var lastDecodedConfigData = ((ITier)tier).Messenger.GetLastDecodedConfigData();
         // The radio-support check runs only when hardware revision, tier type and band are all
         // known, so incomplete config data passes this step.
         if(!String.IsNullOrEmpty(lastDecodedConfigData.HardwareRevision) &&
            lastDecodedConfigData.TierType != TierType.Unknown &&
            !String.IsNullOrEmpty(lastDecodedConfigData.BandDescription) &&
            !tier.CalParameters.IsConnectedRadioSupported(tier))
         {
            ((ITier)tier).Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.Info_AttachedRadioUnsupported, NotifyStyle.Ok);
            return false;
         }
         return true;
      }
   }
}
