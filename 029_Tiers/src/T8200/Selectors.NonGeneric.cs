/*
 * Asks the user to confirm resetting the startup channel/group configuration to a given value,
 * named by its enum display text, and resets it through startup only on Yes; returns whether the
 * reset happened.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.T8200
{
   public class Selectors
   {
      #region Reset Startup Channel/Group Settings

      internal virtual bool ResetStartupIfConfirmed(ITier tier, pscvcs_startupOnChannelOrGroup_t valueToResetTo, Startup startup)
      {
         var valueString = tier.CurrentProvider.Torso().DSDBM_STARTUP_CHANNEL_GROUP.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.GetEnumString((int)valueToResetTo);
         var tooltip = string.Format(TerminalSupportSoftwareResources.Properties.Resources.ThisWillResetTheStartupConfigurationTo_DoYouWishToCont, valueString);

         var notifyResult = tier.Messenger.Notify(tooltip, NotifyStyle.YesNo);
         // Any result other than Yes returns false before ResetStartup runs.
         if(notifyResult != NotifyResult.Yes)
            return false;

         startup.ResetStartup(tier.CurrentProvider, valueToResetTo);
         return true;
      }
      #endregion
   }
}
