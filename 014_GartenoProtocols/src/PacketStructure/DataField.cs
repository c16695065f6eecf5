/*
 * Field holding raw bytes that are copied verbatim to and from the buffer. Both directions throw
 * IndexOutOfRangeException when the offset is negative or the field would run past the array.
 */
using System;
using System.Linq;
using System.Text;

namespace Garteno.Protocols.PacketStructure
{
    public class DataField : ArrayField<byte>
    {
        public DataField() : base()
        {
        }

        public DataField(bool fixedLength) : base(fixedLength)
        {
        }

        public DataField(Func<int> deferredLength) : base(deferredLength)
        {
        }

        public DataField(Func<byte[]> deferredValue) : base(deferredValue)
        {
        }

        public DataField(Func<byte[]> deferredValue, bool fixedLength) : base(deferredValue, fixedLength)
        {
        }

        public DataField(Func<int> deferredLength, Func<byte[]> deferredValue) : base(deferredLength, deferredValue)
        {
        }

        public override int Read(byte[] source, int offset)
        {
            // Applies any deferred length first; a fixed-length field keeps the length set on it.
            ResolveFieldLength();

            int d = Length;

            if (offset < 0 || source.Length < offset + d)
                throw new IndexOutOfRangeException();

            byte[] vals = new byte[Length];
            Array.Copy(source, offset, vals, 0, d);

            // The new array holds exactly Length bytes, so this assignment leaves a
            // variable-length field's Length unchanged.
            Value = vals;

            return d;
        }

        public override int Write(byte[] output, int offset)
        {
            ResolveValue();

            int d = Length;

            if (offset < 0 || output.Length < offset + d)
                throw new IndexOutOfRangeException();

            // Fixed-length values are cut to Length. Any value shorter than Length, including
            // null, is padded with zeros: with Length 4 and Value {1, 2} the output gets 01 02 00
            // 00.
            byte[] vals = null;

            byte[] v = Value;
            if (v != null)
                vals = FixedLength ? v.Take(d).ToArray() : v;

            if (v == null || v.Length < d)
            {
                vals = new byte[d];
                v?.CopyTo(vals, 0);
            }

            Array.Copy(vals, 0, output, offset, d);

            return d;
        }

        public override string ToString()
        {
            StringBuilder b = new StringBuilder();
            byte[] values = Value;
            // The bytes print as uppercase hex after "0x"; an empty value prints nothing after the
            // name.
            if (values.Length > 0)
            {
                b.Append("0x");
                foreach (byte value in values)
                    b.Append(value.ToString("X2"));
            }

            return string.Format("{0}: {1}", Name, b.ToString());
        }
    }
}
