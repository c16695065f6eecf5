namespace Garteno.Protocols.UpgradeApplication
{
    using System;
    using System.Linq;

    /// <summary>
    /// Used to help parsing QCodes and simplify the comparison of them.
    /// </summary>
    public static class QCodeHelper
    {
        /// <summary>
        /// The character that separates the QCodes.
        /// </summary>
        private const char QCodeSeparatorChar = '_';

        /// <summary>
        /// The number of chars that are in a QCode's variant.
        /// </summary>
        private const int QCodeVariantLength = 3;

        #region Methods ...

        /// <summary>
        /// Gets the variant of the QCode, for display purposes.
        /// </summary>
        /// <param name="qCode">The full QCode file name.</param>
        /// <returns>The variant, for display purposes. <para>E.g. "A00" from "V700_A00_R330"</para></returns>
        public static string GetVariantForComparison(string qCode)
        {
            // IndexOf finds the first '_' only. For "V700_A00_R330" the separator is at index 4,
            // so three characters from index 5 give "A00". If there is no '_', IndexOf returns -1
            // and the first three characters are returned. Fewer than three characters after the
            // start throws ArgumentOutOfRangeException.
            var indexOfSeparator = qCode.IndexOf(QCodeSeparatorChar);

            // Converting a char to a string always gives length 1.
            return qCode.Substring(indexOfSeparator + System.Convert.ToString(QCodeSeparatorChar).Length, QCodeVariantLength);
        }

        /// <summary>
        /// Gets a value indicating whether DSP file is "A00" or "E00"
        /// (It doesn't accept T1100 files).
        /// </summary>
        /// <param name="qCode">The file name of the QCode.</param>
        /// <returns>True if it is a full capability DSP file; otherwise, false.</returns>
        public static bool IsCryptoFullDspQCode(string qCode)
        {
            // The code is first trimmed to the component plus three characters, and only then is
            // the variant taken. Both steps can throw on a short code.
            return IsCryptoFullDspVariant(QCodeHelper.GetVariantForComparison(QCodeHelper.GetModifiedQCodeForComparison(qCode)));
        }

        /// <summary>
        /// Gets a value indicating whether the string variant is "A00" or "E00"
        /// (It doesn't accept T1100 QCode strings).
        /// </summary>
        /// <param name="variant">The variant of the QCode.</param>
        /// <returns>True if it is a full capability DSP file; otherwise, false.</returns>
        public static bool IsCryptoFullDspVariant(string variant)
        {
            // The comparison is an exact, case-sensitive match against these four values, so "a00"
            // or "A04" returns false.
            return variant == "A00" || variant == "A02" || variant == "E00" || variant == "E02";
        }

        /// <summary>
        /// Gets a value indicating whether DSP file is "A01" or "E01" (no T1100).
        /// </summary>
        /// <param name="qCode">The file name of the QCode.</param>
        /// <returns>True if it is a limited capability DSP file; otherwise, false.</returns>
        public static bool IsCryptoLimitedDspQCode(string qCode)
        {
            return IsCryptoLimitedDspVariant(QCodeHelper.GetVariantForComparison(QCodeHelper.GetModifiedQCodeForComparison(qCode)));
        }

        /// <summary>
        /// Gets a value indicating whether the str variant is "A01" or "E01" (not T1100).
        /// </summary>
        /// <param name="variant">The variant of the QCode.</param>
        /// <returns>True if it is a limited capability DSP file; otherwise, false.</returns>
        public static bool IsCryptoLimitedDspVariant(string variant)
        {
            // A variant that is in neither list, for example "A04", is neither full nor limited,
            // and both checks return false.
            return variant == "A01" || variant == "A03" || variant == "E01" || variant == "E03";
        }

        /// <summary>
        /// Check if a DSP QCode file is a P25 DSP image, e.g "A**"
        /// Does not include "T1100" QCode file
        /// If the varient is not specified the will still be identified as a P25 DSP file e.g. "V700_A_R331"
        /// </summary>
        /// <param name="qCode">The file name of the QCode.</param>
        /// <returns>True if it is a image for P25; otherwise, false.</returns>
        public static bool IsP25DspQCode(string qCode)
        {
            // Worked example: "V700_A_R331" is trimmed to "V700_A_R", and its variant is "A_R".
            // That variant still starts with "A", which is why a code with no variant digits is
            // still identified here.
            return IsP25DspVariant(QCodeHelper.GetVariantForComparison(QCodeHelper.GetModifiedQCodeForComparison(qCode)));
        }

        /// <summary>
        /// Check if a variation is for P25 DSP, e.g "A**".
        /// Does not include "T1100" QCode file.
        /// </summary>
        /// <param name="variant">The variant of the QCode.</param>
        /// <returns>True if the string is a image for P25; otherwise, false.</returns>
        public static bool IsP25DspVariant(string variant)
        {
            // Only the first character of the variant is examined.
            return variant.StartsWith(System.Convert.ToString("A"));
        }

        /// <summary>
        /// Check if a DSP QCode file is a DMR DSP image, e.g "E**"
        /// Does not include "T1100" QCode file
        /// If the varient is not specified the will still be identified as a DMR DSP file e.g. "V700_E_R331"
        /// </summary>
        /// <param name="qCode">The file name of the QCode.</param>
        /// <returns>True if it is a image for DMR; otherwise, false.</returns>
        public static bool IsDmrDspQCode(string qCode)
        {
            // As in the P25 check, "V700_E_R331" gives the variant "E_R", which starts with "E".
            return IsDmrDspVariant(QCodeHelper.GetVariantForComparison(QCodeHelper.GetModifiedQCodeForComparison(qCode)));
        }

        /// <summary>
        /// Check if a variation is for DMR DSP, e.g "E**".
        /// Does not include "T1100" QCode file.
        /// </summary>
        /// <param name="variant">The variant of the QCode.</param>
        /// <returns>True if the string is a image for DMR; otherwise, false.</returns>
        public static bool IsDmrDspVariant(string variant)
        {
            return variant.StartsWith(System.Convert.ToString("E"));
        }

        /// <summary>
        /// Check if a QCode is for a DSP component, e.g "V700_A_R331".
        /// </summary>
        /// <param name="qCode">The file name of the QCode.</param>
        /// <returns>True if it is a DSP component; otherwise, false.</returns>
        public static bool IsDspQCode(string qCode)
        {
            // The component is the text before the first '_' of the trimmed code. The trim runs
            // first, so a code with fewer than three characters after the separator throws before
            // the component is checked.
            return IsDspComponent(QCodeHelper.GetComponentForComparison(QCodeHelper.GetModifiedQCodeForComparison(qCode)));
        }

        /// <summary>
        /// Check if a QCode's component is for a DSP, e.g "V700_A_R331".
        /// </summary>
        /// <param name="component">The QCode's component.</param>
        /// <returns>True if the string is a DSP component; otherwise, false.</returns>
        public static bool IsDspComponent(string component)
        {
            // Only the first character is tested, and the test is case-sensitive: "V700" is a DSP
            // component. An empty component, which occurs when there is no separator, returns false.
            return component.StartsWith("V");
        }

        /// <summary>
        /// A QCode file is made of three parts. The Component (e.g "V700"), the variant (e.g "A00") and the release version (e.g "R330").
        /// e.g "V700_A00_R330".
        /// </summary>
        /// <param name="qCode">The file name of the QCode.</param>
        /// <returns>The generated version of the name up to and including the variant e.g. "V700_A00".</returns>
        public static string GetModifiedQCodeForComparison(string qCode)
        {
            // With no '_', the length becomes -1 + 1 + 3 = 3, so the first three characters are
            // returned. A code shorter than separator index plus four throws.
            var indexOfSeparator = qCode.IndexOf(QCodeSeparatorChar);

            // For "V700_A00_R330" the length is 4 + 1 + 3 = 8, which gives "V700_A00".
            return qCode.Substring(0, indexOfSeparator + System.Convert.ToString(QCodeSeparatorChar).Length + QCodeVariantLength);
        }

        /// <summary>
        /// Gets a component of the QCode (e.g. "V700").
        /// </summary>
        /// <param name="qCode">The file name of the QCode.</param>
        /// <returns>The generated component of the QCode e.g. "V700".</returns>
        public static string GetComponentForComparison(string qCode)
        {
            var indexOfSeparator = qCode.IndexOf(QCodeSeparatorChar);

            // A missing separator yields string.Empty rather than the whole string. Unlike the two
            // methods above, this does not throw for a code without '_'.
            if (indexOfSeparator != -1)
            {
                return qCode.Substring(0, indexOfSeparator);
            }

            return string.Empty;
        }

        #endregion
    }
}
