/*
 * Extension helpers overwrite a span of a byte list in place and decide whether a key is expired,
 * treating a blanked trunking key as expired.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.AdvancedSystemKey.SafeNetWrapper;

namespace Tuples
{
	public static class KeyExtensions
	{
		public static void ReplaceRange(this List<byte> list, int index, IEnumerable<byte> bytes)
		{
			// The number of bytes removed equals the number inserted, so the length is unchanged;
			// [1,2,3,4] at index 1 with [9,9] becomes [1,9,9,4].
			list.RemoveRange(index,bytes. Count());
			list.InsertRange(index, bytes);
		}
		public static bool IsExpired(this IExpiringKey key)
		{
			ITrunkingKey trunkingKey = key as ITrunkingKey;
			return trunkingKey == null ? key.HasExpired : key.HasExpired || trunkingKey.IsRamBlank;
		}
	}
}
