/*
 * Helpers for overwriting a byte range in place and for deciding whether an expiring key counts as
 * expired.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.AdvancedSystemKey.SafeNetWrapper;

namespace Devices
{
    internal static class KeyExtensions
    {
        public static void ReplaceRange(this List<byte> list, int index, IEnumerable<byte> items)
        {
            // Removing as many bytes as are inserted keeps the list length unchanged; e.g. index 2
            // with 3 items overwrites bytes 2 to 4.
            list.RemoveRange(index, items.Count());
            list.InsertRange(index, items);
        }

        public static bool IsKeyExpired(this IExpiringKey key)
        {
            var trunkingKey = key as ITrunkingKey;

            if (trunkingKey != null)
            {
                // A trunking key also counts as expired when its RAM is blank.
                return key.HasExpired || trunkingKey.IsRamBlank;
            }

            return key.HasExpired;
        }
    }
}
