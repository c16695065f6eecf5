/*
 * Abstract base whose LockField starts true and whose subclasses implement ApplyRestriction
 * against a tier, returning a ValidationResult.
 */
using Types;
using Garteno.Utilities;

namespace Tiers.Common.Restrictions
{
    public abstract class Restriction
    {
        protected Restriction()
        {
            LockField = true;
        }

        public virtual string Uiid { get; protected set; }
        public bool LockField { get; internal set; }

        public abstract ValidationResult ApplyRestriction(ITier tier);
    }
}
