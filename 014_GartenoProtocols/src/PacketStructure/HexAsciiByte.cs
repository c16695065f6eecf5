/*
 * Wraps one byte and converts it to and from its two-character hexadecimal text, so 0x0A maps to
 * "0A". Parse and TryParse accept exactly two hex digits. ToCharArray and ToString both produce
 * two uppercase digits, ToString through a private formatter.
 */
using System;
using System.Text;

namespace Garteno.Protocols.PacketStructure
{
    public struct HexAsciiByte
    {
        private byte _b;

        public HexAsciiByte(byte value)
        {
            _b = value;
        }

        /// <summary>
        /// Returns an HexAsciiByte representation of a byte value parsed from hexAscii
        /// </summary>
        /// <param name="hexAscii">Hexidecimal Ascii representation</param>
        /// <returns></returns>
        public static HexAsciiByte Parse(string hexAscii)
        {
            // Exactly two characters are required, so "A" is rejected even though it is valid hex.
            // Non-hex characters make Convert.ToByte throw a FormatException.
            if (hexAscii.Length != 2)
                throw new ArgumentOutOfRangeException("hexAscii");

            byte value = Convert.ToByte(hexAscii, 16);

            return new HexAsciiByte(value);
        }

        public static HexAsciiByte Parse(char[] hexAscii)
        {
            return Parse(new string(hexAscii));
        }

        public char[] ToCharArray()
        {
            char fc = '0';
            // Pads single-digit values, so 10 becomes "a", then "0a", then "0A".
            return Convert.ToString(_b, 16).PadLeft(2, fc).ToUpper().ToCharArray();
        }

        public byte ToByte()
        {
            return _b;
        }

        public override string ToString()
        {
            return string.Format(new Formatter(), "{0}", _b);
        }

        /// <summary>
        /// Any exception from Parse, such as a wrong length or a bad digit, yields false. The value
        /// is then left at its default, which wraps 0.
        /// </summary>
        public static bool TryParse(string hexAscii, out HexAsciiByte value)
        {
            value = new HexAsciiByte();
            bool success = false;

            try
            {
                value = Parse(hexAscii);
                success = true;
            }
            catch (Exception)
            {
                //Do nothing
            }

            return success;
        }

        public static bool TryParse(char[] hexAscii, out HexAsciiByte value)
        {
            return TryParse(new string(hexAscii), out value);
        }

        /// <summary>
        /// Gets a string representation of the current hex.
        /// </summary>
        private class Formatter : IFormatProvider, ICustomFormatter
        {
            public object GetFormat(Type formatType)
            {
                if (formatType == typeof(ICustomFormatter)) return this;
                return null;
            }

            /// <summary>
            /// string.Format asks GetFormat for an ICustomFormatter and then passes the boxed byte
            /// here, so arg must be a byte.
            /// </summary>
            public string Format(string format, object arg, IFormatProvider formatProvider)
            {
                byte var = (byte)arg;
                char fc = '0';
                return Convert.ToString(var, 16).PadLeft(2, fc).ToUpper();
            }
        }

    }
}
