using System;
using System.Text;

namespace Garteno.Utilities
{
    /// <summary>
    /// Converts bytes to uppercase hex text and back. The text can be split into groups of a fixed
    /// number of hex digits joined by a separator; Parse ignores the separator and white space, so
    /// it reads Format's output whatever the grouping.
    /// </summary>
    public class HexFormat
    {
        private readonly int _digitsPerGroup;
        private readonly string _separator;

        /// <summary>
        /// Continuous hex text, no separator.
        /// </summary>
        public HexFormat()
            : this(0, string.Empty)
        {
        }

        /// <param name="digitsPerGroup">Hex digits in each group; zero or less means one group.</param>
        /// <param name="separator">Text put between the groups.</param>
        public HexFormat(int digitsPerGroup, string separator)
        {
            _digitsPerGroup = digitsPerGroup;
            _separator = separator ?? string.Empty;
        }

        public string Format(byte[] data)
        {
            var digits = new StringBuilder(data.Length * 2);
            foreach (var value in data)
            {
                digits.Append(value.ToString("X2"));
            }

            if (_digitsPerGroup <= 0 || _separator.Length == 0)
                return digits.ToString();

            var grouped = new StringBuilder();
            for (int i = 0; i < digits.Length; i += _digitsPerGroup)
            {
                if (i > 0)
                    grouped.Append(_separator);
                grouped.Append(digits.ToString(i, Math.Min(_digitsPerGroup, digits.Length - i)));
            }
            return grouped.ToString();
        }

        /// <summary>
        /// Throws FormatException if the text, less separators and white space, is not an even
        /// number of hex digits.
        /// </summary>
        public byte[] Parse(string text)
        {
            var digits = new StringBuilder(text.Length);
            var remaining = _separator.Length > 0 ? text.Replace(_separator, string.Empty) : text;
            foreach (var c in remaining)
            {
                if (!char.IsWhiteSpace(c))
                    digits.Append(c);
            }

            if (digits.Length % 2 != 0)
                throw new FormatException("Hex text must have an even number of digits: " + text);

            var data = new byte[digits.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(digits.ToString(i * 2, 2), 16);
            }
            return data;
        }
    }
}
