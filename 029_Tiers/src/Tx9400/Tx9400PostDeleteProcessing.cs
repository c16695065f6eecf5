/*
 * After a record is deleted, runs the Bluetooth post-delete processing for the
 * WirelessHeadsetDevices grid and returns true; every other grid is passed to the delegate tier's
 * provider owner, and its result is returned.
 */
using Garteno.DataSchema.Torso;
using Types;
using Garteno.Utilities;

namespace Tiers.Tx9400
{
   static class Tx9400PostDeleteProcessing
   {
      public static bool RecordDeleted(ITier delegateTier, IProvider provider, string gridId, string uiid, int deletedRecordNumber)
      {
         if(gridId != null && gridId == "WirelessHeadsetDevices")
         {
            TierSupportHelpers.Support(provider).Bluetooth.PostDeleteProcessing(provider);
            return true;
         }
         else
         {
            return delegateTier.ProviderOwner.PostDeleteProcessing(provider, gridId, uiid, deletedRecordNumber);
         }
      }
   }
}
