/*
 * Reports a UI item's enabled state for a record as the delegate tier's validator gives it.
 */
using System;
using Types;

namespace Tiers.Tx9100
{
    public class Startup : T8200.Startup
    {
        public Boolean SecurityPinEnabledState(ITier delegateTier, String uiid, Int32 recordNumber)
        {
            return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
        }
    }
}
