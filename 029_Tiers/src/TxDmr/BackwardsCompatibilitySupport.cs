/*
 * Adds to the common backwards-compatibility base a provider property that code in this assembly
 * can set and read.
 */
using Tiers.Common;
using Types;

namespace Tiers.TxDmr
{
    public class BackwardsCompatibilitySupport : CommonBackwardsCompatibility
    {
         public BackwardsCompatibilitySupport(ProgIOBase progIOBase) : base(progIOBase)
        { }

        internal IProvider ProviderForAddressBookMigration { get; set; }
    }
}
