/*
 * Abstract base for every packet field: a named value that reads itself from, or writes itself to,
 * a byte array at an offset. Both calls return the number of bytes consumed or produced.
 */
using System.Collections;
using System.Collections.Generic;

namespace Garteno.Protocols.PacketStructure
{
    public abstract class Field : IEnumerable<Field>
    {
        public string Name { get; set; }
        public virtual int Length { get; set; }

        public abstract object GetValue();
        public abstract int Read(byte[] source, int offset);
        public abstract int Write(byte[] output, int offset);

        public override string ToString()
        {
            return string.Format("{0}: {1}", Name, GetValue());
        }

        /// <summary>
        /// Count 0 marks a leaf. The default enumerator yields nothing, and composite fields
        /// override both.
        /// </summary>
        public virtual int Count => 0;

        public virtual IEnumerator<Field> GetEnumerator()
        {
            Field[] fs = new Field[] { };

            foreach (Field field in fs)
                yield return field;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
