/*
 * Views a byte sequence as 16-bit words: one helper pairs bytes into big-endian unsigned shorts,
 * and the other swaps the two bytes of each pair.
 */
using System.Collections.Generic;
using Garteno.Utilities;

namespace Garteno.VoiceAnnunciation
{
    public static class IEnumerableExtensions
    {
        public static IEnumerable<ushort> ToUShort(this IEnumerable<byte> data)
        {
            // The first item is fetched before the loop. Each pass takes two bytes and advances
            // once more to learn whether another pair follows, so {0x12, 0x34, 0x56, 0x78} yields
            // 0x1234 then 0x5678.
            var enumerator = data.GetEnumerator();
            bool finished = false;
            byte[] pair = new byte[2];
            enumerator.MoveNext();
            GulliversBitConverter converter = GulliversBitConverter.GetBigEndian();

            while (!finished)
            {
                pair[0] = enumerator.Current;
                enumerator.MoveNext();
                pair[1] = enumerator.Current;
                finished = !enumerator.MoveNext(); // If there isn't another item, there isn't enough data to make a half word
                yield return converter.ToUInt16(pair, 0);
            }
        }

        public static IEnumerable<byte> SwitchEndian16Bit(this IEnumerable<byte> data)
        {
            var enumerator = data.GetEnumerator();
            while (enumerator.MoveNext())
            {
                byte first = enumerator.Current;
                if (!enumerator.MoveNext())
                {
                    // A trailing unpaired byte is dropped, so {1, 2, 3} yields {2, 1}.
                    break;
                }
                byte second = enumerator.Current;
                yield return second;
                yield return first;
            }
        }
    }
}
