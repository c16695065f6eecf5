namespace Garteno.Utilities.Standard {
    /// <summary>
    /// Hex text of a byte array without a HexFormat instance.
    /// </summary>
    public static class HexFormatExtensions {
        private static readonly HexFormat Formatter = new HexFormat();

        /// <summary>
        /// Uppercase hex digits, two per byte, no separator.
        /// </summary>
        public static string Format(this byte[] data) {
            return Formatter.Format(data);
        }
    }
}
