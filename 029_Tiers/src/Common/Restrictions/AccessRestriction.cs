/*
 * Holds the UI element identifier it is given as a restriction; applying it leaves the tier
 * untouched and always returns success.
 */
using Garteno.Utilities;
using Types;

namespace Tiers.Common.Restrictions
{
    public class AccessRestriction : Restriction
    {
        public AccessRestriction(string uiid)
        {
            Uiid = uiid;
        }

        public override ValidationResult ApplyRestriction(ITier tier)
        {
            return ValidationResult.Success();
        }
    }
}
