/*
 * Prepares the programmable IO collections for the tier's current provider on every call, then
 * returns true only for the field mapped to PROG_PORT_4.
 */
using Types;

namespace Tiers.Tx9400
{
    internal static class Tx9400TransformToUI
    {
        public static bool TransformToUI(ITier tier, IDbField field)
        {
            TierSupportHelpers.Support(tier).ProgrammableIO.InitialiseProgIOCollections(tier.CurrentProvider);

            if (field.MappingId == (int)Item.PROG_PORT_4 /* ProgrammableIOProgrammableIOTable*/)
            {
                return true;
            }

            return false;
        }
    }
}
