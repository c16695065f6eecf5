/*
 * Makes sure PPP record 1 points at an OTAP profile named after the PPP resource. When the
 * record's profile id is 0, it finds that profile by name or adds a new one. It then copies the
 * record's MDT IP address into the profile's server address and turns on OTAP registrations.
 * LockField is cleared, so the user can still pick another profile.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.Restrictions
{
  public class UnifiedVehicleOtapProfileRestriction : ValueRestriction
  {
    public UnifiedVehicleOtapProfileRestriction() : base("DSDBM_PPP_TRU_PROFILE_ID", Resources.Ppp, false, GetOtapProfileRange)
    {
      LockField = false;
    }

    public override ValidationResult ApplyRestriction(ITier tier)
    {
      var dsdbmPpp = tier.CurrentProvider.Torso().DSDBM_PPP;
      var dsdbmPpp1 = dsdbmPpp[1];
      // A nonzero id means a profile is already assigned, so the record is left untouched.
      if (dsdbmPpp1.DSDBM_PPP_TRU_PROFILE_ID != 0)
      {
        return ValidationResult.Success();
      }

      var table = tier.CurrentProvider.Torso().DSDBM_OTAP_PROFILES;
      // SingleOrDefault throws if more than one profile carries this name.
      var profile = table.SingleOrDefault(p => p.DSDBM_TRU_PROFILE_NAME == Resources.Ppp);
      var updatedAndAssignedStr = Resources.Restrictions_UpdatedAndAssigned;
      if (profile == null)
      {
        updatedAndAssignedStr = Resources.Restrictions_CreatedAndAssigned;
        // The new row's id is used as it comes from the table, and the message switches to the
        // "created" wording.
        profile = table.Add();
      }

      dsdbmPpp1.DSDBM_PPP_TRU_PROFILE_ID = profile.DSDBM_TRU_PROFILE_ID;
      profile.DSDBM_TRU_PROFILE_NAME = Resources.Ppp;
      // The four address octets are copied one by one from the PPP record into the profile.
      profile.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1 = dsdbmPpp1.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1;
      profile.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM2 = dsdbmPpp1.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2;
      profile.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM3 = dsdbmPpp1.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3;
      profile.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM4 = dsdbmPpp1.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4;
      profile.DSDBM_SEND_OTAP_REGISTRATIONS = dsdbm_enable_t.e_true;

      var messageString = string.Format(updatedAndAssignedStr, dsdbmPpp.DSDBM_PPP_TRU_PROFILE_ID.GetFieldLabel(), Resources.Ppp);
      return new ValidationResult(true, messageString);
    }

    private static object[] GetOtapProfileRange(IProvider provider)
    {
      var dbField = provider.Torso().DSDBM_OTAP_PROFILES.DSDBM_TRU_PROFILE_ID;
      // The range always starts at 0 whatever Min is; for example Min 1 and Max 8 give the eight
      // indexes 0 to 7.
      var profileIndexes = Enumerable.Range(0, (int)dbField.Max - (int)dbField.Min + 1);
      return profileIndexes.Cast<object>().ToArray();
    }
  }
}
