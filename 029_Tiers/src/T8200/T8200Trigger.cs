/*
 * Runs a named import action for the tier, matching the trigger ID without regard to letter case.
 * It returns true only when the chosen import reports success, and false for unknown IDs.
 */
using System;
using Types;
using Garteno.XpaPublicInterface;

namespace Tiers.T8200
{
    static class T8200Trigger
    {
        public static bool ExecuteByTriggerId(ITier tier, string triggerId)
        {
            switch (triggerId.ToUpperInvariant())
            {
                case "DSDBM_ADDRESS_BOOK_IMPORT":
                    return TierSupportHelpers.Support(tier).AddressBook.ImportAddressBook(tier, TierSupportHelpers.Support(tier).AddressBookEntry);
                
                case "DSDBM_ZONE_CHANNEL_GROUP_IMPORT":
                    if (TierSupportHelpers.Support(tier).ZoneImport.ImportZones(tier))
                    {
                        // Runs only after a successful zone import; a failed import breaks out and
                        // returns false.
                        TierSupportHelpers.Support(tier).Selectors.OnPostTransferToPortable(tier);
                        return true;
                    }
                    break;

                default:
                    return false;
            }
            return false;
        }
    }
}
