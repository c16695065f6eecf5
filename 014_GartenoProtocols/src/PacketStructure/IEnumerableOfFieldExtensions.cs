/*
 * Helpers that serialize a sequence of fields back to back.
 */
using System.Collections.Generic;
using System.Linq;

namespace Garteno.Protocols.PacketStructure
{
    public static class IEnumerableOfFieldExtensions
    {
        public static int Write(this IEnumerable<Field> fields, byte[] output, int offset)
        {
            int i = offset;
            foreach (Field field in fields)
            {
                i += field.Write(output, i);
            }

            return i - offset;
        }

        public static byte[] ToByteArray(this IEnumerable<Field> fields)
        {
            // The buffer is sized from the sum of the fields' Length values. Each field then
            // writes at the position where the previous one ended.
            byte[] data = new byte[fields.Aggregate(0, (i, f) => i += f.Length)];
            int written = fields.Write(data, 0);

            return data;
        }
    }
}
