using System;
using Garteno.FirmwareImageParser.Properties;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// Possible warnings that can be specified for a bundle
    /// </summary>
    public enum BundleWarning
    {
        /// <summary>
        /// The default when a bundle has no warn attribute.
        /// </summary>
        None,
        /// <summary>
        /// Matched case-insensitively against the warn attribute by ParseEnum.
        /// </summary>
        Otahm,
    }

    /// <summary>
    /// Extensions for bundle warnings
    /// </summary>
    public static class BundleWarningExtensions
    {
        /// <summary>
        /// Get a generic message 
        /// </summary>
        public static string ToMessage(this BundleWarning warning)
        {
            switch (warning)
            {
                case BundleWarning.None:
                    return string.Empty;
                case BundleWarning.Otahm:
                    return Resources.OtahmWarning;
                default:
                    throw new ArgumentOutOfRangeException("warning");
            }
        }

        /// <summary>
        /// Get a HTML-friendly version of the message
        /// </summary>
        public static string ToHtmlMessage(this BundleWarning warning)
        {
            // Only Environment.NewLine sequences are replaced; other markup in the message is left
            // as is.
            return warning.ToMessage().Replace(Environment.NewLine, "<br/>");
        }
    }
}
