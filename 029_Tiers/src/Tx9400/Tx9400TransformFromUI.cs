/*
 * Converts UI input for the field mapped to PROG_PORT_4 by setting the record's birdie-channel
 * flag, and returns true to report that field as handled.
 */
using Types;

namespace Tiers.Tx9400
{
    internal static class Tx9400TransformFromUI
    {
        public static bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
        {
            if (field.MappingId == (int)Item.PROG_PORT_4 /*ProgrammableIOProgrammableIOTable*/)
            {
                TierSupportHelpers.Support(provider).Birdie.SetIsBirdieChannel(provider, recordNumber);
                return true;
            }
            return false;
        }
    }
}
