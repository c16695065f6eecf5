/*
 * Base for packets: an ordered list of fields read from or written to a byte array one after
 * another. Read wraps out-of-range failures in a MalformedPacketException. ToString gives a
 * readable field listing, and ToHexString gives the serialized bytes in hex.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Garteno.Protocols.PacketStructure
{
    public abstract class Packet : IEnumerable<Field>
    {
        public IList<Field> Fields { get; protected set; }
        public string Name { get; set; }

        public virtual int Read(byte[] data, int offset)
        {
            int i = offset;

            try
            {
                foreach (Field f in Fields)
                {
                    // Each field starts where the previous one stopped. A field reporting 0 bytes,
                    // such as a bit field that does not finish its byte, keeps the next field at
                    // the same position.
                    i += f.Read(data, i);
                }

                return i - offset;
            }
            catch (System.IndexOutOfRangeException)
            {
                // i is the position at which the failing field started reading.
                throw new MalformedPacketException(string.Format("Index out of bounds thrown while reading at pos {0}",
                    i.ToString()));
            }
        }

        public virtual int Write(byte[] output, int offset)
        {
            return Fields.Write(output, offset);
        }

        public virtual byte[] ToArray()
        {
            return Fields.ToByteArray();
        }

        public override string ToString()
        {
            StringBuilder b = new StringBuilder();
            b.AppendFormat("{0}: Name: {1}", GetType().Name, Name);
            b.AppendLine();

            foreach (Field field in this)
            {
                b.Append("\t");
                b.AppendLine(field.ToString());
            }

            return b.ToString();
        }

        public string ToHexString()
        {
            byte[] bytes = ToArray();

            StringBuilder h = new StringBuilder();
            // An empty packet gives an empty string; otherwise the result is "0x" followed by two
            // uppercase digits per byte.
            if (bytes.Length > 0)
            {
                h.Append("0x");
                foreach (byte value in bytes)
                    h.Append(value.ToString("X2"));
            }

            return h.ToString();
        }

        /// <summary>
        /// Flattens composites into their leaf fields in the same way as CompositeField, so
        /// ToString lists only leaves.
        /// </summary>
        public IEnumerator<Field> GetEnumerator()
        {
            foreach (Field field in Fields)
            {
                if (field.Count == 0)
                    yield return field;
                else
                {
                    foreach (Field f in field)
                        yield return f;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
